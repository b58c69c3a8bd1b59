/*
 * Managed peer for a Java sign-out request that also implements IMessageEntity, so it can be
 * passed wherever that interface is expected. Construction either wraps an existing Java reference
 * or creates a new Java object, and ToJson calls the Java toJson through the static _members
 * table. When a C# subclass overrides ToJson, Java reaches the override through GetToJsonHandler,
 * which caches one delegate, and then n_ToJson, which calls the override and returns the result as
 * a Java string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Account {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.account']/class[@name='AccountSignOutReq']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/api/entity/account/AccountSignOutReq", DoNotGenerateAcw=true)]
	public class AccountSignOutReq : global::Java.Lang.Object, global::Galvorio.Torrelio.Core.Aidl.IMessageEntity {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AccountSignOutReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/account/AccountSignOutReq", typeof (AccountSignOutReq));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.account']/class[@name='AccountSignOutReq']/constructor[@name='AccountSignOutReq' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccountSignOutReq () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer is already attached to a Java object, as when Java created the instance
			// first, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type so that a C# subclass is created as its own Java type; the
				// handle is set before the Java constructor runs in FinishCreateInstance.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}

		}

		static Delegate cb_toJson;
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference to the Java string is released once it has been copied; a
				// null Java string stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		#pragma warning restore 0169

		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Borrows the Java reference to find the peer, then returns a new local string reference
		/// that the Java caller owns.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignOutReq __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignOutReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}

	}
}
