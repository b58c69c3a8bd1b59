/*
 * Exposes a Java account-auth result object to C#: each public member forwards to the Java method
 * named in its Register attribute through the shared _members table, converting strings and object
 * references at the JNI boundary. Calls can also run the other way. When Java calls one of these
 * methods on an object whose managed type overrides it, the runtime asks the named Get…Handler for
 * a delegate. The matching n_ callback then finds the managed wrapper and calls the C# member.
 * Each handler delegate is built on first request and cached in a static field.
 */
using Android.Runtime;
using Galvorio.Torrelio.Common;
using Galvorio.Torrelio.Support.Feature.Result;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Galvorio.Torrelio.Support.Account.Result
{
    [Register("com/galvorio/torrelio/support/account/result/AccountAuthResult", DoNotGenerateAcw = true)]
    public class AccountAuthResult : AbstractAuthResult
    {
        /// <summary>
        /// Binds the Java class name to this managed type; every call below looks up its Java
        /// method in this table by name plus JNI signature, so each key string must match the Java
        /// declaration exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/support/account/result/AccountAuthResult", typeof(AccountAuthResult));

        /// <summary>
        /// Cached callback delegates, one per overridable Java method; each stays null until its
        /// handler is first requested.
        /// </summary>
        private static Delegate cb_getAccount;
        private static Delegate cb_fromJson_Ljava_lang_String_;
        private static Delegate cb_setAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_;
        private static Delegate cb_toJson;
        private static Delegate cb_toJsonObject;

        /// <summary>
        /// Raw JNI handle of the Java class, for code in this assembly that needs the class
        /// reference itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, identifies this binding's own Java class and managed type
        /// to the base wrapper.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base whether it adopts the
        /// passed reference or leaves it with the caller.
        /// </summary>
        protected AccountAuthResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AccountAuthResult() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance is already attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class lets a managed subclass get its own Java
            // peer type; SetHandle then adopts the local reference, and FinishCreateInstance runs
            // the Java no-argument constructor on it.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// On first request, builds the delegate Java is bound to for getAccount, wrapping
        /// n_GetAccount for invocation from native code; later calls return the cached one.
        /// </summary>
        private static Delegate GetGetAccountHandler()
        {
            if (cb_getAccount == null)
                cb_getAccount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAccount));
            return cb_getAccount;
        }

        /// <summary>
        /// Java-to-managed entry point: DoNotTransfer because the runtime still owns native__this,
        /// and ToLocalJniHandle hands Java a fresh local reference to the result.
        /// </summary>
        private static IntPtr n_GetAccount(IntPtr jnienv, IntPtr native__this)
        {
            AccountAuthResult self = Java.Lang.Object.GetObject<AccountAuthResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Account);
        }

        public virtual unsafe AuthAccount Account
        {
            // TransferLocalRef lets the wrapper take over and release the local reference Java
            // returned.
            [Register("getAccount", "()Lcom/galvorio/torrelio/support/account/result/AuthAccount;", "GetGetAccountHandler")]
            get { return Java.Lang.Object.GetObject<AuthAccount>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAccount.()Lcom/galvorio/torrelio/support/account/result/AuthAccount;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        private static Delegate GetFromJson_Ljava_lang_String_Handler()
        {
            if (cb_fromJson_Ljava_lang_String_ == null)
                cb_fromJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_FromJson_Ljava_lang_String_));
            return cb_fromJson_Ljava_lang_String_;
        }

        private static IntPtr n_FromJson_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AccountAuthResult self = Java.Lang.Object.GetObject<AccountAuthResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the string reference belongs to the calling Java frame, not to
            // this method.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.FromJson(p0));
        }

        [Register("fromJson", "(Ljava/lang/String;)Lcom/galvorio/torrelio/support/account/result/AccountAuthResult;", "GetFromJson_Ljava_lang_String_Handler")]
        public virtual unsafe AccountAuthResult FromJson(string p0)
        {
            // The new Java string is a local reference owned by this method, so the finally
            // deletes it even if the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One-slot argument array on the stack; slot order must match the parameter list
                // in the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("fromJson.(Ljava/lang/String;)Lcom/galvorio/torrelio/support/account/result/AccountAuthResult;", this, __args);
                return Java.Lang.Object.GetObject<AccountAuthResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static Delegate GetSetAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_Handler()
        {
            if (cb_setAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_ == null)
                cb_setAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_));
            return cb_setAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_;
        }

        private static void n_SetAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AccountAuthResult self = Java.Lang.Object.GetObject<AccountAuthResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AuthAccount p0 = Java.Lang.Object.GetObject<AuthAccount>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.SetAuthAccount(p0);
        }

        [Register("setAuthAccount", "(Lcom/galvorio/torrelio/support/account/result/AuthAccount;)V", "GetSetAuthAccount_Lcom_galvorio_torrelio_support_account_result_AuthAccount_Handler")]
        public virtual unsafe void SetAuthAccount(AuthAccount p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null account goes to Java as a null reference.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAuthAccount.(Lcom/galvorio/torrelio/support/account/result/AuthAccount;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the Java call returns, so its handle is not released
                // while Java may still be using it.
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJson));
            return cb_toJson;
        }

        private static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            AccountAuthResult self = Java.Lang.Object.GetObject<AccountAuthResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString gives Java a new local string reference built from the managed result.
            return JNIEnv.NewString(self.ToJson());
        }

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public virtual unsafe string ToJson()
        {
            // GetString copies the returned Java string into a managed one and, with
            // TransferLocalRef, frees its local reference.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetToJsonObjectHandler()
        {
            if (cb_toJsonObject == null)
                cb_toJsonObject = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJsonObject));
            return cb_toJsonObject;
        }

        private static IntPtr n_ToJsonObject(IntPtr jnienv, IntPtr native__this)
        {
            AccountAuthResult self = Java.Lang.Object.GetObject<AccountAuthResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.ToJsonObject());
        }

        /// <summary>
        /// Protected on the managed side, but Java code can still reach a managed override through
        /// n_ToJsonObject.
        /// </summary>
        [Register("toJsonObject", "()Lorg/json/JSONObject;", "GetToJsonObjectHandler")]
        protected virtual unsafe global::Org.Json.JSONObject ToJsonObject()
        {
            return Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceMethods.InvokeVirtualObjectMethod("toJsonObject.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
