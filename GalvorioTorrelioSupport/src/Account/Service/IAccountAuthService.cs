/*
 * Binds the Java account sign-in service into managed code. The Register attribute names the Java
 * type and the invoker class that forwards each call. The interface extends IAuthService.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Account.Service {

	/// <summary>
	/// The account sign-in service, as IAccountAuthServiceInvoker calls it.
	/// </summary>
	[Register ("com/galvorio/torrelio/support/account/service/AccountAuthService", "", "Galvorio.Torrelio.Support.Account.Service.IAccountAuthServiceInvoker")]
	public interface IAccountAuthService : global::Galvorio.Torrelio.Support.Feature.Service.IAuthService {

		/// <summary>
		/// The Task type here is Galvorio.Hmf.Tasks.Task, not System.Threading.Tasks.
		/// </summary>
		global::Galvorio.Hmf.Tasks.Task Channel { get; }

		global::Galvorio.Hmf.Tasks.Task GetAssistToken (global::Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest p0);

		global::Android.Content.Intent GetIndependentSignInIntent (string p0);

		global::Galvorio.Hmf.Tasks.Task Logout ();

		global::Galvorio.Hmf.Tasks.Task SilentSignIn ();

		global::Galvorio.Hmf.Tasks.Task StartAssistLogin (string p0);
	}
}
