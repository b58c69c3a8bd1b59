/*
 * Binds the Java account ID sign-in service. Register names its Java type and its invoker class,
 * and the interface extends IAuthService.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Solreren.Service {

	/// <summary>
	/// The account ID sign-in service, as IGalvorioIdAuthServiceInvoker calls it.
	/// </summary>
	[Register ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthService", "", "Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthServiceInvoker")]
	public interface IGalvorioIdAuthService : global::Galvorio.Torrelio.Support.Feature.Service.IAuthService {

		global::Android.Content.Intent GetSignInIntent (string p0);

		/// <summary>
		/// SilentSignIn has two overloads, one with no argument and one with a string.
		/// </summary>
		global::Galvorio.Hmf.Tasks.Task SilentSignIn ();

		global::Galvorio.Hmf.Tasks.Task SilentSignIn (string p0);
	}
}
