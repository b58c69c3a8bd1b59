/*
 * Wraps a Java class so managed code can create instances, call its methods and let Java call back
 * into managed overrides. Outgoing calls go through the shared _members table, which finds each
 * Java method by a name-plus-descriptor string, marshals the arguments into a JniArgumentValue
 * array and turns returned references into managed objects or strings. Incoming calls enter
 * through the static n_* functions, which the runtime reaches through the Get*Handler connectors
 * named in the Register attributes; they recover the managed peer and call the matching virtual
 * member. Local references made for arguments are freed in finally blocks after each call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Json;


namespace Com.Evletia.Crasheye {
	// Metadata.xml XPath type reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/ActionNetwork", DoNotGenerateAcw=true)]
	public class ActionNetwork : global::Java.Lang.Object, global::Com.Evletia.Crasheye.IInterfaceDataType {

		/// <summary>
		/// Lookup table tied to the Java class by its JNI name; each member below finds its Java
		/// method through it with a string of the form name.descriptor, such as
		/// toJsonLine.()Ljava/lang/String;.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/ActionNetwork", typeof (ActionNetwork));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']/method[@name='getBasicDataFixtureJson' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONObject BasicDataFixtureJson {
			// The third argument names the connector that supplies the callback delegate when a
			// managed subclass overrides this getter, so Java calls to getBasicDataFixtureJson
			// reach the override.
			[global::Android.Runtime.Register ("getBasicDataFixtureJson", "()Lorg/json/JSONObject;", "GetGetBasicDataFixtureJsonHandler")]
			get {
				// The id is only checked when the call runs; a typo in the name or descriptor
				// shows up as a Java lookup error at that point, not at build time.
				const string __id = "getBasicDataFixtureJson.()Lorg/json/JSONObject;";
				try {
					// Virtual invocation with null arguments because the Java getter takes none;
					// the result comes back as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so the empty finally block has nothing to delete.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report which Java class and managed type this binding
		/// stands for; the runtime compares them with an instance's actual type to choose between
		/// virtual and non-virtual calls, so a managed override that calls the base member reaches
		/// the Java implementation instead of itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected ActionNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cached delegate per overridable Java method; keeping them in static fields means
		/// each is created once and stays reachable while Java holds the native pointer made from
		/// it.
		/// </summary>
		static Delegate cb_getBasicDataFixtureJson;
		static Delegate cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
		static Delegate cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
		static Delegate cb_send_Lcom_evletia_crasheye_NetSender_Z;
		static Delegate cb_toJsonLine;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; it runs when native methods are
		/// registered for a managed subclass and creates the wrapping delegate on first use only.
		/// </summary>
		static Delegate GetGetBasicDataFixtureJsonHandler ()
		{
			if (cb_getBasicDataFixtureJson == null)
				cb_getBasicDataFixtureJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBasicDataFixtureJson);
			return cb_getBasicDataFixtureJson;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer because native__this belongs to the calling frame;
		/// the value handed back is a new local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetBasicDataFixtureJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ActionNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BasicDataFixtureJson);
		}

		static Delegate GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler ()
		{
			if (cb_save_Lcom_evletia_crasheye_BaseDataSaver_ == null)
				cb_save_Lcom_evletia_crasheye_BaseDataSaver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Lcom_evletia_crasheye_BaseDataSaver_);
			return cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, then calls the virtual Save so a managed
		/// override runs.
		/// </summary>
		static void n_Save_Lcom_evletia_crasheye_BaseDataSaver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSaver)
		{
			global::Com.Evletia.Crasheye.ActionNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.BaseDataSaver dataSaver = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.BaseDataSaver> (native_dataSaver, JniHandleOwnership.DoNotTransfer);
			__this.Save (dataSaver);
		}

		static Delegate GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
		}

		/// <summary>
		/// The Z in the name is the JNI boolean; saveOnFail arrives already as a managed bool,
		/// while ctx and netSender are wrapped from borrowed handles.
		/// </summary>
		static void n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_netSender, bool saveOnFail)
		{
			global::Com.Evletia.Crasheye.ActionNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.NetSender netSender = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_netSender, JniHandleOwnership.DoNotTransfer);
			__this.Send (ctx, netSender, saveOnFail);
		}

		/// <summary>
		/// Connector for the two-argument send overload; JNI tells the overloads apart by
		/// descriptor, so each needs its own delegate and n_* entry point.
		/// </summary>
		static Delegate GetSend_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Send_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Lcom_evletia_crasheye_NetSender_Z;
		}

		static void n_Send_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_netSender, bool saveOnFail)
		{
			global::Com.Evletia.Crasheye.ActionNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.NetSender netSender = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_netSender, JniHandleOwnership.DoNotTransfer);
			__this.Send (netSender, saveOnFail);
		}

		static Delegate GetToJsonLineHandler ()
		{
			if (cb_toJsonLine == null)
				cb_toJsonLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonLine);
			return cb_toJsonLine;
		}

		/// <summary>
		/// NewString turns the managed string into a Java string local reference, which becomes the
		/// value Java receives.
		/// </summary>
		static IntPtr n_ToJsonLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ActionNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJsonLine ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']/constructor[@name='ActionNetwork' and count(parameter)=3 and parameter[1][@type='com.evletia.crasheye.EnumActionType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap']]"
		[Register (".ctor", "(Lcom/evletia/crasheye/EnumActionType;Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public unsafe ActionNetwork (global::Com.Evletia.Crasheye.EnumActionType type, string url, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/evletia/crasheye/EnumActionType;Ljava/lang/String;Ljava/util/HashMap;)V";
			// Handle is already set when Java created the object and the runtime is activating
			// this managed peer for it; creating another Java object here would leave two peers
			// for one instance.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_url = JNIEnv.NewString (url);
			// url and customData become local references here and are freed in the finally block
			// whether or not construction succeeds.
			IntPtr native_customData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (customData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (native_customData);
				// Passing the runtime type lets a managed subclass be instantiated as its own Java
				// class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle must come before FinishCreateInstance so the Java constructor runs on
				// the object this wrapper now owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_customData);
				// KeepAlive stops type and customData from being collected while their handles are
				// still in use by the native call.
				GC.KeepAlive (type);
				GC.KeepAlive (customData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']/method[@name='logNetwork' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.HashMap']]"
		[Register ("logNetwork", "(Ljava/lang/String;JJLjava/lang/String;IJJLjava/lang/String;Ljava/util/HashMap;)V", "")]
		public static unsafe void LogNetwork (string url, long startT, long endT, string protocol, int statusCode, long requestLength, long responseLength, string exception, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData)
		{
			// Each string and the dictionary become local references that must outlive the call;
			// they are released in the finally block.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_protocol = JNIEnv.NewString (protocol);
			IntPtr native_exception = JNIEnv.NewString (exception);
			IntPtr native_customData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (customData);
			try {
				// Slots follow the descriptor order: index 4 holds statusCode because the fifth
				// parameter in (Ljava/lang/String;JJLjava/lang/String;IJJ...) is I, an int, while
				// indexes 1, 2, 5 and 6 are J, longs; swapping two slots or changing a type breaks
				// the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (startT);
				__args [2] = new JniArgumentValue (endT);
				__args [3] = new JniArgumentValue (native_protocol);
				__args [4] = new JniArgumentValue (statusCode);
				__args [5] = new JniArgumentValue (requestLength);
				__args [6] = new JniArgumentValue (responseLength);
				__args [7] = new JniArgumentValue (native_exception);
				__args [8] = new JniArgumentValue (native_customData);
					_members.StaticMethods.InvokeVoidMethod ("logNetwork.(Ljava/lang/String;JJLjava/lang/String;IJJLjava/lang/String;Ljava/util/HashMap;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_protocol);
				JNIEnv.DeleteLocalRef (native_exception);
				JNIEnv.DeleteLocalRef (native_customData);
				// Only customData gets KeepAlive; the three strings were already turned into Java
				// strings.
				GC.KeepAlive (customData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.BaseDataSaver']]"
		[Register ("save", "(Lcom/evletia/crasheye/BaseDataSaver;)V", "GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler")]
		public virtual unsafe void Save (global::Com.Evletia.Crasheye.BaseDataSaver dataSaver)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dataSaver goes to Java as a null reference; how it is treated is decided
				// by the Java method.
				__args [0] = new JniArgumentValue (dataSaver == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSaver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("save.(Lcom/evletia/crasheye/BaseDataSaver;)V", this, __args);
			} finally {
				GC.KeepAlive (dataSaver);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']/method[@name='send' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evletia.crasheye.NetSender'] and parameter[3][@type='boolean']]"
		[Register ("send", "(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler")]
		public virtual unsafe void Send (global::Android.Content.Context ctx, global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null ctx or netSender becomes a Java null reference; saveOnFail is passed as a
				// JNI boolean.
				__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (netSender == null ? IntPtr.Zero : ((global::Java.Lang.Object) netSender).Handle);
				__args [2] = new JniArgumentValue (saveOnFail);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V", this, __args);
			} finally {
				GC.KeepAlive (ctx);
				GC.KeepAlive (netSender);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.evletia.crasheye.NetSender'] and parameter[2][@type='boolean']]"
		[Register ("send", "(Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Lcom_evletia_crasheye_NetSender_ZHandler")]
		public virtual unsafe void Send (global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (netSender == null ? IntPtr.Zero : ((global::Java.Lang.Object) netSender).Handle);
				__args [1] = new JniArgumentValue (saveOnFail);
				// Same Java method name as the overload above but a different descriptor, which
				// selects the overload without a Context.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Lcom/evletia/crasheye/NetSender;Z)V", this, __args);
			} finally {
				GC.KeepAlive (netSender);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionNetwork']/method[@name='toJsonLine' and count(parameter)=0]"
		[Register ("toJsonLine", "()Ljava/lang/String;", "GetToJsonLineHandler")]
		public virtual unsafe string ToJsonLine ()
		{
			const string __id = "toJsonLine.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string and, with TransferLocalRef, releases the local
				// reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
