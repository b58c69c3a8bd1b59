/*
 * Gives managed code the Java session manager singleton: Instance fetches the shared Java object,
 * whose Java methods createAndSaveNewSession, startSession, findUnSendSessions,
 * sendSessionBlocking and deleteSessions are called with an Android Context and, where needed, a
 * session type or a MergeSession. Results come back as a bool, a MergeSession wrapper or an int
 * foreground state to compare with the Foreground constants. Every method pairs a managed call
 * through the shared _members table with a static n_ callback and a cached delegate, so Java calls
 * on a managed subclass reach its override. The wrapper holds no instance fields, so all state
 * stays on the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Evletia.Crasheye.Session
{
    [Register ("com/evletia/crasheye/session/SessionManager", DoNotGenerateAcw=true)]
    public class SessionManager : Java.Lang.Object
    {
        /// <summary>
        /// Foreground returns a bare int, and these constants name its values 0, 1 and 2; as consts
        /// they are compiled into calling code, so they must match the Java fields named in
        /// Register.
        /// </summary>
        [Register ("FOREGROUND_FALSE")]
        public const int ForegroundFalse = (int) 2;

        [Register ("FOREGROUND_TRUE")]
        public const int ForegroundTrue = (int) 1;

        [Register ("FOREGROUND_UNKNOWN")]
        public const int ForegroundUnknown = (int) 0;

        /// <summary>
        /// Also a const copied into callers at build time, so a change to the Java field is only
        /// seen once this number is changed here too.
        /// </summary>
        [Register ("SYNC_INTERVAL")]
        public const long SyncInterval = (long) 1800000;

        /// <summary>
        /// JNI handle of the Java class, shared by every instance through the static _members.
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
        /// Lets the base class know which Java class and managed type declare these members, so
        /// calls from a managed subclass can be told apart.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor: managed code gets an instance from Instance or from the runtime
        /// wrapping an existing Java reference.
        /// </summary>
        protected SessionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegate, made on the first call to GetGetForegroundHandler and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_getForeground;

        /// <summary>
        /// Read-only because Java exposes only getForeground; the int is returned as is, to be
        /// compared with the Foreground constants above.
        /// </summary>
        public virtual unsafe int Foreground {
            [Register ("getForeground", "()I", "GetGetForegroundHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getForeground.()I", this, null);
                return __rm;
            }
        }

        static Delegate GetGetForegroundHandler ()
        {
            if (cb_getForeground == null)
                cb_getForeground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetForeground);
            return cb_getForeground;
        }

        static int n_GetForeground (IntPtr jnienv, IntPtr native__this)
        {
            // Borrows the caller's reference with DoNotTransfer and finds the managed peer for
            // that Java object.
            global::Com.Evletia.Crasheye.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Foreground;
        }

        /// <summary>
        /// Calls the static getInstance on every read, so no copy is kept here; GetObject returns
        /// the managed peer already registered for that Java object, if any, otherwise wraps the
        /// returned local reference and takes ownership of it.
        /// </summary>
        public static unsafe global::Com.Evletia.Crasheye.Session.SessionManager Instance {
            [Register ("getInstance", "()Lcom/evletia/crasheye/session/SessionManager;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/evletia/crasheye/session/SessionManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_createAndSaveNewSession_Landroid_content_Context_I;

        [Register ("createAndSaveNewSession", "(Landroid/content/Context;I)V", "GetCreateAndSaveNewSession_Landroid_content_Context_IHandler")]
        public virtual unsafe void CreateAndSaveNewSession (global::Android.Content.Context context, int sessionType)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context becomes IntPtr.Zero, which the Java method receives as a null
                // Context.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // sessionType is passed unchecked as a plain int.
                __args [1] = new JniArgumentValue (sessionType);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("createAndSaveNewSession.(Landroid/content/Context;I)V", this, __args);
            } finally {
                // Keeps the context wrapper reachable until the JNI call returns, so its handle
                // stays valid for the Java side.
                GC.KeepAlive (context);
            }
        }

        static Delegate GetCreateAndSaveNewSession_Landroid_content_Context_IHandler ()
        {
            // Creates the delegate once; later calls return the cached one.
            if (cb_createAndSaveNewSession_Landroid_content_Context_I == null)
                cb_createAndSaveNewSession_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CreateAndSaveNewSession_Landroid_content_Context_I);
            return cb_createAndSaveNewSession_Landroid_content_Context_I;
        }

        static void n_CreateAndSaveNewSession_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int sessionType)
        {
            global::Com.Evletia.Crasheye.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each object argument is wrapped with DoNotTransfer, since its reference belongs to
            // the Java caller.
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            __this.CreateAndSaveNewSession (context, sessionType);
        }

        static Delegate cb_deleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_;

        [Register ("deleteSessions", "(Landroid/content/Context;Lcom/evletia/crasheye/session/MergeSession;)Z", "GetDeleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_Handler")]
        public virtual unsafe bool DeleteSessions (global::Android.Content.Context context, global::Com.Evletia.Crasheye.Session.MergeSession mergeSession)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // mergeSession is passed the same way; a null one reaches Java as null.
                __args [1] = new JniArgumentValue ((mergeSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mergeSession).Handle);
                // The Java boolean result is returned unchanged to the caller.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("deleteSessions.(Landroid/content/Context;Lcom/evletia/crasheye/session/MergeSession;)Z", this, __args);
                return __rm;
            } finally {
                // Both wrappers are kept alive until the call ends, since their handles were read
                // before it.
                GC.KeepAlive (context);
                GC.KeepAlive (mergeSession);
            }
        }

        static Delegate GetDeleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_Handler ()
        {
            // Same lazy caching as the other handlers, keyed to the deleteSessions signature.
            if (cb_deleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_ == null)
                cb_deleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_DeleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_);
            return cb_deleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_;
        }

        static bool n_DeleteSessions_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_mergeSession)
        {
            global::Com.Evletia.Crasheye.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            global::Com.Evletia.Crasheye.Session.MergeSession mergeSession = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.MergeSession> (native_mergeSession, JniHandleOwnership.DoNotTransfer);
            // The override's result is returned to Java as its boolean.
            bool __ret = __this.DeleteSessions (context, mergeSession);
            return __ret;
        }

        static Delegate cb_findUnSendSessions_Landroid_content_Context_;

        [Register ("findUnSendSessions", "(Landroid/content/Context;)Lcom/evletia/crasheye/session/MergeSession;", "GetFindUnSendSessions_Landroid_content_Context_Handler")]
        public virtual unsafe global::Com.Evletia.Crasheye.Session.MergeSession FindUnSendSessions (global::Android.Content.Context context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findUnSendSessions.(Landroid/content/Context;)Lcom/evletia/crasheye/session/MergeSession;", this, __args);
                // TransferLocalRef lets the MergeSession wrapper own the returned reference, or
                // reuse an existing peer; a null from Java gives a null result.
                return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.MergeSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }

        static Delegate GetFindUnSendSessions_Landroid_content_Context_Handler ()
        {
            if (cb_findUnSendSessions_Landroid_content_Context_ == null)
                cb_findUnSendSessions_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindUnSendSessions_Landroid_content_Context_);
            return cb_findUnSendSessions_Landroid_content_Context_;
        }

        static IntPtr n_FindUnSendSessions_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::Com.Evletia.Crasheye.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed result into a new local reference for the Java
            // caller, or IntPtr.Zero when the override returns null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindUnSendSessions (context));
            return __ret;
        }

        static Delegate cb_sendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_;

        /// <summary>
        /// Runs on the calling thread until the Java method returns, then passes back its boolean
        /// unchanged.
        /// </summary>
        [Register ("sendSessionBlocking", "(Landroid/content/Context;Lcom/evletia/crasheye/session/MergeSession;)Z", "GetSendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_Handler")]
        public virtual unsafe bool SendSessionBlocking (global::Android.Content.Context context, global::Com.Evletia.Crasheye.Session.MergeSession mergeSession)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((mergeSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mergeSession).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sendSessionBlocking.(Landroid/content/Context;Lcom/evletia/crasheye/session/MergeSession;)Z", this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (mergeSession);
            }
        }

        static Delegate GetSendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_Handler ()
        {
            // Shares the _JniMarshal_PPLL_Z shape with deleteSessions, since both take two objects
            // and return a boolean.
            if (cb_sendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_ == null)
                cb_sendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_);
            return cb_sendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_;
        }

        static bool n_SendSessionBlocking_Landroid_content_Context_Lcom_evletia_crasheye_session_MergeSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_mergeSession)
        {
            global::Com.Evletia.Crasheye.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            global::Com.Evletia.Crasheye.Session.MergeSession mergeSession = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.MergeSession> (native_mergeSession, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual method so a managed override handles the call.
            bool __ret = __this.SendSessionBlocking (context, mergeSession);
            return __ret;
        }

        static Delegate cb_startSession_Landroid_content_Context_;

        /// <summary>
        /// Passes only the context; this wrapper keeps no fields of its own, so nothing here
        /// records that a session was started.
        /// </summary>
        [Register ("startSession", "(Landroid/content/Context;)V", "GetStartSession_Landroid_content_Context_Handler")]
        public virtual unsafe void StartSession (global::Android.Content.Context context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("startSession.(Landroid/content/Context;)V", this, __args);
            } finally {
                // Holds the context wrapper until startSession has returned.
                GC.KeepAlive (context);
            }
        }

        static Delegate GetStartSession_Landroid_content_Context_Handler ()
        {
            if (cb_startSession_Landroid_content_Context_ == null)
                cb_startSession_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartSession_Landroid_content_Context_);
            return cb_startSession_Landroid_content_Context_;
        }

        static void n_StartSession_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::Com.Evletia.Crasheye.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method so a subclass override runs for Java's call.
            __this.StartSession (context);
        }

        /// <summary>
        /// Ties the managed type to the Java class by its JNI name; every Invoke call above finds
        /// its Java method through this object by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/session/SessionManager", typeof (SessionManager));
    }
}
