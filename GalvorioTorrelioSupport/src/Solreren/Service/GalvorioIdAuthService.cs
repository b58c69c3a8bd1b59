/*
 * Wraps a Java object that implements the GalvorioIdAuthService interface so managed code can call
 * its sign-in, silent sign-in, authorization cancel, sign-out and configuration methods through
 * JNI. The constructor checks the handle against the Java interface and keeps a global reference
 * to the object's concrete class. Each managed method looks up its Java method ID on that class
 * the first time it is called, turns string arguments into temporary Java strings, makes the call
 * through JNIEnv and wraps any returned object. The static n_ methods handle calls in the other
 * direction: they find the managed peer of a Java object and forward to its interface member,
 * while the Get...Handler methods create and cache the delegates for them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Solreren.Service
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.service']/interface[@name='GalvorioIdAuthService']"
	[Register ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthService", DoNotGenerateAcw=true)]
	internal class IGalvorioIdAuthServiceInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService, global::Galvorio.Torrelio.Support.Feature.Service.IAuthService, global::Galvorio.Torrelio.Common.IGalvorioApiInterface {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class.
		/// Every method ID below is resolved against it. It is set in the constructor, released in
		/// Dispose and reset to zero there.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface class, taken from _members. Validate uses it for its
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the concrete class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer state exists. A valid handle comes
		/// back unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.support.solreren.service.GalvorioIdAuthService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows mean a second Dispose call does not delete
			// the same global reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvorioIdAuthServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is then deleted so it does not stay in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed callback, created on first request and then shared by
		/// all instances.
		/// </summary>
		static Delegate cb_getSignInIntent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate only once. Later requests return the cached one.
		/// </summary>
		static Delegate GetGetSignInIntent_Ljava_lang_String_Handler ()
		{
			if (cb_getSignInIntent_Ljava_lang_String_ == null)
				cb_getSignInIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSignInIntent_Ljava_lang_String_);
			return cb_getSignInIntent_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls: it resolves the managed peer with DoNotTransfer because the
		/// calling frame still owns the handle. The result goes back to Java as a fresh local
		/// reference made by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetSignInIntent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSignInIntent (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call. It is per instance because it depends on class_ref, the class
		/// of this particular object.
		/// </summary>
		IntPtr id_getSignInIntent_Ljava_lang_String_;
		public unsafe global::Android.Content.Intent GetSignInIntent (string p0)
		{
			if (id_getSignInIntent_Ljava_lang_String_ == IntPtr.Zero)
				id_getSignInIntent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSignInIntent", "(Ljava/lang/String;)Landroid/content/Intent;");
			// The Java string is a local reference that this method owns, so it is deleted once
			// the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the returned local reference to the wrapper, which then
			// becomes responsible for releasing it.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getSignInIntent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_silentSignIn;
#pragma warning disable 0169
		static Delegate GetSilentSignInHandler ()
		{
			if (cb_silentSignIn == null)
				cb_silentSignIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SilentSignIn);
			return cb_silentSignIn;
		}

		static IntPtr n_SilentSignIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SilentSignIn ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Has its own cache, separate from the string overload, because JNI picks an overload by
		/// name plus signature.
		/// </summary>
		IntPtr id_silentSignIn;
		public global::Galvorio.Hmf.Tasks.Task SilentSignIn ()
		{
			if (id_silentSignIn == IntPtr.Zero)
				id_silentSignIn = JNIEnv.GetMethodID (class_ref, "silentSignIn", "()Lcom/galvorio/hmf/tasks/Task;");
			// No arguments are passed, so no temporary Java objects need cleaning up here.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_silentSignIn), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_silentSignIn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSilentSignIn_Ljava_lang_String_Handler ()
		{
			if (cb_silentSignIn_Ljava_lang_String_ == null)
				cb_silentSignIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SilentSignIn_Ljava_lang_String_);
			return cb_silentSignIn_Ljava_lang_String_;
		}

		static IntPtr n_SilentSignIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SilentSignIn (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java name as the parameterless SilentSignIn, told apart by its
		/// "(Ljava/lang/String;)" signature.
		/// </summary>
		IntPtr id_silentSignIn_Ljava_lang_String_;
		public unsafe global::Galvorio.Hmf.Tasks.Task SilentSignIn (string p0)
		{
			if (id_silentSignIn_Ljava_lang_String_ == IntPtr.Zero)
				id_silentSignIn_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "silentSignIn", "(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;");
			// A null p0 is passed to NewString as it stands, with no check in this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The call result is wrapped before the argument string is deleted, but neither step
			// depends on the other's order.
			global::Galvorio.Hmf.Tasks.Task __ret = global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_silentSignIn_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getSignInIntent;
#pragma warning disable 0169
		static Delegate GetGetSignInIntentHandler ()
		{
			if (cb_getSignInIntent == null)
				cb_getSignInIntent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignInIntent);
			return cb_getSignInIntent;
		}

		static IntPtr n_GetSignInIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignInIntent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from the string-taking getSignInIntent ID, since the two signatures resolve to
		/// different Java methods.
		/// </summary>
		IntPtr id_getSignInIntent;
		/// <summary>
		/// Maps the parameterless Java getter getSignInIntent onto a managed property. A new Intent
		/// wrapper is created on every read.
		/// </summary>
		public global::Android.Content.Intent SignInIntent {
			get {
				if (id_getSignInIntent == IntPtr.Zero)
					id_getSignInIntent = JNIEnv.GetMethodID (class_ref, "getSignInIntent", "()Landroid/content/Intent;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getSignInIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cancelAuthorization;
#pragma warning disable 0169
		static Delegate GetCancelAuthorizationHandler ()
		{
			if (cb_cancelAuthorization == null)
				cb_cancelAuthorization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelAuthorization);
			return cb_cancelAuthorization;
		}

		/// <summary>
		/// Same forwarding pattern as the other callbacks, and it returns the task handle that the
		/// managed implementation produces.
		/// </summary>
		static IntPtr n_CancelAuthorization (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelAuthorization ());
		}
#pragma warning restore 0169

		IntPtr id_cancelAuthorization;
		public global::Galvorio.Hmf.Tasks.Task CancelAuthorization ()
		{
			if (id_cancelAuthorization == IntPtr.Zero)
				id_cancelAuthorization = JNIEnv.GetMethodID (class_ref, "cancelAuthorization", "()Lcom/galvorio/hmf/tasks/Task;");
			// The returned Java task is wrapped with TransferLocalRef, so no local reference is
			// left behind.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_cancelAuthorization), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_signOut;
#pragma warning disable 0169
		static Delegate GetSignOutHandler ()
		{
			if (cb_signOut == null)
				cb_signOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SignOut);
			return cb_signOut;
		}

		static IntPtr n_SignOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignOut ());
		}
#pragma warning restore 0169

		IntPtr id_signOut;
		public global::Galvorio.Hmf.Tasks.Task SignOut ()
		{
			if (id_signOut == IntPtr.Zero)
				id_signOut = JNIEnv.GetMethodID (class_ref, "signOut", "()Lcom/galvorio/hmf/tasks/Task;");
			// Same pattern as CancelAuthorization, using the "()Lcom/galvorio/hmf/tasks/Task;"
			// signature.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_signOut), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setInnerTorrelio;
#pragma warning disable 0169
		static Delegate GetSetInnerTorrelioHandler ()
		{
			if (cb_setInnerTorrelio == null)
				cb_setInnerTorrelio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetInnerTorrelio);
			return cb_setInnerTorrelio;
		}

		/// <summary>
		/// Void callback: it only forwards to the managed implementation and has nothing to hand
		/// back to Java.
		/// </summary>
		static void n_SetInnerTorrelio (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetInnerTorrelio ();
		}
#pragma warning restore 0169

		IntPtr id_setInnerTorrelio;
		public void SetInnerTorrelio ()
		{
			if (id_setInnerTorrelio == IntPtr.Zero)
				id_setInnerTorrelio = JNIEnv.GetMethodID (class_ref, "setInnerTorrelio", "()V");
			// The call has no result to wrap, and no arguments means nothing to free.
			JNIEnv.CallVoidMethod  (Handle, id_setInnerTorrelio);
		}

		static Delegate cb_setSubAppId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSubAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setSubAppId_Ljava_lang_String_ == null)
				cb_setSubAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubAppId_Ljava_lang_String_);
			return cb_setSubAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is copied into a managed string without taking ownership, and that
		/// copy is then forwarded.
		/// </summary>
		static void n_SetSubAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSubAppId (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSubAppId_Ljava_lang_String_;
		public unsafe void SetSubAppId (string p0)
		{
			if (id_setSubAppId_Ljava_lang_String_ == IntPtr.Zero)
				id_setSubAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSubAppId", "(Ljava/lang/String;)V");
			// The only temporary reference in this method. It is deleted after CallVoidMethod.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setSubAppId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static peer member table keyed on the Java interface name. It supplies JniPeerMembers,
		/// ThresholdType and java_class_ref, and it is initialized with the type before any of
		/// these are used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthService", typeof (IGalvorioIdAuthServiceInvoker));
	}
}
