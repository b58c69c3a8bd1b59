/*
 * Wraps a Java class that extends java.util.HashMap, so each instance is also usable as a Java
 * map, and forwards its own methods to Java over JNI. Managed calls such as AddExtraData convert
 * their arguments into JNI references, invoke the Java method virtually, then release any local
 * references they created. For each method, a cached delegate and an n_ callback form the reverse
 * path: when Java calls the method on an object whose managed type overrides it, the callback
 * wraps the Java arguments and calls the managed virtual method. All member lookups go through the
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ExtraData']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/ExtraData", DoNotGenerateAcw=true)]
	public class ExtraData : global::Java.Util.HashMap {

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
		/// Protected so that subclasses can chain to it. The runtime uses it to wrap an existing
		/// Java instance, with transfer saying whether the wrapper takes over that reference.
		/// </summary>
		protected ExtraData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ExtraData']/constructor[@name='ExtraData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExtraData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when Java
			// created it and the runtime is building the managed peer. In that case no second Java
			// object must be made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				const string __id = "()V";
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart rather than plain ExtraData. The handle must be set before
				// FinishCreateInstance runs the Java constructor, because that call acts on this
				// wrapper's reference.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Java method `addExtraData`:  'public boolean addExtraData(com.evletia.crasheye.ExtraData p0)'
		[global::Android.Runtime.Register ("addExtraData", "(Lcom/evletia/crasheye/ExtraData;)Z", "GetAddExtraData_Lcom_evletia_crasheye_ExtraData_Handler")]
		public virtual unsafe bool AddExtraData (global::Com.Evletia.Crasheye.ExtraData extras)
		{
			try {
				const string __id = "addExtraData.(Lcom/evletia/crasheye/ExtraData;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null extras is passed to Java as a null reference; what happens then is up to
				// the Java method. InvokeVirtualBooleanMethod dispatches virtually, so a Java
				// override of addExtraData runs.
				__args [0] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper reachable until the JNI call has returned. Without it,
				// the wrapper's Java reference could be collected or finalized while Java is still
				// using it.
				global::System.GC.KeepAlive (extras);
			}
		}

		/// <summary>
		/// Filled lazily by the handler below and reused on later calls. The handler's name appears
		/// in the Register attribute above, which is how the runtime finds it when registering
		/// managed overrides.
		/// </summary>
		static Delegate cb_addExtraData_Lcom_evletia_crasheye_ExtraData_;
#pragma warning disable 0169
		static Delegate GetAddExtraData_Lcom_evletia_crasheye_ExtraData_Handler ()
		{
			if (cb_addExtraData_Lcom_evletia_crasheye_ExtraData_ == null)
				cb_addExtraData_Lcom_evletia_crasheye_ExtraData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddExtraData_Lcom_evletia_crasheye_ExtraData_);
			return cb_addExtraData_Lcom_evletia_crasheye_ExtraData_;
		}

		static bool n_AddExtraData_Lcom_evletia_crasheye_ExtraData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			// Both references still belong to the Java caller, hence DoNotTransfer. The managed
			// virtual AddExtraData is then called, so an override in a managed subclass runs.
			global::Com.Evletia.Crasheye.ExtraData __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.ExtraData extras = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ExtraData> (native_extras, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddExtraData (extras);
			return __ret;
		}
#pragma warning restore 0169

		// Java method `addExtraData`:  'public boolean addExtraData(java.lang.String p0, java.lang.Object p1)'
		[global::Android.Runtime.Register ("addExtraData", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetAddExtraData_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe bool AddExtraData (string key, global::Java.Lang.Object value)
		{
			// The key becomes a Java string local reference, released in the finally block even if
			// the Java call throws. A null value reaches Java as a null reference.
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				const string __id = "addExtraData.(Ljava/lang/String;Ljava/lang/Object;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_addExtraData_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddExtraData_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addExtraData_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addExtraData_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_AddExtraData_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addExtraData_Ljava_lang_String_Ljava_lang_Object_;
		}

		static bool n_AddExtraData_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Evletia.Crasheye.ExtraData __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java key string is copied into a managed string. The incoming Java references
			// stay owned by the caller.
			string key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddExtraData (key, value);
			return __ret;
		}
#pragma warning restore 0169

		// Java method `addExtraDataMap`:  'public boolean addExtraDataMap(java.util.HashMap p0)'
		[global::Android.Runtime.Register ("addExtraDataMap", "(Ljava/util/HashMap;)Z", "GetAddExtraDataMap_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool AddExtraDataMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> extras)
		{
			// The conversion yields a local reference used only for this call, deleted in the
			// finally block. KeepAlive keeps the managed dictionary reachable until that point.
			var native_extras = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extras);
			try {
				const string __id = "addExtraDataMap.(Ljava/util/HashMap;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extras);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extras);
				global::System.GC.KeepAlive (extras);
			}
		}

		static Delegate cb_addExtraDataMap_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetAddExtraDataMap_Ljava_util_HashMap_Handler ()
		{
			if (cb_addExtraDataMap_Ljava_util_HashMap_ == null)
				cb_addExtraDataMap_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddExtraDataMap_Ljava_util_HashMap_);
			return cb_addExtraDataMap_Ljava_util_HashMap_;
		}

		static bool n_AddExtraDataMap_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			global::Com.Evletia.Crasheye.ExtraData __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is wrapped as an IDictionary without taking over its
			// reference, then handed to the managed AddExtraDataMap.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> extras = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_extras, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddExtraDataMap (extras);
			return __ret;
		}
#pragma warning restore 0169

		// Java method `clearData`:  'public void clearData()'
		[global::Android.Runtime.Register ("clearData", "()V", "GetClearDataHandler")]
		public virtual unsafe void ClearData ()
		{
			const string __id = "clearData.()V";

			try {
				// Takes no arguments and returns nothing. The Java method is found by the name and
				// signature "clearData.()V" and dispatched virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_clearData;
#pragma warning disable 0169
		static Delegate GetClearDataHandler ()
		{
			if (cb_clearData == null)
				cb_clearData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearData);
			return cb_clearData;
		}

		static void n_ClearData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ExtraData __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearData ();
		}
#pragma warning restore 0169

		// Java method `getExtraData`:  'public java.util.HashMap<java.lang.String, java.lang.Object> getExtraData()'
		[global::Android.Runtime.Register ("getExtraData", "()Ljava/util/HashMap;", "GetGetExtraDataHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetExtraData ()
		{
			const string __id = "getExtraData.()Ljava/util/HashMap;";

			try {
				// The returned Java map is wrapped as an IDictionary, and the wrapper takes over
				// the local reference from the call.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getExtraData;
#pragma warning disable 0169
		static Delegate GetGetExtraDataHandler ()
		{
			if (cb_getExtraData == null)
				cb_getExtraData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraData);
			return cb_getExtraData;
		}

		static IntPtr n_GetExtraData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ExtraData __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result back into a local reference that Java receives as the
			// return value. JNI releases the callback's local references when it returns to Java.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.GetExtraData ());
		}
#pragma warning restore 0169

		// Java method `removeKey`:  'public boolean removeKey(java.lang.String p0)'
		[global::Android.Runtime.Register ("removeKey", "(Ljava/lang/String;)Z", "GetRemoveKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveKey (string key)
		{
			// The key is passed as a Java string local reference and deleted in the finally block.
			// The boolean result comes straight from the Java removeKey.
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				const string __id = "removeKey.(Ljava/lang/String;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_removeKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveKey_Ljava_lang_String_Handler ()
		{
			if (cb_removeKey_Ljava_lang_String_ == null)
				cb_removeKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveKey_Ljava_lang_String_);
			return cb_removeKey_Ljava_lang_String_;
		}

		static bool n_RemoveKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Evletia.Crasheye.ExtraData __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveKey (key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every JNI lookup in this class goes through this table, which names the Java class by
		/// its JNI path. As a static initializer, it runs before any static member is used,
		/// including the callbacks.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/ExtraData", typeof (ExtraData));
	}
}
