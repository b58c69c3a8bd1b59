/*
 * Binds the Java sign-out request class to managed code. Constructing a SignOutReq creates the
 * Java object through the peer members, and ToJson asks that object for its JSON form through a
 * virtual JNI call. Calls also flow back from Java: when a managed subclass overrides ToJson, the
 * connector hands the runtime a cached delegate around n_ToJson, which finds the managed peer and
 * returns its JSON as a Java string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Galvorio.Torrelio.Core.Aidl;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Solreren {
    /// <summary>
    /// Managed peer of the Java sign-out request. It derives from Java.Lang.Object directly, unlike
    /// the response types, which go through ISolreRenRespEntity.
    /// </summary>
    [Register("com/galvorio/torrelio/support/api/entity/solreren/SignOutReq", DoNotGenerateAcw = true)]
    public class SignOutReq : Java.Lang.Object, IMessageEntity {
        /// <summary>
        /// Caches the JNI class and method lookups used by the constructor and ToJson.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/support/api/entity/solreren/SignOutReq", typeof(SignOutReq));

        /// <summary>
        /// Built on first use by GetToJsonHandler and reused after that.
        /// </summary>
        static Delegate cb_toJson;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected SignOutReq(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SignOutReq() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A handle already set means the Java object exists, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;
            // GetType() lets a managed subclass get its own Java type created.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Runtime-called connector named in the ToJson Register attribute, used when a subclass
        /// overrides ToJson.
        /// </summary>
        static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJson));
            return cb_toJson;
        }

        static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the caller's JNI frame owns native__this.
            var __this = Java.Lang.Object.GetObject<SignOutReq>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ToJson());
        }

        //
        // Summary:
        //     Convert the SignOutReq object into json strings.
        //
        // Returns:
        //     Return the object's json string.
        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public virtual unsafe string ToJson()
        {
            // Virtual call, so a Java override of toJson is the one that runs.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("toJson.()Ljava/lang/String;", this, null);
            // GetString copies the text and releases the transferred local reference.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
