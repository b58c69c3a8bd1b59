/*
 * Wraps a Java class as a .NET peer so managed code can create action events, read and write their
 * Java fields, and call their Java methods through JNI. Each member finds its Java counterpart
 * through the shared static _members table by a name-plus-signature key. It then converts managed
 * arguments into JNI values and turns results back into managed objects or strings. Virtual
 * members also have static n_ callbacks, created lazily by the Get...Handler method named in their
 * Register attribute, so Java calls can reach managed overrides. Instance members need a live Java
 * handle, set either by the public constructor or by the handle-taking constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye
{
	/// <summary>
	/// <para>自行创建的Action类，可自行定义Key，每个Event将会被发送</para>
	/// </summary>
	/// <java-name>com/evletia/crasheye/ActionEvent</java-name>
	[global::Android.Runtime.Register ("com/evletia/crasheye/ActionEvent", DoNotGenerateAcw=true)]
	public class ActionEvent : global::Java.Lang.Object, global::Com.Evletia.Crasheye.IInterfaceDataType {
		/// <summary>
		/// These six fields cache the callback delegates; each stays null until its Get...Handler
		/// first runs, and that same delegate is returned on every later call.
		/// </summary>
		static Delegate cb_getBasicDataFixtureJson;
		static Delegate cb_getSessionId;
		static Delegate cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
		static Delegate cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
		static Delegate cb_send_Lcom_evletia_crasheye_NetSender_Z;
		static Delegate cb_toJsonLine;
		/// <summary>
		/// Maps the Java long field duration; the key "duration.J" joins the field name with the
		/// JNI type code J for long, so renaming the field or changing its type breaks the lookup.
		/// </summary>
		[global::Android.Runtime.Register ("duration")]
		protected long Duration
		{
			get {
				const string __id = "duration.J";
				// Each read goes to the Java field through JNI; nothing is cached on the managed
				// side, so changes made by Java code are seen at once.
				long __ret = _members.InstanceFields.GetInt64Value (__id, this);
				return __ret;
			}
			set {
				const string __id = "duration.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Maps a boxed java.lang.Integer field rather than a primitive int, so the Java field can
		/// hold null.
		/// </summary>
		[global::Android.Runtime.Register ("eventLevel")]
		protected global::Java.Lang.Integer EventLevel
		{
			get {
				const string __id = "eventLevel.Ljava/lang/Integer;";
				// GetObjectValue yields a local reference, and TransferLocalRef hands that
				// reference to the returned wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "eventLevel.Ljava/lang/Integer;";
				// Converts the wrapper to a fresh local reference, stores it in the field, then
				// deletes the local reference in finally; the field keeps its own reference, so
				// the value outlives the delete.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps a java.lang.String field; reads copy the Java string into a managed string, and
		/// writes create a new Java string.
		/// </summary>
		[global::Android.Runtime.Register ("eventName")]
		protected string EventName
		{
			get {
				const string __id = "eventName.Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "eventName.Ljava/lang/String;";
				// The new Java string is a local reference; the finally deletes it whether
				// SetValue succeeds or throws, so repeated writes do not fill the limited local
				// reference table.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static Java field shared by every ActionEvent on the Java side; it goes through
		/// StaticFields, so no instance or handle is needed.
		/// </summary>
		[global::Android.Runtime.Register ("savedSessionID")]
		protected static string SavedSessionID
		{
			get {
				const string __id = "savedSessionID.Ljava/lang/String;";
				// Same ownership rule as the instance string field: the local reference from
				// GetObjectValue is consumed while the managed string is made.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "savedSessionID.Ljava/lang/String;";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the raw JNI handle of the Java class resolved by _members, for code in this
		/// assembly that needs the class reference itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared peer-member table, so the base Java.Lang.Object uses the same cached
		/// lookups as the members of this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type that this wrapper
		/// level is bound to, which the base class uses when deciding how calls on subclasses are
		/// dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ActionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/constructor[@name='ActionEvent' and count(parameter)=4 and parameter[1][@type='com.evletia.crasheye.EnumActionType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.util.HashMap']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evletia/crasheye/EnumActionType;Ljava/lang/String;Ljava/lang/Integer;Ljava/util/HashMap;)V", "")]
		public unsafe ActionEvent (global::Com.Evletia.Crasheye.EnumActionType type, string eventName, global::Java.Lang.Integer level, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? customData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so the method
			// returns early instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Both reference arguments become local references before the try, so the finally can
			// always delete them once the constructor call is over.
			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_customData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (customData);
			try {
				// The signature lists four parameters in order; the __args slots below must follow
				// that order and those types exactly, or the JNI constructor lookup or call fails.
				const string __id = "(Lcom/evletia/crasheye/EnumActionType;Ljava/lang/String;Ljava/lang/Integer;Ljava/util/HashMap;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed wrapper is passed as IntPtr.Zero, which Java receives as null;
				// the same holds for level below.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_eventName);
				__args [2] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				__args [3] = new JniArgumentValue (native_customData);
				// Starts creation with the runtime type of this, so a managed subclass gets its
				// own Java class; SetHandle binds the peer before FinishCreateInstance runs the
				// Java constructor, so any callback during construction can find this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local references for the string and map are freed here, after Java has finished
				// with them, even when construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customData);
				// KeepAlive holds the wrappers until this point so the garbage collector cannot
				// release their Java references while JNI is still using the raw handles taken
				// from them.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (level);
				global::System.GC.KeepAlive (customData);
			}
		}

		/// <summary>
		/// The runtime calls this by the name given in the Register attribute when it registers
		/// native methods for a Java subclass; it builds the delegate once and returns the cached
		/// one after that.
		/// </summary>
		static Delegate GetGetBasicDataFixtureJsonHandler ()
		{
			if (cb_getBasicDataFixtureJson == null)
				cb_getBasicDataFixtureJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBasicDataFixtureJson);
			return cb_getBasicDataFixtureJson;
		}

		/// <summary>
		/// Entry point for Java calls: it finds the managed peer for native__this without taking
		/// ownership of Java's reference, reads the property so any managed override applies, and
		/// returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetBasicDataFixtureJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ActionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BasicDataFixtureJson);
		}

		/// <summary>
		/// Calls Java getBasicDataFixtureJson with virtual dispatch, so overrides on the Java side
		/// are honored, and wraps the JSONObject while taking ownership of the returned local
		/// reference.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject BasicDataFixtureJson {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='getBasicDataFixtureJson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBasicDataFixtureJson", "()Lorg/json/JSONObject;", "GetGetBasicDataFixtureJsonHandler")]
			get {
				const string __id = "getBasicDataFixtureJson.()Lorg/json/JSONObject;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionId);
			return cb_getSessionId;
		}

		/// <summary>
		/// Same path as the JSON callback, except the managed string result is turned into a new
		/// Java string before it returns to Java.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ActionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.SessionId);
		}

		/// <summary>
		/// Reads the session id by calling Java getSessionId virtually; the returned local
		/// reference is consumed while it is copied into a managed string.
		/// </summary>
		public virtual unsafe string SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='getSessionId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='createEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createEvent", "(Ljava/lang/String;)Lcom/evletia/crasheye/ActionEvent;", "")]
		public unsafe static global::Com.Evletia.Crasheye.ActionEvent CreateEvent (string eventName)
		{
			// Static factory: the key names the Java method and its signature, and the Java object
			// it returns is wrapped as an ActionEvent.
			const string __id = "createEvent.(Ljava/lang/String;)Lcom/evletia/crasheye/ActionEvent;";
			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				// InvokeObjectMethod calls the static Java method with the single string argument;
				// the result reference is handed to GetObject, which owns it from then on.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The name string is no longer needed once the Java call returns, so its local
				// reference is deleted here, including on an exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='createEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evletia.crasheye.CrasheyeLogLevel'] and parameter[3][@type='java.util.HashMap']]"
		[global::Android.Runtime.Register ("createEvent", "(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionEvent;", "")]
		public unsafe static global::Com.Evletia.Crasheye.ActionEvent CreateEvent (string eventName, global::Com.Evletia.Crasheye.CrasheyeLogLevel level, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? customData)
		{
			// Overload with a level object and custom map; unlike the constructor, it takes no
			// action type, and level here is a different type from the Integer level there.
			const string __id = "createEvent.(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionEvent;";
			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_customData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (customData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventName);
				// A null level becomes a Java null; the map follows the same conversion as in the
				// constructor and is deleted in finally.
				__args [1] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				__args [2] = new JniArgumentValue (native_customData);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customData);
				// Keeps level and customData reachable until the static call has returned, since
				// only their raw handles were passed to JNI.
				global::System.GC.KeepAlive (level);
				global::System.GC.KeepAlive (customData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='createGnip' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createGnip", "()Lcom/evletia/crasheye/ActionEvent;", "")]
		public unsafe static global::Com.Evletia.Crasheye.ActionEvent CreateGnip ()
		{
			// Static factory with no parameters, so a null argument pointer is passed and there
			// are no references to clean up.
			const string __id = "createGnip.()Lcom/evletia/crasheye/ActionEvent;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='createPing' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createPing", "(I)Lcom/evletia/crasheye/ActionEvent;", "")]
		public unsafe static global::Com.Evletia.Crasheye.ActionEvent CreatePing (int type)
		{
			// The int is passed by value as a JNI int, so there is no local reference to delete
			// and no wrapper to keep alive.
			const string __id = "createPing.(I)Lcom/evletia/crasheye/ActionEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='parseAndSaveRemoteSettingsFromPingResponse' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evletia.crasheye.NetSenderResponse']]"
		[global::Android.Runtime.Register ("parseAndSaveRemoteSettingsFromPingResponse", "(Landroid/content/Context;Lcom/evletia/crasheye/NetSenderResponse;)V", "")]
		public unsafe static void ParseAndSaveRemoteSettingsFromPingResponse (global::Android.Content.Context? ctx, global::Com.Evletia.Crasheye.NetSenderResponse nsr)
		{
			// Static void call with a context and a response object; either may be null and is
			// then passed to Java as null.
			const string __id = "parseAndSaveRemoteSettingsFromPingResponse.(Landroid/content/Context;Lcom/evletia/crasheye/NetSenderResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((nsr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nsr).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both wrappers stay reachable until the call has finished, so their handles stay
				// valid during it.
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (nsr);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate that lets Java reach an overridden Save.
		/// </summary>
		static Delegate GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler ()
		{
			if (cb_save_Lcom_evletia_crasheye_BaseDataSaver_ == null)
				cb_save_Lcom_evletia_crasheye_BaseDataSaver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Lcom_evletia_crasheye_BaseDataSaver_);
			return cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
		}

		/// <summary>
		/// Wraps the incoming saver handle without taking ownership and forwards it to the virtual
		/// Save, so a managed override gets the call.
		/// </summary>
		static void n_Save_Lcom_evletia_crasheye_BaseDataSaver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSaver)
		{
			global::Com.Evletia.Crasheye.ActionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evletia.Crasheye.BaseDataSaver? dataSaver = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.BaseDataSaver> (native_dataSaver, JniHandleOwnership.DoNotTransfer);
			__this.Save (dataSaver!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.BaseDataSaver']]"
		[global::Android.Runtime.Register ("save", "(Lcom/evletia/crasheye/BaseDataSaver;)V", "GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler")]
		public virtual unsafe void Save (global::Com.Evletia.Crasheye.BaseDataSaver dataSaver)
		{
			// Invokes Java save virtually on this instance, passing the saver handle or null;
			// KeepAlive in finally protects the saver until the call returns.
			const string __id = "save.(Lcom/evletia/crasheye/BaseDataSaver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataSaver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSaver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dataSaver);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for the three-argument Send overload.
		/// </summary>
		static Delegate GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
		}

		/// <summary>
		/// Wraps the context and sender without taking ownership, then forwards them with the flag
		/// unchanged to the managed Send, where an override may run.
		/// </summary>
		static void n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_netSender, bool saveOnFail)
		{
			global::Com.Evletia.Crasheye.ActionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.NetSender? netSender = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_netSender, JniHandleOwnership.DoNotTransfer);
			__this.Send (ctx!, netSender!, saveOnFail);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='send' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evletia.crasheye.NetSender'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("send", "(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler")]
		public virtual unsafe void Send (global::Android.Content.Context? ctx, global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
		{
			// The key holds the JNI signature, in which Z is a boolean; overloads share the Java
			// name send and are told apart only by this signature.
			const string __id = "send.(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((netSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netSender).Handle);
				// The bool becomes a JNI boolean, so, unlike ctx and netSender, it needs no
				// cleanup.
				__args [2] = new JniArgumentValue (saveOnFail);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (netSender);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for the two-argument Send overload, which takes no
		/// context.
		/// </summary>
		static Delegate GetSend_Lcom_evletia_crasheye_NetSender_ZHandler ()
		{
			if (cb_send_Lcom_evletia_crasheye_NetSender_Z == null)
				cb_send_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Send_Lcom_evletia_crasheye_NetSender_Z);
			return cb_send_Lcom_evletia_crasheye_NetSender_Z;
		}

		/// <summary>
		/// Forwards a Java call of the two-argument send to the managed virtual method after
		/// wrapping the sender handle.
		/// </summary>
		static void n_Send_Lcom_evletia_crasheye_NetSender_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_netSender, bool saveOnFail)
		{
			global::Com.Evletia.Crasheye.ActionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evletia.Crasheye.NetSender? netSender = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NetSender> (native_netSender, JniHandleOwnership.DoNotTransfer);
			__this.Send (netSender!, saveOnFail);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.evletia.crasheye.NetSender'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("send", "(Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Lcom_evletia_crasheye_NetSender_ZHandler")]
		public virtual unsafe void Send (global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
		{
			// Calls the two-argument Java send virtually; only the sender needs KeepAlive, since
			// the flag is passed by value.
			const string __id = "send.(Lcom/evletia/crasheye/NetSender;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((netSender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) netSender).Handle);
				__args [1] = new JniArgumentValue (saveOnFail);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (netSender);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback that lets Java reach an overridden ToJsonLine.
		/// </summary>
		static Delegate GetToJsonLineHandler ()
		{
			if (cb_toJsonLine == null)
				cb_toJsonLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonLine);
			return cb_toJsonLine;
		}

		/// <summary>
		/// Calls the possibly overridden ToJsonLine and returns its result to Java as a new Java
		/// string.
		/// </summary>
		static IntPtr n_ToJsonLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.ActionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ToJsonLine ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionEvent']/method[@name='toJsonLine' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJsonLine", "()Ljava/lang/String;", "GetToJsonLineHandler")]
		public virtual unsafe string ToJsonLine ()
		{
			// Calls Java toJsonLine virtually and copies the returned Java string into a managed
			// string, which consumes the local reference.
			const string __id = "toJsonLine.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// One table for the whole type, bound to the Java class by its JNI name; every field,
		/// method and constructor above resolves its ID through it by key, and resolved IDs are
		/// cached for later calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/ActionEvent", typeof (global::Com.Evletia.Crasheye.ActionEvent));
	}
}
