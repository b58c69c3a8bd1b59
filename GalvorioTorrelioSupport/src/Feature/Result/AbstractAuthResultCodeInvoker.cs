/*
 * Gives the abstract AbstractAuthResultCode a concrete managed type, so that a Java reference to
 * that abstract class can be wrapped. It adds nothing beyond its own JNI member table for the same
 * Java class name and a constructor that binds to an existing handle.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Feature.Result {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/feature/result/AbstractAuthResultCode", DoNotGenerateAcw=true)]
	internal class AbstractAuthResultCodeInvoker : global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResultCode {

		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/galvorio/torrelio/support/feature/result/AbstractAuthResultCode", typeof (AbstractAuthResultCodeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to the given Java object. The transfer flag decides whether this wrapper owns that
		/// reference.
		/// </summary>
		public AbstractAuthResultCodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


	}
}
