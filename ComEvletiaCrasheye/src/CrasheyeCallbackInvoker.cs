/*
 * Wraps a Java object that implements a three-method callback interface, so managed code can call
 * it through JNI, and routes calls made by Java into a managed implementation of the same
 * interface. The constructor checks the handle's Java type before the peer is built, then pins the
 * object's concrete Java class as a global reference; Dispose releases it. Each outgoing method
 * looks up its JNI method ID against that class on first use and caches it per instance. Each
 * static n_ method turns raw JNI handles into managed peers without taking ownership and forwards
 * to the interface member; each Get...Handler method builds that forwarder's delegate once and
 * then reuses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evletia.crasheye']/interface[@name='CrasheyeCallback']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/CrasheyeCallback", DoNotGenerateAcw=true)]
	internal class ICrasheyeCallbackInvoker : global::Java.Lang.Object, global::Com.Evletia.Crasheye.ICrasheyeCallback {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface.
		/// Every method ID below is looked up against it, and Dispose zeroes it so the reference is
		/// deleted only once.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Evletia.Crasheye.ICrasheyeCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ICrasheyeCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor's argument list, so a handle whose Java
			// type does not implement the interface throws before any peer takes ownership of it.
			// The message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evletia.crasheye.CrasheyeCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guard and reset together keep a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICrasheyeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one that outlives this call, and the local copy
			// is freed at once so it does not take a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and keyed on the interface's JNI name; java_class_ref below
		/// resolves to the interface class, which only Validate uses, while calls go through
		/// class_ref.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evletia/crasheye/CrasheyeCallback", typeof (ICrasheyeCallbackInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The instance's own concrete class, not the static interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169
		/// <summary>
		/// Null until the matching Get...Handler method first runs; from then on that same delegate
		/// is returned.
		/// </summary>
		static Delegate? cb_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_;
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero means the method ID has not been looked up yet.
		/// </summary>
		IntPtr id_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_;

		static Delegate GetDataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_Handler ()
		{
			if (cb_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_ == null)
				cb_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_);
			return cb_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_;
		}

		static void n_DataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both handles belong to the Java caller's frame; the
			// peers must not delete them. The trailing ! assumes Java never passes null here.
			global::Com.Evletia.Crasheye.ICrasheyeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ICrasheyeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evletia.Crasheye.DataSaverResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.DataSaverResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DataSaverResponse (p0);
		}

		public unsafe void DataSaverResponse (global::Com.Evletia.Crasheye.DataSaverResponse? p0)
		{
			// The name and signature must match the Java declaration exactly or GetMethodID finds
			// nothing.
			if (id_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_ == IntPtr.Zero)
				id_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_ = JNIEnv.GetMethodID (class_ref, "dataSaverResponse", "(Lcom/evletia/crasheye/DataSaverResponse;)V");
			// One stack-allocated argument slot, freed when the method returns, so no heap
			// allocation per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually on the wrapped handle, so the Java object's own
			// implementation runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dataSaverResponse_Lcom_evletia_crasheye_DataSaverResponse_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_lastBreath_Ljava_lang_Exception_;
#pragma warning restore 0169

		IntPtr id_lastBreath_Ljava_lang_Exception_;

		static Delegate GetLastBreath_Ljava_lang_Exception_Handler ()
		{
			if (cb_lastBreath_Ljava_lang_Exception_ == null)
				cb_lastBreath_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LastBreath_Ljava_lang_Exception_);
			return cb_lastBreath_Ljava_lang_Exception_;
		}

		static void n_LastBreath_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evletia.Crasheye.ICrasheyeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ICrasheyeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same lookup as the other forwarders, here for the exception argument.
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LastBreath (p0);
		}

		public unsafe void LastBreath (global::Java.Lang.Exception? p0)
		{
			if (id_lastBreath_Ljava_lang_Exception_ == IntPtr.Zero)
				id_lastBreath_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "lastBreath", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same call path as DataSaverResponse, using the exception's handle as the only
			// argument.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_lastBreath_Ljava_lang_Exception_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_;
#pragma warning restore 0169

		IntPtr id_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_;

		static Delegate GetNetSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_Handler ()
		{
			if (cb_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_ == null)
				cb_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NetSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_);
			return cb_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_;
		}

		static void n_NetSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evletia.Crasheye.ICrasheyeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ICrasheyeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evletia.Crasheye.NetSenderResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSenderResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.NetSenderResponse (p0);
		}

		public unsafe void NetSenderResponse (global::Com.Evletia.Crasheye.NetSenderResponse? p0)
		{
			if (id_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_ == IntPtr.Zero)
				id_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_ = JNIEnv.GetMethodID (class_ref, "netSenderResponse", "(Lcom/evletia/crasheye/NetSenderResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatches to the Java implementation with the response object as the only argument.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_netSenderResponse_Lcom_evletia_crasheye_NetSenderResponse_, __args);
		}
	}
}
