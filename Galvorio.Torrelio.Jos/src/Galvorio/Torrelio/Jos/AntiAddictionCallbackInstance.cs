/*
 * Lets managed code read and replace the callback object held by a Java class, and reach that
 * class's shared instance, through JNI. Each accessor looks up a Java method by its
 * name-and-signature string in the static _members table, invokes it, and wraps any returned
 * reference as a managed peer. The cb_ fields, Get...Handler methods and n_ methods carry calls
 * the other way. When a managed subclass overrides AntiAddictionCallback, a Java call lands in an
 * n_ method. That method finds the managed peer for the Java object and forwards to the override.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Jos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AntiAddictionCallbackInstance']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/jos/AntiAddictionCallbackInstance", DoNotGenerateAcw=true)]
	public class AntiAddictionCallbackInstance : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance. It holds the Java class reference and resolves each method ID
		/// from the signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/jos/AntiAddictionCallbackInstance", typeof (AntiAddictionCallbackInstance));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists as it crosses into managed
		/// code. transfer says whether this peer takes over the given reference.
		/// </summary>
		protected AntiAddictionCallbackInstance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getAntiAddictionCallback;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. It builds the
		/// native-callable delegate on first request and keeps it in the static field, so the same
		/// delegate is reused and stays reachable while Java may call it.
		/// </summary>
		static Delegate GetGetAntiAddictionCallbackHandler ()
		{
			if (cb_getAntiAddictionCallback == null)
				cb_getAntiAddictionCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAntiAddictionCallback);
			return cb_getAntiAddictionCallback;
		}

		static IntPtr n_GetAntiAddictionCallback (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference alone, because the calling Java frame owns it.
			global::Galvorio.Torrelio.Jos.AntiAddictionCallbackInstance __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AntiAddictionCallbackInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.AntiAddictionCallback);
		}
#pragma warning restore 0169

		static Delegate? cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_;
#pragma warning disable 0169
		static Delegate GetSetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_Handler ()
		{
			if (cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_ == null)
				cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_);
			return cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_;
		}

		static void n_SetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Jos.AntiAddictionCallbackInstance __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AntiAddictionCallbackInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Jos.IAntiAddictionCallback? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.IAntiAddictionCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual setter, so a managed override receives the value Java
			// passed.
			__this.AntiAddictionCallback = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AntiAddictionCallbackInstance']/method[@name='getAntiAddictionCallback' and count(parameter)=0]"
		public unsafe virtual global::Galvorio.Torrelio.Jos.IAntiAddictionCallback? AntiAddictionCallback {
			[Register ("getAntiAddictionCallback", "()Lcom/galvorio/torrelio/jos/AntiAddictionCallback;", "GetGetAntiAddictionCallbackHandler")]
			get {
				const string __id = "getAntiAddictionCallback.()Lcom/galvorio/torrelio/jos/AntiAddictionCallback;";
				// GetObject with TransferLocalRef takes over the returned local reference, so no
				// separate delete is needed. A Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.IAntiAddictionCallback>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setAntiAddictionCallback", "(Lcom/galvorio/torrelio/jos/AntiAddictionCallback;)V", "GetSetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_Handler")] set {
				const string __id = "setAntiAddictionCallback.(Lcom/galvorio/torrelio/jos/AntiAddictionCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes a Java null. A non-null value must derive from
					// Java.Lang.Object, or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle stays valid
					// for the whole call.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AntiAddictionCallbackInstance']/method[@name='getInstance' and count(parameter)=0]"
		public unsafe static global::Galvorio.Torrelio.Jos.AntiAddictionCallbackInstance? Instance {
			// The empty handler name means no native callback is registered. Java calls to
			// getInstance never enter managed code; this getter only calls out and wraps the
			// result.
			[Register ("getInstance", "()Lcom/galvorio/torrelio/jos/AntiAddictionCallbackInstance;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/jos/AntiAddictionCallbackInstance;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AntiAddictionCallbackInstance>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
