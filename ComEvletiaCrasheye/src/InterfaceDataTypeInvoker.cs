/*
 * Wraps a Java object that implements a data-type interface with four operations: saving through a
 * saver object, two overloads of send, and conversion to a JSON line string. The flow matches the
 * other invoker: the constructor validates the handle's Java type and pins its concrete class as a
 * global reference, each outgoing method caches its JNI method ID against that class, and each
 * static n_ method unwraps JNI handles and forwards to the managed implementation. The two send
 * overloads differ only in whether a Context is passed first, so each keeps its own method ID,
 * delegate cache and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evletia.crasheye']/interface[@name='InterfaceDataType']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/InterfaceDataType", DoNotGenerateAcw=true)]
	internal class IInterfaceDataTypeInvoker : global::Java.Lang.Object, global::Com.Evletia.Crasheye.IInterfaceDataType {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, used for every method ID
		/// lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Evletia.Crasheye.IInterfaceDataType? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.IInterfaceDataType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a mismatched object fails with
			// InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evletia.crasheye.InterfaceDataType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterfaceDataTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then deleted, so the class
			// stays usable after this JNI frame ends without leaking a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Keyed on the interface's JNI name; java_class_ref resolves to the interface class for
		/// Validate only.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evletia/crasheye/InterfaceDataType", typeof (IInterfaceDataTypeInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169
		static Delegate? cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
#pragma warning restore 0169

		IntPtr id_save_Lcom_evletia_crasheye_BaseDataSaver_;

		/// <summary>
		/// Creates the forwarding delegate on first request and hands back the same one afterwards.
		/// </summary>
		static Delegate GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler ()
		{
			if (cb_save_Lcom_evletia_crasheye_BaseDataSaver_ == null)
				cb_save_Lcom_evletia_crasheye_BaseDataSaver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Lcom_evletia_crasheye_BaseDataSaver_);
			return cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
		}

		static void n_Save_Lcom_evletia_crasheye_BaseDataSaver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Handles come from the Java caller's frame, so DoNotTransfer leaves their release to
			// JNI.
			global::Com.Evletia.Crasheye.IInterfaceDataType __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.IInterfaceDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evletia.Crasheye.BaseDataSaver p0 = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.BaseDataSaver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Save (p0);
		}

		public unsafe void Save (global::Com.Evletia.Crasheye.BaseDataSaver? p0)
		{
			// Cached per instance; the signature string must match the Java method or the lookup
			// fails.
			if (id_save_Lcom_evletia_crasheye_BaseDataSaver_ == IntPtr.Zero)
				id_save_Lcom_evletia_crasheye_BaseDataSaver_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/evletia/crasheye/BaseDataSaver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual dispatch on the wrapped handle, so the Java implementation of save runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_save_Lcom_evletia_crasheye_BaseDataSaver_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
#pragma warning restore 0169

		/// <summary>
		/// JNI method IDs are per signature, so this overload cannot share an ID with the
		/// two-argument send; using the wrong one would call the other overload.
		/// </summary>
		IntPtr id_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;

		static Delegate GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value and is passed through unchanged; only the two
		/// object handles need unwrapping.
		/// </summary>
		static void n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Evletia.Crasheye.IInterfaceDataType __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.IInterfaceDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evletia.Crasheye.NetSender p1 = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Send (p0, p1, p2);
		}

		public unsafe void Send (global::Android.Content.Context? p0, global::Com.Evletia.Crasheye.NetSender? p1, bool p2)
		{
			if (id_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z == IntPtr.Zero)
				id_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z = JNIEnv.GetMethodID (class_ref, "send", "(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V");
			// Three slots in declared order: the Context, the sender, then the boolean flag.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_send_Lcom_evletia_crasheye_NetSender_Z;
#pragma warning restore 0169

		/// <summary>
		/// Separate ID for the overload without a Context, with signature (NetSender, boolean).
		/// </summary>
		IntPtr id_send_Lcom_evletia_crasheye_NetSender_Z;

		static Delegate GetSend_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Send_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Lcom_evletia_crasheye_NetSender_Z;
		}

		static void n_Send_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Evletia.Crasheye.IInterfaceDataType __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.IInterfaceDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evletia.Crasheye.NetSender p0 = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Send (p0, p1);
		}

		public unsafe void Send (global::Com.Evletia.Crasheye.NetSender? p0, bool p1)
		{
			if (id_send_Lcom_evletia_crasheye_NetSender_Z == IntPtr.Zero)
				id_send_Lcom_evletia_crasheye_NetSender_Z = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/evletia/crasheye/NetSender;Z)V");
			// Two slots here, matching the shorter signature, so the slot count must change along
			// with the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_send_Lcom_evletia_crasheye_NetSender_Z, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_toJsonLine;
#pragma warning restore 0169

		IntPtr id_toJsonLine;

		static Delegate GetToJsonLineHandler ()
		{
			if (cb_toJsonLine == null)
				cb_toJsonLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonLine);
			return cb_toJsonLine;
		}

		/// <summary>
		/// Converts the managed result into a new Java string and returns it as a local reference;
		/// the Java caller takes it over when this returns.
		/// </summary>
		static IntPtr n_ToJsonLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.IInterfaceDataType __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.IInterfaceDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJsonLine ());
		}

		public unsafe string? ToJsonLine ()
		{
			// No arguments, so the call passes no argument array.
			if (id_toJsonLine == IntPtr.Zero)
				id_toJsonLine = JNIEnv.GetMethodID (class_ref, "toJsonLine", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference; TransferLocalRef lets GetString copy the
			// characters and then delete that reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toJsonLine), JniHandleOwnership.TransferLocalRef);
		}
	}
}
