/*
 * Exposes the Java AccountSignInHubActivity to managed code as an Activity subclass. The public
 * constructor creates the Java instance when none exists yet, and the protected one wraps an
 * existing handle. RestoreInstanceState forwards to the Java method, while the registered handler
 * lets Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Account.Internal.Ui.Activity {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/account/internal/ui/activity/AccountSignInHubActivity", DoNotGenerateAcw=true)]
	public class AccountSignInHubActivity : global::Android.App.Activity {
		/// <summary>
		/// Cached delegate for the restoreInstanceState callback, created on first request by
		/// GetRestoreInstanceState_Landroid_os_Bundle_Handler.
		/// </summary>
		static Delegate cb_restoreInstanceState_Landroid_os_Bundle_;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/account/internal/ui/activity/AccountSignInHubActivity", typeof (AccountSignInHubActivity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AccountSignInHubActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AccountSignInHubActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object and is attaching its
			// managed peer; in that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this peer the owner of the reference returned for the new
				// Java object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetRestoreInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_restoreInstanceState_Landroid_os_Bundle_ == null)
				cb_restoreInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreInstanceState_Landroid_os_Bundle_);
			return cb_restoreInstanceState_Landroid_os_Bundle_;
		}

		static void n_RestoreInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Entry point when Java calls restoreInstanceState: it finds the managed peer and
			// calls the virtual method, so a managed override runs.
			global::Galvorio.Torrelio.Account.Internal.Ui.Activity.AccountSignInHubActivity __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Account.Internal.Ui.Activity.AccountSignInHubActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreInstanceState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third argument names the method that supplies the callback delegate for calls from
		/// Java into managed code.
		/// </summary>
		[global::Android.Runtime.Register ("restoreInstanceState", "(Landroid/os/Bundle;)V", "GetRestoreInstanceState_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void RestoreInstanceState (global::Android.OS.Bundle p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invoked virtually, so a Java subclass's override of restoreInstanceState is the
				// one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("restoreInstanceState.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the call returns, so its handle cannot be released
				// while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

	}
}
