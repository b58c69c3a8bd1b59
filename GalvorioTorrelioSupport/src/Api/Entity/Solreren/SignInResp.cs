/*
 * Binds a Java sign-in response class to managed code, so each Java string getter reads as a C#
 * property or method and can be overridden by a managed subclass. Reads go one way: a getter calls
 * the Java method by its JNI name and signature through InvokeStringGetter, which turns the
 * returned Java string into a managed one. Calls come back the other way when Java invokes a
 * getter on a managed subclass: the handler named in the Register attribute builds and caches a
 * delegate around an n_ callback, which finds the managed peer with GetThis and returns the value
 * as a new Java string. BuildSignInResp is the static factory that builds an instance from a
 * Bundle on the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Solreren {
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, since the Java class
    /// named here is bound rather than generated.
    /// </summary>
    [Register("com/galvorio/torrelio/support/api/entity/solreren/SignInResp", DoNotGenerateAcw = true)]
    public class SignInResp : ISolreRenRespEntity {
        /// <summary>
        /// Holds the JNI class reference and caches the method lookups, keyed by "name.signature"
        /// strings; every Java call in this class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/support/api/entity/solreren/SignInResp", typeof(SignInResp));

        /// <summary>
        /// One cached callback delegate per bound getter; each stays null until its Get...Handler
        /// first runs, and is then reused.
        /// </summary>
        static Delegate cb_getAccessToken;
        static Delegate cb_getCountryCode;
        static Delegate cb_getGender;
        static Delegate cb_getLoginUserName;
        static Delegate cb_getOpenId;
        static Delegate cb_getPhotoUrl;
        static Delegate cb_getScopeUri;
        static Delegate cb_getServiceAuthCode;
        static Delegate cb_getServiceCountryCode;
        static Delegate cb_getUid;
        static Delegate cb_getUserStatus;
        static Delegate cb_getmUnionID;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the peer members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports the bound Java class and managed type so the
        /// runtime can tell this binding apart from a managed subclass of it.
        /// </summary>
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
        /// Wraps an existing Java object; transfer says whether this peer takes over the JNI
        /// reference or leaves it to the caller.
        /// </summary>
        protected SignInResp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SignInResp() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A nonzero handle means the Java object already exists, so creating a second one here
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() rather than the bound type lets a managed subclass have its own
            // Java type instantiated.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The peer takes ownership of the local reference returned by StartCreateInstance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs only after SetHandle, so construction finishes on an object that already
            // carries its handle.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// id is the cached-lookup key "javaName.signature"; the call is virtual, so a Java-side
        /// override wins, and TransferLocalRef lets GetString release the local reference once it
        /// has copied the text.
        /// </summary>
        static unsafe string InvokeStringGetter(SignInResp target, string id)
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(id, target, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// DoNotTransfer because native__this is a reference owned by the calling JNI frame, not by
        /// the peer.
        /// </summary>
        static SignInResp GetThis(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<SignInResp>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Connector named in the AccessToken Register attribute; the runtime calls it to get the
        /// delegate it registers as the native method when a managed subclass overrides the getter.
        /// </summary>
        static Delegate GetGetAccessTokenHandler()
        {
            if (cb_getAccessToken == null)
                cb_getAccessToken = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAccessToken));
            return cb_getAccessToken;
        }

        /// <summary>
        /// Entry point from Java: reads the managed property, so an override runs, and returns it
        /// to Java as a freshly created Java string.
        /// </summary>
        static IntPtr n_GetAccessToken(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).AccessToken);
        }

        public virtual string AccessToken {
            // The third Register argument names the connector above; the first two must match the
            // Java method exactly or the JNI lookup fails at call time.
            [Register("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
            get { return InvokeStringGetter(this, "getAccessToken.()Ljava/lang/String;"); }
        }

        static Delegate GetGetCountryCodeHandler()
        {
            if (cb_getCountryCode == null)
                cb_getCountryCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCountryCode));
            return cb_getCountryCode;
        }

        static IntPtr n_GetCountryCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).CountryCode);
        }

        /// <summary>
        /// Same call and callback chain as AccessToken, bound to the Java getCountryCode method.
        /// </summary>
        public virtual string CountryCode {
            [Register("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
            get { return InvokeStringGetter(this, "getCountryCode.()Ljava/lang/String;"); }
        }

        static Delegate GetGetGenderHandler()
        {
            if (cb_getGender == null)
                cb_getGender = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGender));
            return cb_getGender;
        }

        static IntPtr n_GetGender(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).Gender);
        }

        public virtual string Gender {
            [Register("getGender", "()Ljava/lang/String;", "GetGetGenderHandler")]
            get { return InvokeStringGetter(this, "getGender.()Ljava/lang/String;"); }
        }

        static Delegate GetGetLoginUserNameHandler()
        {
            if (cb_getLoginUserName == null)
                cb_getLoginUserName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLoginUserName));
            return cb_getLoginUserName;
        }

        static IntPtr n_GetLoginUserName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).LoginUserName);
        }

        public virtual string LoginUserName {
            [Register("getLoginUserName", "()Ljava/lang/String;", "GetGetLoginUserNameHandler")]
            get { return InvokeStringGetter(this, "getLoginUserName.()Ljava/lang/String;"); }
        }

        /// <summary>
        /// The cached-delegate pattern repeats for every getter; each cb_ field pairs with exactly
        /// one n_ callback.
        /// </summary>
        static Delegate GetGetOpenIdHandler()
        {
            if (cb_getOpenId == null)
                cb_getOpenId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOpenId));
            return cb_getOpenId;
        }

        static IntPtr n_GetOpenId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).OpenId);
        }

        //
        // Summary:
        //     Obtain OpenID.
        //
        // Returns:
        //     Returns the OpenID.
        public virtual string OpenId {
            // The lookup key is the Java method name and signature joined by a dot, the format
            // InvokeStringGetter expects.
            [Register("getOpenId", "()Ljava/lang/String;", "GetGetOpenIdHandler")]
            get { return InvokeStringGetter(this, "getOpenId.()Ljava/lang/String;"); }
        }

        static Delegate GetGetPhotoUrlHandler()
        {
            if (cb_getPhotoUrl == null)
                cb_getPhotoUrl = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPhotoUrl));
            return cb_getPhotoUrl;
        }

        static IntPtr n_GetPhotoUrl(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).PhotoUrl);
        }

        public virtual string PhotoUrl {
            [Register("getPhotoUrl", "()Ljava/lang/String;", "GetGetPhotoUrlHandler")]
            get { return InvokeStringGetter(this, "getPhotoUrl.()Ljava/lang/String;"); }
        }

        static Delegate GetGetScopeUriHandler()
        {
            if (cb_getScopeUri == null)
                cb_getScopeUri = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetScopeUri));
            return cb_getScopeUri;
        }

        static IntPtr n_GetScopeUri(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).ScopeUri);
        }

        public virtual string ScopeUri {
            [Register("getScopeUri", "()Ljava/lang/String;", "GetGetScopeUriHandler")]
            get { return InvokeStringGetter(this, "getScopeUri.()Ljava/lang/String;"); }
        }

        static Delegate GetGetServiceAuthCodeHandler()
        {
            if (cb_getServiceAuthCode == null)
                cb_getServiceAuthCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetServiceAuthCode));
            return cb_getServiceAuthCode;
        }

        static IntPtr n_GetServiceAuthCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).ServiceAuthCode);
        }

        public virtual string ServiceAuthCode {
            [Register("getServiceAuthCode", "()Ljava/lang/String;", "GetGetServiceAuthCodeHandler")]
            get { return InvokeStringGetter(this, "getServiceAuthCode.()Ljava/lang/String;"); }
        }

        static Delegate GetGetServiceCountryCodeHandler()
        {
            if (cb_getServiceCountryCode == null)
                cb_getServiceCountryCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetServiceCountryCode));
            return cb_getServiceCountryCode;
        }

        static IntPtr n_GetServiceCountryCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).ServiceCountryCode);
        }

        public virtual string ServiceCountryCode {
            [Register("getServiceCountryCode", "()Ljava/lang/String;", "GetGetServiceCountryCodeHandler")]
            get { return InvokeStringGetter(this, "getServiceCountryCode.()Ljava/lang/String;"); }
        }

        static Delegate GetGetUidHandler()
        {
            if (cb_getUid == null)
                cb_getUid = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUid));
            return cb_getUid;
        }

        static IntPtr n_GetUid(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).Uid);
        }

        /// <summary>
        /// Uid comes back from Java as a string, as its JNI signature ()Ljava/lang/String; shows.
        /// </summary>
        public virtual string Uid {
            [Register("getUid", "()Ljava/lang/String;", "GetGetUidHandler")]
            get { return InvokeStringGetter(this, "getUid.()Ljava/lang/String;"); }
        }

        static Delegate GetGetUserStatusHandler()
        {
            if (cb_getUserStatus == null)
                cb_getUserStatus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUserStatus));
            return cb_getUserStatus;
        }

        static IntPtr n_GetUserStatus(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetThis(jnienv, native__this).UserStatus);
        }

        public virtual string UserStatus {
            [Register("getUserStatus", "()Ljava/lang/String;", "GetGetUserStatusHandler")]
            get { return InvokeStringGetter(this, "getUserStatus.()Ljava/lang/String;"); }
        }

        //
        // Summary:
        //     Parse and construct SignInResp from the given bundle.
        //
        // Parameters:
        //   p0:
        //     It contains the data to parse.
        //
        // Returns:
        //     SignInResp
        [Register("buildSignInResp", "(Landroid/os/Bundle;)Lcom/galvorio/torrelio/support/api/entity/solreren/SignInResp;", "")]
        public static unsafe SignInResp BuildSignInResp(Android.OS.Bundle p0)
        {
            // Full static method key; the return part of the signature fixes the Java result type
            // as SignInResp.
            const string __id = "buildSignInResp.(Landroid/os/Bundle;)Lcom/galvorio/torrelio/support/api/entity/solreren/SignInResp;";
            try {
                // A single-slot argument buffer on the stack, matching the one Bundle parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null bundle is passed to Java as a null JNI reference rather than rejected
                // here.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Static call, so no instance and no virtual dispatch are involved.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the returned Java object in a managed peer, which takes over the local
                // reference.
                return Java.Lang.Object.GetObject<SignInResp>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the bundle's managed wrapper reachable until the Java call returns, so its
                // handle stays valid during the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Connector for getmUnionID; unlike the other getters, this one binds to a method, not a
        /// property.
        /// </summary>
        static Delegate GetGetmUnionIDHandler()
        {
            if (cb_getmUnionID == null)
                cb_getmUnionID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetmUnionID));
            return cb_getmUnionID;
        }

        static IntPtr n_GetmUnionID(IntPtr jnienv, IntPtr native__this)
        {
            // Calls the managed method, so an override in a subclass supplies the value Java
            // receives.
            return JNIEnv.NewString(GetThis(jnienv, native__this).GetmUnionID());
        }

        [Register("getmUnionID", "()Ljava/lang/String;", "GetGetmUnionIDHandler")]
        public virtual string GetmUnionID()
        {
            // Same string-getter path as the properties, keyed by getmUnionID and its signature.
            return InvokeStringGetter(this, "getmUnionID.()Ljava/lang/String;");
        }
    }
}
