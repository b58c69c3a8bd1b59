/*
 * Exposes a Java response object to .NET through JNI, with four read-write members: a list of
 * Document entries and three strings. Managed getters and setters call the Java getters and
 * setters by name and signature through the static _members table. Around each call they convert
 * lists and strings to and from JNI local references. The reverse path runs through the static
 * handler methods, whose cached delegates let Java calls on an instance reach the managed property
 * of its .NET peer. Every member lookup depends on _members, which binds the Java class name to
 * this managed type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo
{
    /// <summary>
    /// Register maps this class to its Java class name; DoNotGenerateAcw means no extra Java
    /// wrapper class is produced, so the existing Java class is used as is.
    /// </summary>
    [Register("com/galvorio/torrelio/mlsdk/document/internal/client/bo/RemoteOcrDocumentResponse", DoNotGenerateAcw = true)]
    public class RemoteOcrDocumentResponse : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class, taken from _members; it hides the inherited class_ref
        /// so code here resolves against this class and not java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own _members makes the base Java.Lang.Object resolve methods on
        /// this Java class rather than on its parent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Class handle that the base Java.Lang.Object uses to tell calls aimed at this binding
        /// from calls on a managed subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ManagedPeerType is the typeof(RemoteOcrDocumentResponse) passed when _members was built.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected RemoteOcrDocumentResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a fresh Java instance through its no-argument constructor and ties it to this
        /// wrapper.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe RemoteOcrDocumentResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java side already built the object and is activating
            // this managed peer, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try
            {
                // StartCreateInstance and FinishCreateInstance together allocate and construct the
                // Java object for GetType(). SetHandle between them binds this wrapper and takes
                // over the local reference, so the three calls must stay in this order.
                var __st = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__st.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getDocs; built on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_getDocs;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Docs getter, so the runtime can fetch it when
        /// binding Java's getDocs to managed code. The null check keeps one shared delegate.
        /// </summary>
        static Delegate GetGetDocsHandler()
        {
            if (cb_getDocs == null)
                cb_getDocs = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDocs);
            return cb_getDocs;
        }

        /// <summary>
        /// Entry point for Java calls: finds the managed peer of native__this without taking its
        /// reference, reads Docs, and returns the list as a new local reference for the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetDocs(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Document>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Docs);
        }
#pragma warning restore 0169

        static Delegate cb_setDocs_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetSetDocs_Ljava_util_List_Handler()
        {
            if (cb_setDocs_Ljava_util_List_ == null)
                cb_setDocs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDocs_Ljava_util_List_);
            return cb_setDocs_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the incoming Java list without taking ownership, since the caller still owns
        /// native_p0, then routes it through the Docs setter, which a subclass may override.
        /// </summary>
        static void n_SetDocs_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Document> p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Document>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Docs = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Document entries held by the Java object; each get and set is a JNI call, so
        /// nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Document> Docs
        {
            [Register("getDocs", "()Ljava/util/List;", "GetGetDocsHandler")]
            get
            {
                // Key made of the Java method name and its JNI signature; _members uses it to find
                // the method.
                const string __id = "getDocs.()Ljava/util/List;";
                try
                {
                    // The Java result arrives as a local reference; TransferLocalRef lets the
                    // wrapper release it, so each call leaves no reference behind.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Document>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            [Register("setDocs", "(Ljava/util/List;)V", "GetSetDocs_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setDocs.(Ljava/util/List;)V";
                // Converts the managed list into a Java list local reference before the call; the
                // finally block deletes it even if the Java setter throws.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Document>.ToLocalJniHandle(value);
                try
                {
                    // One-slot argument array on the stack, matching the single List parameter in
                    // the signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps value reachable until the Java call has finished, so its Java peer
                    // cannot be collected while Java still uses it.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same lazy cache pattern as cb_getDocs, here for getRequestId.
        /// </summary>
        static Delegate cb_getRequestId;
#pragma warning disable 0169
        static Delegate GetGetRequestIdHandler()
        {
            if (cb_getRequestId == null)
                cb_getRequestId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRequestId);
            return cb_getRequestId;
        }

        static IntPtr n_GetRequestId(IntPtr jnienv, IntPtr native__this)
        {
            // Returns RequestId to the Java caller as a new Java string local reference.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestId);
        }
#pragma warning restore 0169

        static Delegate cb_setRequestId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetRequestId_Ljava_lang_String_Handler()
        {
            if (cb_setRequestId_Ljava_lang_String_ == null)
                cb_setRequestId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRequestId_Ljava_lang_String_);
            return cb_setRequestId_Ljava_lang_String_;
        }

        static void n_SetRequestId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java string into a managed string without deleting native_p0, which the
            // caller owns.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RequestId = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Request identifier string held by the Java object, read and written through JNI on every
        /// access.
        /// </summary>
        public virtual unsafe string RequestId
        {
            [Register("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
            get
            {
                const string __id = "getRequestId.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef releases the returned Java string reference once its text
                    // has been read into the managed string.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            [Register("setRequestId", "(Ljava/lang/String;)V", "GetSetRequestId_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setRequestId.(Ljava/lang/String;)V";
                // NewString makes a Java string local reference; the finally block deletes it
                // after the call, so repeated sets do not pile up local references.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazily built delegate for Java calls of getRetCode.
        /// </summary>
        static Delegate cb_getRetCode;
#pragma warning disable 0169
        static Delegate GetGetRetCodeHandler()
        {
            if (cb_getRetCode == null)
                cb_getRetCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRetCode);
            return cb_getRetCode;
        }

        static IntPtr n_GetRetCode(IntPtr jnienv, IntPtr native__this)
        {
            // Hands RetCode back to Java as a new string local reference.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RetCode);
        }
#pragma warning restore 0169

        static Delegate cb_setRetCode_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetRetCode_Ljava_lang_String_Handler()
        {
            if (cb_setRetCode_Ljava_lang_String_ == null)
                cb_setRetCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRetCode_Ljava_lang_String_);
            return cb_setRetCode_Ljava_lang_String_;
        }

        static void n_SetRetCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The caller keeps ownership of native_p0, so only its text is read here.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RetCode = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Return code of the response, held as a string rather than a number; marshalled the same
        /// way as RequestId.
        /// </summary>
        public virtual unsafe string RetCode
        {
            [Register("getRetCode", "()Ljava/lang/String;", "GetGetRetCodeHandler")]
            get
            {
                const string __id = "getRetCode.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The local reference to the returned string is released by TransferLocalRef.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            [Register("setRetCode", "(Ljava/lang/String;)V", "GetSetRetCode_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setRetCode.(Ljava/lang/String;)V";
                // Local string reference is created for the call and deleted in the finally block
                // below.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazily built delegate for Java calls of getRetMsg.
        /// </summary>
        static Delegate cb_getRetMsg;
#pragma warning disable 0169
        static Delegate GetGetRetMsgHandler()
        {
            if (cb_getRetMsg == null)
                cb_getRetMsg = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRetMsg);
            return cb_getRetMsg;
        }

        static IntPtr n_GetRetMsg(IntPtr jnienv, IntPtr native__this)
        {
            // Hands RetMsg back to Java as a new string local reference.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RetMsg);
        }
#pragma warning restore 0169

        static Delegate cb_setRetMsg_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetRetMsg_Ljava_lang_String_Handler()
        {
            if (cb_setRetMsg_Ljava_lang_String_ == null)
                cb_setRetMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRetMsg_Ljava_lang_String_);
            return cb_setRetMsg_Ljava_lang_String_;
        }

        static void n_SetRetMsg_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.RemoteOcrDocumentResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RetMsg = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Message string that accompanies RetCode, marshalled the same way as the other two
        /// strings.
        /// </summary>
        public virtual unsafe string RetMsg
        {
            [Register("getRetMsg", "()Ljava/lang/String;", "GetGetRetMsgHandler")]
            get
            {
                const string __id = "getRetMsg.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            [Register("setRetMsg", "(Ljava/lang/String;)V", "GetSetRetMsg_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setRetMsg.(Ljava/lang/String;)V";
                // Like the other setters, the Java string made here is deleted in finally whether
                // or not the call throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java class path to this managed type; every member above resolves classes and
        /// methods through it, and static initialization sets it up before its first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/document/internal/client/bo/RemoteOcrDocumentResponse", typeof(RemoteOcrDocumentResponse));
    }
}
