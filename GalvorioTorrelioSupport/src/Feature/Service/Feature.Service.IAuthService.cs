/*
 * Wraps a Java object that implements the AuthService interface so managed code can call it
 * through JNI. It also lets Java call into managed implementations of the same interface. Outgoing
 * calls go through the public members: each looks up its Java method ID on first use from
 * class_ref, then invokes that method on Handle. class_ref is a global reference to the wrapped
 * object's runtime class, taken in the constructor and released in Dispose. Incoming calls arrive
 * at the static n_ methods, which find the managed peer and forward to its member; their delegates
 * are built once and kept in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Feature.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.service']/interface[@name='AuthService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/feature/service/AuthService", DoNotGenerateAcw=true)]
	internal class IAuthServiceInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Support.Feature.Service.IAuthService {

		/// <summary>
		/// Binds the peer members to the Java interface name; java_class_ref reads the interface's
		/// class reference from it, which Validate uses for its instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/feature/service/AuthService", typeof (IAuthServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class rather than the interface, because class_ref
		/// is taken from the instance itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; it is zero before the constructor body runs and
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Galvorio.Torrelio.Support.Feature.Service.IAuthService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Service.IAuthService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor receives the handle, so an object that does not
			// implement AuthService fails with an InvalidCastException naming its actual class
			// instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.support.feature.service.AuthService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check stops a second Dispose from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lives as long as the current JNI
			// frame. It is therefore promoted to a global reference kept for the object's
			// lifetime, and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getSignInIntent;
#pragma warning disable 0169
		static Delegate GetGetSignInIntentHandler ()
		{
			// The marshaling delegate is built on the first request and reused afterwards; the
			// other Get...Handler methods follow the same pattern.
			if (cb_getSignInIntent == null)
				cb_getSignInIntent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignInIntent);
			return cb_getSignInIntent;
		}

		static IntPtr n_GetSignInIntent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the peer lookup must
			// neither take nor release it.
			global::Galvorio.Torrelio.Support.Feature.Service.IAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Service.IAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Intent goes back as a new local reference, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.SignInIntent);
		}
#pragma warning restore 0169

		nint id_getSignInIntent;
		public unsafe global::Android.Content.Intent? SignInIntent {
			get {
				// A zero ID means not yet looked up. The ID is cached per instance because it is
				// resolved against this instance's class_ref.
				if (id_getSignInIntent == IntPtr.Zero)
					id_getSignInIntent = JNIEnv.GetMethodID (class_ref, "getSignInIntent", "()Landroid/content/Intent;");
				// TransferLocalRef gives the returned local reference to the managed wrapper,
				// which then owns it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_getSignInIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_cancelAuthorization;
#pragma warning disable 0169
		static Delegate GetCancelAuthorizationHandler ()
		{
			if (cb_cancelAuthorization == null)
				cb_cancelAuthorization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelAuthorization);
			return cb_cancelAuthorization;
		}

		static IntPtr n_CancelAuthorization (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Feature.Service.IAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Service.IAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CancelAuthorization ());
		}
#pragma warning restore 0169

		nint id_cancelAuthorization;
		public unsafe global::Galvorio.Hmf.Tasks.Task? CancelAuthorization ()
		{
			if (id_cancelAuthorization == IntPtr.Zero)
				id_cancelAuthorization = JNIEnv.GetMethodID (class_ref, "cancelAuthorization", "()Lcom/galvorio/hmf/tasks/Task;");
			// Same pattern as SignInIntent: the ID is resolved once, and the wrapper owns the
			// returned Task's local reference.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod (Handle, id_cancelAuthorization), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_signOut;
#pragma warning disable 0169
		static Delegate GetSignOutHandler ()
		{
			if (cb_signOut == null)
				cb_signOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SignOut);
			return cb_signOut;
		}

		static IntPtr n_SignOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Feature.Service.IAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Service.IAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SignOut ());
		}
#pragma warning restore 0169

		nint id_signOut;
		public unsafe global::Galvorio.Hmf.Tasks.Task? SignOut ()
		{
			if (id_signOut == IntPtr.Zero)
				id_signOut = JNIEnv.GetMethodID (class_ref, "signOut", "()Lcom/galvorio/hmf/tasks/Task;");
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod (Handle, id_signOut), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setInnerTorrelio;
#pragma warning disable 0169
		static Delegate GetSetInnerTorrelioHandler ()
		{
			if (cb_setInnerTorrelio == null)
				cb_setInnerTorrelio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetInnerTorrelio);
			return cb_setInnerTorrelio;
		}

		static void n_SetInnerTorrelio (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Feature.Service.IAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Service.IAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java method returns void, so nothing is marshaled back.
			__this.SetInnerTorrelio ();
		}
#pragma warning restore 0169

		nint id_setInnerTorrelio;
		public unsafe void SetInnerTorrelio ()
		{
			if (id_setInnerTorrelio == IntPtr.Zero)
				id_setInnerTorrelio = JNIEnv.GetMethodID (class_ref, "setInnerTorrelio", "()V");
			JNIEnv.CallVoidMethod (Handle, id_setInnerTorrelio);
		}

		static Delegate? cb_setSubAppId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSubAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setSubAppId_Ljava_lang_String_ == null)
				cb_setSubAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubAppId_Ljava_lang_String_);
			return cb_setSubAppId_Ljava_lang_String_;
		}

		static void n_SetSubAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Service.IAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Service.IAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullability warning, so a null Java string reaches
			// SetSubAppId as null.
			__this.SetSubAppId (p0!);
		}
#pragma warning restore 0169

		nint id_setSubAppId_Ljava_lang_String_;
		public unsafe void SetSubAppId (string p0)
		{
			if (id_setSubAppId_Ljava_lang_String_ == IntPtr.Zero)
				id_setSubAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSubAppId", "(Ljava/lang/String;)V");
			// Creates the Java string as a local reference, which is deleted right after the call
			// rather than left until the JNI frame ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A one-element argument array on the stack, matching the single String parameter in
			// the (Ljava/lang/String;)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setSubAppId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
