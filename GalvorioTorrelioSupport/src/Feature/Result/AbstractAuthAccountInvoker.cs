/*
 * Gives the abstract AbstractAuthAccount a concrete managed type, so that a Java reference to that
 * abstract Java class can still be wrapped in a managed object. It adds no methods and keeps its
 * own JNI member table for the same Java class name.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Feature.Result {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/feature/result/AbstractAuthAccount", DoNotGenerateAcw=true)]
	internal class AbstractAuthAccountInvoker : global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount {

		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/galvorio/torrelio/support/feature/result/AbstractAuthAccount", typeof (AbstractAuthAccountInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The handle and ownership flag go straight to the base, which binds this wrapper to the
		/// existing Java object instead of creating a new one.
		/// </summary>
		public AbstractAuthAccountInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


	}
}
