/*
 * Binds a Java class that sends data to a URL, either asynchronously through Send or blocking with
 * a response object through SendBlocking, and that managed code can subclass. Calls from managed
 * code convert strings to Java local references, invoke the Java method and free the references.
 * When Java calls the method on an object backed by a managed subclass, the Register attribute
 * names a Get...Handler method whose delegate wraps an n_ forwarder; that forwarder rebuilds
 * managed arguments and calls the managed override. The public constructor creates the Java object
 * only when no handle was attached before its body runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NetSender']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/NetSender", DoNotGenerateAcw=true)]
	public class NetSender : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table keyed on the Java class name; each call below uses a
		/// "name.signature" string that must match the Java declaration.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evletia/crasheye/NetSender", typeof (NetSender));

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
		/// Wraps an existing handle without creating a Java object; for subclasses and runtime peer
		/// creation.
		/// </summary>
		protected NetSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NetSender']/method[@name='send' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("send", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetSend_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void Send (string? url, string? data, bool saveOnFail)
		{
			const string __id = "send.(Ljava/lang/String;Ljava/lang/String;Z)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (saveOnFail);
				// For a managed subclass, InvokeVirtualVoidMethod calls the Java implementation
				// non-virtually, so an override that calls base.Send does not loop back into
				// itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Caches the delegate named in Send's Register attribute, built on the first request.
		/// </summary>
		static Delegate? cb_send_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_send_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Send_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_send_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static void n_Send_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_data, bool saveOnFail)
		{
			// Declared nullable, but the ! asserts Java always supplies a live receiver.
			global::Com.Evletia.Crasheye.NetSender? __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the string references belong to the Java caller, so only the
			// characters are copied.
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Send (url, data, saveOnFail);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NetSender']/method[@name='sendBlocking' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("sendBlocking", "(Ljava/lang/String;Ljava/lang/String;Z)Lcom/evletia/crasheye/NetSenderResponse;", "GetSendBlocking_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Evletia.Crasheye.NetSenderResponse? SendBlocking (string? url, string? data, bool saveOnFail)
		{
			const string __id = "sendBlocking.(Ljava/lang/String;Ljava/lang/String;Z)Lcom/evletia/crasheye/NetSenderResponse;";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (saveOnFail);
				// Virtual object call whose result is a local reference to the response.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSenderResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Separate cache because this method returns an object and so needs a different delegate
		/// type from Send's.
		/// </summary>
		static Delegate? cb_sendBlocking_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSendBlocking_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_sendBlocking_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_sendBlocking_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_SendBlocking_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_sendBlocking_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static IntPtr n_SendBlocking_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_data, bool saveOnFail)
		{
			global::Com.Evletia.Crasheye.NetSender? __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// The managed override's response becomes a new local reference that is returned to
			// Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendBlocking (url, data, saveOnFail));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NetSender']/constructor[@name='NetSender' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetSender () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set before the body runs, the Java object exists and this
			// peer is just being bound to it; creating another Java object would leave two.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() makes a managed subclass create its own Java type rather than the
			// base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be bound before FinishCreateInstance runs the Java constructor, so
			// the two steps must stay in this order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
