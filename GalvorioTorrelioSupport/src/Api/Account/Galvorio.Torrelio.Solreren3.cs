/*
 * Wraps a Java AccountGetTokenOptions object so that C# code can read and write its account name
 * and its from-get-token flag, build it from a JSONObject, and turn it back into one. Each
 * property accessor and method passes its call to the Java object through the shared _members
 * table, converting strings and objects across JNI. The static n_ methods run the other way: when
 * Java calls one of these methods, they find the managed wrapper and run its C# member, so a C#
 * override is used. Each Get...Handler method builds its callback delegate on first use and keeps
 * it in a static field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Account {
    [Register("com/galvorio/torrelio/support/api/account/AccountGetTokenOptions", DoNotGenerateAcw = true)]
    public class AccountGetTokenOptions : Java.Lang.Object
    {
        /// <summary>
        /// Every Java call in this class goes through this table of peer members, found by the Java
        /// class name; class_ref and ThresholdClass both return its JNI class handle.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/support/api/account/AccountGetTokenOptions", typeof(AccountGetTokenOptions));

        /// <summary>
        /// These fields are filled on first request by the matching Get...Handler method and reused
        /// after that; they start out null.
        /// </summary>
        static Delegate cb_getAccountName;
        static Delegate cb_setAccountName_Ljava_lang_String_;
        static Delegate cb_isFromGetToken;
        static Delegate cb_setFromGetToken_Z;
        static Delegate cb_toJsonObject;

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

        /// <summary>
        /// Wraps a Java reference that already exists instead of creating a new Java object;
        /// transfer decides whether the wrapper takes ownership of that reference.
        /// </summary>
        protected AccountGetTokenOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Z)V", "")]
        public unsafe AccountGetTokenOptions(string p0, bool p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;Z)V";

            // If a Java peer is already attached after base construction, the constructor returns
            // so that no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // This local string reference belongs to the constructor, so the finally block deletes
            // it even if creating the instance throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                // Creation takes two steps. In between, the returned local reference is attached
                // to this wrapper with TransferLocalRef, so the wrapper owns it before
                // FinishCreateInstance runs.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetGetAccountNameHandler()
        {
            if (cb_getAccountName == null)
                cb_getAccountName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAccountName));
            return cb_getAccountName;
        }

        /// <summary>
        /// Java calls this when it invokes getAccountName. It finds the existing wrapper without
        /// taking ownership of the Java this, reads AccountName (an override if there is one), and
        /// returns a new Java string as a local reference.
        /// </summary>
        static IntPtr n_GetAccountName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AccountGetTokenOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AccountName);
        }

        static Delegate GetSetAccountName_Ljava_lang_String_Handler()
        {
            if (cb_setAccountName_Ljava_lang_String_ == null)
                cb_setAccountName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAccountName_Ljava_lang_String_));
            return cb_setAccountName_Ljava_lang_String_;
        }

        static void n_SetAccountName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AccountGetTokenOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference belongs to the Java caller, so it is read with
            // DoNotTransfer and not freed here.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AccountName = p0;
        }

        public virtual unsafe string AccountName {
            [Register("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
            get {
                const string __id = "getAccountName.()Ljava/lang/String;";
                // This calls the Java virtual method getAccountName. TransferLocalRef on the next
                // line frees the returned local reference once it has been converted to a C#
                // string.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAccountName", "(Ljava/lang/String;)V", "GetSetAccountName_Ljava_lang_String_Handler")]
            set {
                const string __id = "setAccountName.(Ljava/lang/String;)V";
                // The setter makes a local Java string for the argument and always frees it in
                // finally, even if the Java setter throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetIsFromGetTokenHandler()
        {
            if (cb_isFromGetToken == null)
                cb_isFromGetToken = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsFromGetToken));
            return cb_isFromGetToken;
        }

        static bool n_IsFromGetToken(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AccountGetTokenOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same route as n_GetAccountName, but a bool goes back to Java directly, so no
            // reference is created.
            return __this.FromGetToken;
        }

        static Delegate GetSetFromGetToken_ZHandler()
        {
            if (cb_setFromGetToken_Z == null)
                cb_setFromGetToken_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetFromGetToken_Z));
            return cb_setFromGetToken_Z;
        }

        static void n_SetFromGetToken_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<AccountGetTokenOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FromGetToken = p0;
        }

        public virtual unsafe bool FromGetToken {
            [Register("isFromGetToken", "()Z", "GetIsFromGetTokenHandler")]
            get {
                const string __id = "isFromGetToken.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
            [Register("setFromGetToken", "(Z)V", "GetSetFromGetToken_ZHandler")]
            set {
                const string __id = "setFromGetToken.(Z)V";
                // A bool argument is passed by value and creates no local reference, so unlike the
                // AccountName setter no try/finally is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        [Register("fromJsonObject", "(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/api/account/AccountGetTokenOptions;", "")]
        public static unsafe AccountGetTokenOptions FromJsonObject(Org.Json.JSONObject p0)
        {
            const string __id = "fromJsonObject.(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/api/account/AccountGetTokenOptions;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null JSONObject is passed to Java as a zero handle and is not rejected here.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<AccountGetTokenOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive keeps p0 from being collected until the Java call returns, so its
                // handle stays valid during the call.
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetToJsonObjectHandler()
        {
            if (cb_toJsonObject == null)
                cb_toJsonObject = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJsonObject));
            return cb_toJsonObject;
        }

        static IntPtr n_ToJsonObject(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AccountGetTokenOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed result into a local JNI handle that the Java caller receives as
            // the return value.
            return JNIEnv.ToLocalJniHandle(__this.ToJsonObject());
        }

        [Register("toJsonObject", "()Lorg/json/JSONObject;", "GetToJsonObjectHandler")]
        public virtual unsafe Org.Json.JSONObject ToJsonObject()
        {
            const string __id = "toJsonObject.()Lorg/json/JSONObject;";
            // This runs the Java toJsonObject, which may be a subclass override. The returned
            // local reference is handed to the new JSONObject wrapper.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
