/*
 * Gives the abstract AbstractAuthResult a concrete managed type, so that a Java reference to that
 * abstract class can be wrapped. The inherited wrappers for IsSuccess, JsonToSuper and SuperToJson
 * then run through this type's own member table for the same Java class.
 */
using System;
using Android.Runtime;
using Org.Json;

namespace Galvorio.Torrelio.Support.Feature.Result {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/feature/result/AbstractAuthResult", DoNotGenerateAcw=true)]
	internal class AbstractAuthResultInvoker : global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult {

		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/galvorio/torrelio/support/feature/result/AbstractAuthResult", typeof (AbstractAuthResultInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object instead of creating one. Ownership follows the transfer
		/// flag.
		/// </summary>
		public AbstractAuthResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


	}
}
