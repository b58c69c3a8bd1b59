/*
 * Binds a Java helper with one static method that reports whether a Context holds a named
 * permission. The permission string is turned into a JNI local reference and passed along with the
 * context's handle. Afterwards the string reference is released and the context is kept alive
 * until the call completes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='PermissionUtils']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/util/PermissionUtils", DoNotGenerateAcw=true)]
	public sealed partial class PermissionUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/util/PermissionUtils", typeof (PermissionUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Internal wrapping constructor; the sealed class otherwise offers only the public
		/// no-argument constructor.
		/// </summary>
		internal PermissionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='PermissionUtils']/constructor[@name='PermissionUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PermissionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='PermissionUtils']/method[@name='hasPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("hasPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool HasPermission (global::Android.Content.Context context, string? permission)
		{
			// The permission name becomes a temporary Java string, released in finally after the
			// call.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				// Two argument slots, in the order given by the signature: the Context first, then
				// the String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_permission);
				// The signature (Landroid/content/Context;Ljava/lang/String;)Z means a Context and
				// a String go in and a boolean comes out.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasPermission.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Both cleanups run even if the Java call throws: the string reference is freed
				// and the context wrapper stays reachable until this point.
				JNIEnv.DeleteLocalRef (native_permission);
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
