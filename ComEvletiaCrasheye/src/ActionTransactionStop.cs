/*
 * Wraps a Java class whose instances managed code gets from three static factories, since the only
 * constructor wraps an existing Java reference, and then stores or sends through the Save and Send
 * overloads. Two protected properties read and write Java instance fields directly through
 * _members.InstanceFields, while methods go through _members.InstanceMethods or StaticMethods,
 * each named by a name.descriptor string. Java-to-managed calls arrive in the static n_*
 * functions, which the runtime reaches through the Get*Handler connectors named in the Register
 * attributes; they recover the managed peer and call the virtual member, so a managed subclass
 * override runs. Argument local references are released in finally blocks after every call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Json;
using Object = Java.Lang.Object;

namespace Com.Evletia.Crasheye
{
    /// <summary>
    /// DoNotGenerateAcw means no new Java class is produced for this type; it binds to a Java class
    /// that already exists.
    /// </summary>
    [Register("com/evletia/crasheye/ActionTransactionStop", DoNotGenerateAcw = true)]
    public class ActionTransactionStop : Object, IInterfaceDataType
    {
        /// <summary>
        /// Tied to the Java class by JNI name; fields and methods below are resolved through it by
        /// name.descriptor strings, so duration.J names a long field and reason.Ljava/lang/String;
        /// a String field.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evletia/crasheye/ActionTransactionStop", typeof(ActionTransactionStop));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/field[@name='duration']"
        [Register("duration")]
        protected long Duration
        {
            // Reads the Java field on every access; nothing is cached on the managed side, so a
            // value set from Java is seen at once.
            get
            {
                // J is the JNI descriptor for long, matching GetInt64Value below.
                const string __id = "duration.J";

                var __v = _members.InstanceFields.GetInt64Value(__id, this);
                return __v;
            }

            set
            {
                const string __id = "duration.J";
                // Writes straight into the Java object's field through the same id.
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='getBasicDataFixtureJson' and count(parameter)=0]"
        public virtual unsafe JSONObject BasicDataFixtureJson
        {
            // The connector named here supplies the callback delegate when a managed subclass
            // overrides the getter, so Java calls reach that override.
            [Register("getBasicDataFixtureJson", "()Lorg/json/JSONObject;", "GetGetBasicDataFixtureJsonHandler")]
            get
            {
                const string __id = "getBasicDataFixtureJson.()Lorg/json/JSONObject;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // Takes ownership of the returned local reference, so the empty finally block
                    // has nothing to release.
                    return Object.GetObject<JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/field[@name='reason']"
        [Register("reason")]
        protected string Reason
        {
            get
            {
                const string __id = "reason.Ljava/lang/String;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // GetObjectValue returns a local reference; GetString converts it to a managed
                // string and, with TransferLocalRef, deletes that reference.
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                const string __id = "reason.Ljava/lang/String;";
                // A new Java string is made on every assignment.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // Wrapping the raw handle in JniObjectReference lets SetValue store it as an
                    // object field.
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Deleting the local reference after SetValue leaves the field intact, since
                    // the Java object now holds the string itself.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw jclass handle of the bound Java class, for code in the same assembly that needs it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// stands for; the runtime compares them with an instance's actual type to choose between
        /// virtual and non-virtual calls, so a managed override calling the base member reaches the
        /// Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor here wraps an existing Java reference, so managed code obtains new
        /// instances through the Create* factories below or from objects Java hands over.
        /// </summary>
        protected ActionTransactionStop(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Cached callbacks, one per overridable Java method; save has two because the Register
        /// attributes declare it for AsyncDataSaver and for BaseDataSaver, and send has two for its
        /// two descriptors.
        /// </summary>
        static Delegate cb_getBasicDataFixtureJson;
        static Delegate cb_save_Lcom_evletia_crasheye_AsyncDataSaver_;
        static Delegate cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
        static Delegate cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
        static Delegate cb_send_Lcom_evletia_crasheye_NetSender_Z;
        static Delegate cb_toJsonLine;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the getter's Register attribute; it runs when native methods are
        /// registered for a managed subclass and creates the delegate on first use only.
        /// </summary>
        static Delegate GetGetBasicDataFixtureJsonHandler()
        {
            if (cb_getBasicDataFixtureJson == null)
                cb_getBasicDataFixtureJson = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetBasicDataFixtureJson);
            return cb_getBasicDataFixtureJson;
        }

        /// <summary>
        /// Entry point from Java; the peer is looked up without taking ownership of native__this,
        /// and the JSONObject goes back as a new local reference.
        /// </summary>
        static IntPtr n_GetBasicDataFixtureJson(IntPtr jnienv, IntPtr native__this)
        {
            ActionTransactionStop __this = Object.GetObject<ActionTransactionStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.BasicDataFixtureJson);
        }

        /// <summary>
        /// Connector for the save overload whose descriptor takes AsyncDataSaver; it stays apart
        /// from the BaseDataSaver one so each Java signature maps to its own entry point.
        /// </summary>
        static Delegate GetSave_Lcom_evletia_crasheye_AsyncDataSaver_Handler()
        {
            if (cb_save_Lcom_evletia_crasheye_AsyncDataSaver_ == null)
                cb_save_Lcom_evletia_crasheye_AsyncDataSaver_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Save_Lcom_evletia_crasheye_AsyncDataSaver_);
            return cb_save_Lcom_evletia_crasheye_AsyncDataSaver_;
        }

        /// <summary>
        /// Wraps native_p0 as AsyncDataSaver; overload resolution on that static type then calls
        /// Save(AsyncDataSaver), not Save(BaseDataSaver).
        /// </summary>
        static void n_Save_Lcom_evletia_crasheye_AsyncDataSaver_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ActionTransactionStop __this = Object.GetObject<ActionTransactionStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AsyncDataSaver p0 = Object.GetObject<AsyncDataSaver>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Save(p0);
        }

        static Delegate GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler()
        {
            if (cb_save_Lcom_evletia_crasheye_BaseDataSaver_ == null)
                cb_save_Lcom_evletia_crasheye_BaseDataSaver_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Save_Lcom_evletia_crasheye_BaseDataSaver_);
            return cb_save_Lcom_evletia_crasheye_BaseDataSaver_;
        }

        /// <summary>
        /// Same steps as the AsyncDataSaver path, but the argument is wrapped as BaseDataSaver so
        /// Save(BaseDataSaver) is chosen.
        /// </summary>
        static void n_Save_Lcom_evletia_crasheye_BaseDataSaver_(IntPtr jnienv, IntPtr native__this, IntPtr native_dataSaver)
        {
            ActionTransactionStop __this = Object.GetObject<ActionTransactionStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BaseDataSaver dataSaver = Object.GetObject<BaseDataSaver>(native_dataSaver, JniHandleOwnership.DoNotTransfer);
            __this.Save(dataSaver);
        }

        static Delegate GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler()
        {
            if (cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z == null)
                cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLZ_V)n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z);
            return cb_send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z;
        }

        /// <summary>
        /// saveOnFail arrives as a managed bool already converted from the JNI boolean; ctx and
        /// netSender are borrowed handles.
        /// </summary>
        static void n_Send_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_netSender, bool saveOnFail)
        {
            ActionTransactionStop __this = Object.GetObject<ActionTransactionStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Content.Context ctx = Object.GetObject<Android.Content.Context>(native_ctx, JniHandleOwnership.DoNotTransfer);
            NetSender netSender = Object.GetObject<NetSender>(native_netSender, JniHandleOwnership.DoNotTransfer);
            __this.Send(ctx, netSender, saveOnFail);
        }

        static Delegate GetSend_Lcom_evletia_crasheye_NetSender_ZHandler()
        {
            if (cb_send_Lcom_evletia_crasheye_NetSender_Z == null)
                cb_send_Lcom_evletia_crasheye_NetSender_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Send_Lcom_evletia_crasheye_NetSender_Z);
            return cb_send_Lcom_evletia_crasheye_NetSender_Z;
        }

        /// <summary>
        /// Entry point for the send descriptor without a Context.
        /// </summary>
        static void n_Send_Lcom_evletia_crasheye_NetSender_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_netSender, bool saveOnFail)
        {
            ActionTransactionStop __this = Object.GetObject<ActionTransactionStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NetSender netSender = Object.GetObject<NetSender>(native_netSender, JniHandleOwnership.DoNotTransfer);
            __this.Send(netSender, saveOnFail);
        }

        static Delegate GetToJsonLineHandler()
        {
            if (cb_toJsonLine == null)
                cb_toJsonLine = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToJsonLine);
            return cb_toJsonLine;
        }

        /// <summary>
        /// The managed result is turned into a new Java string local reference for the Java caller.
        /// </summary>
        static IntPtr n_ToJsonLine(IntPtr jnienv, IntPtr native__this)
        {
            ActionTransactionStop __this = Object.GetObject<ActionTransactionStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ToJsonLine());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='createTransactionCancel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap']]"
        [Register("createTransactionCancel", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionTransactionStop;", "")]
        protected static unsafe global::Com.Evletia.Crasheye.ActionTransactionStop CreateTransactionCancel(string name, string reason, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData)
        {
            // name, reason and the dictionary become local references that this method owns until
            // the finally block deletes them.
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_reason = JNIEnv.NewString(reason);
            IntPtr native_customData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(customData);
            try
            {
                // Slot order must follow the descriptor (String, String, HashMap): 0 name, 1
                // reason, 2 customData.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(native_reason);
                __args[2] = new JniArgumentValue(native_customData);
                // Static call; the Java method returns an ActionTransactionStop reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod("createTransactionCancel.(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionTransactionStop;", __args);
                // TransferLocalRef gives the returned reference to the wrapper, which releases the
                // local reference once it holds the object.
                return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionTransactionStop>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_reason);
                JNIEnv.DeleteLocalRef(native_customData);
                // Only customData needs KeepAlive; name and reason were already turned into Java
                // strings.
                GC.KeepAlive(customData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='createTransactionFail' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap']]"
        [Register("createTransactionFail", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionTransactionStop;", "")]
        public static unsafe global::Com.Evletia.Crasheye.ActionTransactionStop CreateTransactionFail(string name, string errorHash, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData)
        {
            // Unlike the cancel and stop factories, which are protected, this one is public; its
            // second argument is errorHash rather than reason, though both travel as a Java string
            // in the same slot.
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_errorHash = JNIEnv.NewString(errorHash);
            IntPtr native_customData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(customData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(native_errorHash);
                __args[2] = new JniArgumentValue(native_customData);
                // The descriptor matches createTransactionCancel apart from the method name, so
                // swapping the two id strings would call the other factory with no error.
                var __rm = _members.StaticMethods.InvokeObjectMethod("createTransactionFail.(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionTransactionStop;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionTransactionStop>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_errorHash);
                JNIEnv.DeleteLocalRef(native_customData);
                GC.KeepAlive(customData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='createTransactionStop' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap']]"
        [Register("createTransactionStop", "(Ljava/lang/String;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionTransactionStop;", "")]
        protected static unsafe global::Com.Evletia.Crasheye.ActionTransactionStop CreateTransactionStop(string name, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData)
        {
            // Only two arguments: the descriptor has no second String, so __args holds name and
            // customData.
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_customData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(customData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(native_customData);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createTransactionStop.(Ljava/lang/String;Ljava/util/HashMap;)Lcom/evletia/crasheye/ActionTransactionStop;", __args);
                // As in the other factories, the wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ActionTransactionStop>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_customData);
                GC.KeepAlive(customData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.AsyncDataSaver']]"
        [Register("save", "(Lcom/evletia/crasheye/AsyncDataSaver;)V", "GetSave_Lcom_evletia_crasheye_AsyncDataSaver_Handler")]
        public virtual unsafe void Save(global::Com.Evletia.Crasheye.AsyncDataSaver p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null p0 reaches Java as a null reference.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Descriptor with AsyncDataSaver; the BaseDataSaver overload below differs only in
                // this type.
                _members.InstanceMethods.InvokeVirtualVoidMethod("save.(Lcom/evletia/crasheye/AsyncDataSaver;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.BaseDataSaver']]"
        [Register("save", "(Lcom/evletia/crasheye/BaseDataSaver;)V", "GetSave_Lcom_evletia_crasheye_BaseDataSaver_Handler")]
        public virtual unsafe void Save(global::Com.Evletia.Crasheye.BaseDataSaver dataSaver)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(dataSaver == null ? IntPtr.Zero : ((global::Java.Lang.Object)dataSaver).Handle);
                // Virtual invoke with the BaseDataSaver descriptor, so a Java-side override of
                // this overload runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("save.(Lcom/evletia/crasheye/BaseDataSaver;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(dataSaver);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='send' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evletia.crasheye.NetSender'] and parameter[3][@type='boolean']]"
        [Register("send", "(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Landroid_content_Context_Lcom_evletia_crasheye_NetSender_ZHandler")]
        public virtual unsafe void Send(global::Android.Content.Context ctx, global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Null ctx or netSender becomes a Java null; saveOnFail goes as a JNI boolean.
                __args[0] = new JniArgumentValue(ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object)ctx).Handle);
                __args[1] = new JniArgumentValue(netSender == null ? IntPtr.Zero : ((global::Java.Lang.Object)netSender).Handle);
                __args[2] = new JniArgumentValue(saveOnFail);
                _members.InstanceMethods.InvokeVirtualVoidMethod("send.(Landroid/content/Context;Lcom/evletia/crasheye/NetSender;Z)V", this, __args);
            }
            finally
            {
                // The managed arguments stay alive until the Java call returns, since only their
                // handles were passed.
                GC.KeepAlive(ctx);
                GC.KeepAlive(netSender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.evletia.crasheye.NetSender'] and parameter[2][@type='boolean']]"
        [Register("send", "(Lcom/evletia/crasheye/NetSender;Z)V", "GetSend_Lcom_evletia_crasheye_NetSender_ZHandler")]
        public virtual unsafe void Send(global::Com.Evletia.Crasheye.NetSender netSender, bool saveOnFail)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(netSender == null ? IntPtr.Zero : ((global::Java.Lang.Object)netSender).Handle);
                __args[1] = new JniArgumentValue(saveOnFail);
                // Descriptor without Context; the two send overloads share the Java name and
                // differ only here.
                _members.InstanceMethods.InvokeVirtualVoidMethod("send.(Lcom/evletia/crasheye/NetSender;Z)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(netSender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ActionTransactionStop']/method[@name='toJsonLine' and count(parameter)=0]"
        [Register("toJsonLine", "()Ljava/lang/String;", "GetToJsonLineHandler")]
        public virtual unsafe string ToJsonLine()
        {
            const string __id = "toJsonLine.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString converts the result and, with TransferLocalRef, deletes the local
                // reference afterwards.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }
}
