/*
 * Wraps a Java serializable session record whose creation time, JSON text, session id, numeric
 * type and long _id live on the Java object and are read and written through JNI getters and
 * setters. Each accessor pairs a managed member that invokes the Java method through _members with
 * a static n_ callback and a lazily built cb_ delegate, so when Java calls the accessor on a
 * managed subclass the override runs. String values cross as JNI local references that are
 * released after use, and GetSessionNameByType turns a session type number into a name through a
 * static Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Evletia.Crasheye.Session
{
    [Register ("com/evletia/crasheye/session/Session", DoNotGenerateAcw=true)]
    public class Session : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Being const, these values are compiled into calling code, so they must stay equal to the
        /// Java fields named in Register; passed to setType or GetSessionNameByType they cross JNI
        /// as plain ints.
        /// </summary>
        [Register ("SESSION_TYPE_COLD_LAUNCH")]
        public const int SessionTypeColdLaunch = (int) 2;

        [Register ("SESSION_TYPE_HOT_LAUNCH")]
        public const int SessionTypeHotLaunch = (int) 1;

        [Register ("SESSION_TYPE_MIDNIGHT")]
        public const int SessionTypeMidnight = (int) 3;

        /// <summary>
        /// JNI handle of the Java class, taken from the static _members and so shared by every
        /// instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type these members are
        /// declared on, letting the base class tell a managed subclass apart from Session itself
        /// when dispatching calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java Session that already exists; transfer states whether
        /// the wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe Session ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached, as happens when the object is
            // built for a Java instance, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The ()V signature selects the no-argument Java constructor, so no argument array is
            // passed.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef makes this wrapper the owner of the returned local reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegates stay null until their handler method is first called; the
        /// handler names are given as the third Register argument, which the runtime uses to find
        /// them.
        /// </summary>
        static Delegate cb_getCreatedAt;

        static Delegate cb_setCreatedAt_J;

        /// <summary>
        /// Both accessors go to the Java getCreatedAt and setCreatedAt; the long crosses JNI as a
        /// jlong with no unit conversion in this code.
        /// </summary>
        public virtual unsafe long CreatedAt {
            [Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getCreatedAt.()J", this, null);
                return __rm;
            }

            [Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
            set {
                // One stack slot is enough because setCreatedAt takes a single long.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setCreatedAt.(J)V", this, __args);
            }
        }

        static Delegate GetGetCreatedAtHandler ()
        {
            if (cb_getCreatedAt == null)
                cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreatedAt);
            return cb_getCreatedAt;
        }

        static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the Java caller; GetObject returns
            // the managed peer for that object rather than taking ownership of the handle.
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property so a managed override supplies the value.
            return __this.CreatedAt;
        }

        static Delegate GetSetCreatedAt_JHandler ()
        {
            if (cb_setCreatedAt_J == null)
                cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCreatedAt_J);
            return cb_setCreatedAt_J;
        }

        static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long createdAt)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual setter, so an override sees the value Java passed.
            __this.CreatedAt = createdAt;
        }

        static Delegate cb_getJson;

        static Delegate cb_setJson_Ljava_lang_String_;

        public virtual unsafe string Json {
            [Register ("getJson", "()Ljava/lang/String;", "GetGetJsonHandler")]
            get {
                // TransferLocalRef lets GetString delete the local reference returned by getJson
                // once its characters are copied into a managed string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setJson", "(Ljava/lang/String;)V", "GetSetJson_Ljava_lang_String_Handler")]
            set {
                // NewString makes a new Java string and a local reference to it; the finally block
                // deletes that reference even when setJson throws, so repeated sets don't build up
                // local references.
                IntPtr native_json = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_json);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setJson.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_json);
                }
            }
        }

        static Delegate GetGetJsonHandler ()
        {
            if (cb_getJson == null)
                cb_getJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJson);
            return cb_getJson;
        }

        static IntPtr n_GetJson (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new local reference is the method's return value, so it goes to the Java caller
            // and is not deleted here.
            return JNIEnv.NewString (__this.Json);
        }

        static Delegate GetSetJson_Ljava_lang_String_Handler ()
        {
            if (cb_setJson_Ljava_lang_String_ == null)
                cb_setJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJson_Ljava_lang_String_);
            return cb_setJson_Ljava_lang_String_;
        }

        static void n_SetJson_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer only copies the text, leaving the argument's reference with the Java
            // caller that owns it.
            string json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
            __this.Json = json;
        }

        static Delegate cb_getSessionId;

        static Delegate cb_setSessionId_Ljava_lang_String_;

        public virtual unsafe string SessionId {
            [Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
            get {
                // Same handling as Json: the returned local reference is freed once converted, and
                // a write uses a temporary Java string freed in finally.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSessionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler")]
            set {
                IntPtr native_sessionId = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_sessionId);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSessionId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_sessionId);
                }
            }
        }

        static Delegate GetGetSessionIdHandler ()
        {
            if (cb_getSessionId == null)
                cb_getSessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionId);
            return cb_getSessionId;
        }

        static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a fresh Java string made from the managed value.
            return JNIEnv.NewString (__this.SessionId);
        }

        static Delegate GetSetSessionId_Ljava_lang_String_Handler ()
        {
            if (cb_setSessionId_Ljava_lang_String_ == null)
                cb_setSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionId_Ljava_lang_String_);
            return cb_setSessionId_Ljava_lang_String_;
        }

        static void n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
            __this.SessionId = sessionId;
        }

        static Delegate cb_getType;

        static Delegate cb_setType_I;

        public virtual unsafe int Type {
            [Register ("getType", "()I", "GetGetTypeHandler")]
            get {
                // Returns whatever int getType gives; nothing here checks it against the three
                // SessionType constants.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
                return __rm;
            }

            [Register ("setType", "(I)V", "GetSetType_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Passes any int to setType; no range check is made on this side.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setType.(I)V", this, __args);
            }
        }

        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
            return cb_getType;
        }

        static int n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Type;
        }

        static Delegate GetSetType_IHandler ()
        {
            if (cb_setType_I == null)
                cb_setType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetType_I);
            return cb_setType_I;
        }

        static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int type)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Type = type;
        }

        /// <summary>
        /// Static Java call, so no instance is needed: SessionTypeMidnight, for example, goes
        /// across as the int 3, and the string returned by Java is converted and its local
        /// reference released.
        /// </summary>
        [Register ("getSessionNameByType", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetSessionNameByType (int sessionType)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (sessionType);
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSessionNameByType.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_get_id;

        static Delegate cb_set_id_J;

        /// <summary>
        /// Plain methods rather than a property, named after the Java get_id and set_id, and
        /// virtual so subclasses can override them.
        /// </summary>
        [Register ("get_id", "()J", "GetGet_idHandler")]
        public virtual unsafe long Get_id ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("get_id.()J", this, null);
            return __rm;
        }

        static Delegate GetGet_idHandler ()
        {
            if (cb_get_id == null)
                cb_get_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Get_id);
            return cb_get_id;
        }

        static long n_Get_id (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method so an override supplies the id.
            return __this.Get_id ();
        }

        [Register ("set_id", "(J)V", "GetSet_id_JHandler")]
        public virtual unsafe void Set_id (long _id)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The long id is the only argument to set_id.
            __args [0] = new JniArgumentValue (_id);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("set_id.(J)V", this, __args);
        }

        static Delegate GetSet_id_JHandler ()
        {
            if (cb_set_id_J == null)
                cb_set_id_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Set_id_J);
            return cb_set_id_J;
        }

        static void n_Set_id_J (IntPtr jnienv, IntPtr native__this, long _id)
        {
            global::Com.Evletia.Crasheye.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual setter so an override receives the id.
            __this.Set_id (_id);
        }

        /// <summary>
        /// Ties the managed type to the Java class by its JNI name; every Invoke call above looks
        /// up its method through this object by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/session/Session", typeof (Session));
    }
}
