/*
 * Binds the Java class com/evletia/crasheye/ActionError so C# code can create it and call it
 * through JNI. Each managed member builds a "name.signature" key and forwards the call through the
 * shared _members table. For the virtual members, a static n_ method lets Java call back into a
 * managed override, and its delegate is created lazily by the Get...Handler method named in that
 * member's Register attribute. The constructor turns its managed arguments into JNI references,
 * creates the Java object, and releases the temporary local references in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Org.Json;

namespace Com.Evletia.Crasheye
{
	/// <summary>
	/// <para>Class used for serializing internal errors</para>
	/// </summary>
	/// <remarks>
	/// <para>Class used for serializing internal errors</para>
	/// </remarks>
	/// <java-name>
	/// com/evletia/crasheye/ActionError
	/// </java-name>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']"
	[global::Android.Runtime.Register("com/evletia/crasheye/ActionError", DoNotGenerateAcw=true)]
	public class ActionError : global::Java.Lang.Object, global::Com.Evletia.Crasheye.IInterfaceDataType
	{
		/// <summary>
		/// Returns the JNI class handle that _members holds; it is the same handle that
		/// ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members to the Java.Lang.Object base class, so the base helpers
		/// resolve methods against this Java class rather than a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle, taken from _members, to the runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed peer type stored in _members, which is ActionError itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. GetObject uses this constructor when Java
		/// hands an ActionError to managed code, and transfer decides whether the wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected ActionError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the callback delegate for getBasicDataFixtureJson, so the delegate is built at
		/// most once after the first non-null assignment.
		/// </summary>
		static Delegate cb_getBasicDataFixtureJson;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BasicDataFixtureJson. The runtime calls it to get the
		/// native callback it binds when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetBasicDataFixtureJsonHandler ()
		{
			if (cb_getBasicDataFixtureJson == null)
				cb_getBasicDataFixtureJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBasicDataFixtureJson);
			return cb_getBasicDataFixtureJson;
		}

		/// <summary>
		/// Runs when Java calls getBasicDataFixtureJson on a managed subclass. It wraps the
		/// caller's this without taking ownership, reads the property so that any override runs,
		/// and returns a local handle to Java.
		/// </summary>
		static IntPtr n_GetBasicDataFixtureJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ActionError __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BasicDataFixtureJson);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.Json.JSONObject BasicDataFixtureJson {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']/method[@name='getBasicDataFixtureJson' and count(parameter)=0]"
			[Register ("getBasicDataFixtureJson", "()Lorg/json/JSONObject;", "GetGetBasicDataFixtureJsonHandler")]
			get {
				// Serves as the method's name plus JNI signature, which _members uses to look up
				// the method ID.
				const string __id = "getBasicDataFixtureJson.()Lorg/json/JSONObject;";
				try {
					// Uses virtual dispatch, so an override on the Java side runs. The argument
					// array is null because the getter takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, so the
					// caller does not delete it separately.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Is not virtual, and its Register attribute names no handler, so managed subclasses
		/// cannot override it. InvokeNonvirtualObjectMethod always calls ActionError's own
		/// getErrorHash.
		/// </summary>
		public unsafe string ErrorHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']/method[@name='getErrorHash' and count(parameter)=0]"
			[Register ("getErrorHash", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorHash.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Copies the Java string into a .NET string and releases the local reference
					// that JNI returned.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the save(BaseDataSaver) callback, filled on the first call to
		/// the handler below.
		/// </summary>
		static Delegate cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
#pragma warning disable 0169
		static Delegate GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler ()
		{
			if (cb_save_Lcom_evletia_crasheye_BaseDataSaver_ == null)
				cb_save_Lcom_evletia_crasheye_BaseDataSaver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Lcom_evletia_crasheye_BaseDataSaver_);
			return cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
		}

		/// <summary>
		/// Runs when Java calls save on a managed subclass. Both references belong to the Java
		/// caller, so they are wrapped with DoNotTransfer before the managed Save is called.
		/// </summary>
		static void n_Save_Lcom_evletia_crasheye_BaseDataSaver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSaver)
		{
			global::Com.Evletia.Crasheye.ActionError __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.BaseDataSaver dataSaver = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.BaseDataSaver> (native_dataSaver, JniHandleOwnership.DoNotTransfer);
			__this.Save (dataSaver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.BaseDataSaver']]"
		[Register ("save", "(Lcom/evletia/crasheye/BaseDataSaver;)V", "GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler")]
		public virtual unsafe void Save (global::Com.Evletia.Crasheye.BaseDataSaver dataSaver)
		{
			const string __id = "save.(Lcom/evletia/crasheye/BaseDataSaver;)V";
			try {
				// Sets up one argument slot for the single parameter. A null dataSaver becomes
				// IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataSaver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSaver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call has returned, so its
				// handle cannot be collected while Java still uses it.
				GC.KeepAlive (dataSaver);
			}
		}

		/// <summary>
		/// Caches the delegate for the three-argument send overload. Each JNI signature needs its
		/// own cache field and handler.
		/// </summary>
		static Delegate cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
#pragma warning disable 0169
		static Delegate GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
		}

		/// <summary>
		/// Runs when Java calls send(Context, NetSender, boolean) on a managed subclass. The
		/// boolean arrives as a plain value, and only the two object references need wrapping.
		/// </summary>
		static void n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_netSender, bool saveOnFail)
		{
			global::Com.Evletia.Crasheye.ActionError __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.NetSender netSender = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_netSender, JniHandleOwnership.DoNotTransfer);
			__this.Send (ctx, netSender, saveOnFail);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']/method[@name='send' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evletia.crasheye.NetSender'] and parameter[3][@type='boolean']]"
		[Register ("send", "(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler")]
		public virtual unsafe void Send (global::Android.Content.Context ctx, global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
		{
			// The key includes the full signature so that this overload is told apart from
			// send(NetSender, boolean).
			const string __id = "send.(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V";
			try {
				// The slot order must match the JNI signature: Context first, then NetSender, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((netSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netSender).Handle);
				__args [2] = new JniArgumentValue (saveOnFail);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both object arguments alive until the Java method returns.
				GC.KeepAlive (ctx);
				GC.KeepAlive (netSender);
			}
		}

		/// <summary>
		/// Caches the delegate for the two-argument send overload, which has no Context parameter.
		/// </summary>
		static Delegate cb_send_Lcom_evletia_crasheye_NetSender_Z;
#pragma warning disable 0169
		static Delegate GetSend_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Send_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Lcom_evletia_crasheye_NetSender_Z;
		}

		/// <summary>
		/// Runs when Java calls send(NetSender, boolean) on a managed subclass and forwards the
		/// call to the matching managed overload.
		/// </summary>
		static void n_Send_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_netSender, bool saveOnFail)
		{
			global::Com.Evletia.Crasheye.ActionError __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.NetSender netSender = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_netSender, JniHandleOwnership.DoNotTransfer);
			__this.Send (netSender, saveOnFail);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.evletia.crasheye.NetSender'] and parameter[2][@type='boolean']]"
		[Register ("send", "(Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Lcom_evletia_crasheye_NetSender_ZHandler")]
		public virtual unsafe void Send (global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
		{
			const string __id = "send.(Lcom/evletia/crasheye/NetSender;Z)V";
			try {
				// Needs two slots, NetSender then boolean, to match the
				// "(Lcom/evletia/crasheye/NetSender;Z)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((netSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netSender).Handle);
				__args [1] = new JniArgumentValue (saveOnFail);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (netSender);
			}
		}

		/// <summary>
		/// Caches the delegate for the toJsonLine callback.
		/// </summary>
		static Delegate cb_toJsonLine;
#pragma warning disable 0169
		static Delegate GetToJsonLineHandler ()
		{
			if (cb_toJsonLine == null)
				cb_toJsonLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonLine);
			return cb_toJsonLine;
		}

		/// <summary>
		/// Runs when Java calls toJsonLine on a managed subclass. NewString creates a new Java
		/// string from the managed result and returns it to the Java caller.
		/// </summary>
		static IntPtr n_ToJsonLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ActionError __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJsonLine ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']/method[@name='toJsonLine' and count(parameter)=0]"
		[Register ("toJsonLine", "()Ljava/lang/String;", "GetToJsonLineHandler")]
		public virtual unsafe string ToJsonLine ()
		{
			// Calls toJsonLine virtually with no arguments and converts the returned Java string
			// to a .NET string.
			const string __id = "toJsonLine.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionError']/constructor[@name='ActionError' and count(parameter)=4 and parameter[1][@type='com.evletia.crasheye.EnumActionType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.evletia.crasheye.EnumExceptionType'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Lcom/evletia/crasheye/EnumActionType;Ljava/lang/String;Lcom/evletia/crasheye/EnumExceptionType;Ljava/util/HashMap;)V", "")]
		public unsafe ActionError (global::Com.Evletia.Crasheye.EnumActionType dataType, string stacktrace, global::Com.Evletia.Crasheye.EnumExceptionType exceptionType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is not
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Both conversions create local references owned by this constructor. The finally
			// block deletes them on every path, including when creation throws.
			IntPtr native_stacktrace = JNIEnv.NewString (stacktrace);
			// Converts the managed dictionary into a Java map handle, to be passed where the
			// constructor signature expects java.util.HashMap.
			IntPtr native_customData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (customData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null enum arguments are passed as IntPtr.Zero, so the Java constructor receives
				// null for them.
				__args [0] = new JniArgumentValue ((dataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataType).Handle);
				__args [1] = new JniArgumentValue (native_stacktrace);
				__args [2] = new JniArgumentValue ((exceptionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exceptionType).Handle);
				__args [3] = new JniArgumentValue (native_customData);
				// GetType() is passed so that a managed subclass creates a Java object of its own
				// type. SetHandle attaches the new object before FinishCreateInstance runs the
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evletia/crasheye/EnumActionType;Ljava/lang/String;Lcom/evletia/crasheye/EnumExceptionType;Ljava/util/HashMap;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evletia/crasheye/EnumActionType;Ljava/lang/String;Lcom/evletia/crasheye/EnumExceptionType;Ljava/util/HashMap;)V", this, __args);
			} finally {
				// Releases the temporary string and map references. It also keeps the enum and
				// dictionary arguments alive until the JNI calls are complete.
				JNIEnv.DeleteLocalRef (native_stacktrace);
				JNIEnv.DeleteLocalRef (native_customData);
				global::System.GC.KeepAlive (dataType);
				global::System.GC.KeepAlive (exceptionType);
				global::System.GC.KeepAlive (customData);
			}
		}

		/// <summary>
		/// The single shared table for this class, keyed by the JNI class name and the managed
		/// type. Every property, method and constructor above looks up its member ID through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evletia/crasheye/ActionError", typeof (ActionError));
	}
}
