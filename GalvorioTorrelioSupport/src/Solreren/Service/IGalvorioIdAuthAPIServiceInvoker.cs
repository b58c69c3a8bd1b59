/*
 * Wraps a Java object that implements the GalvorioIdAuthAPIService interface so managed code can
 * call it through JNI, and lets Java call back into a managed implementation of the same
 * interface. Construction checks the handle against the interface class, then keeps a global
 * reference to the object's concrete class, which each outgoing call uses to look up its method ID
 * the first time that method runs. Each outgoing method packs its arguments into a stack-allocated
 * JValue array, calls the Java method and wraps the returned local reference as a managed object.
 * Each static n_ callback goes the other way: it finds managed peers for the incoming handles,
 * calls the interface method and returns a local JNI handle. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Solreren.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.service']/interface[@name='GalvorioIdAuthAPIService']"
	[Register ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIService", DoNotGenerateAcw=true)]
	internal class IGalvorioIdAuthAPIServiceInvoker : Java.Lang.Object, IGalvorioIdAuthAPIService {

		/// <summary>
		/// Peer member table keyed to the Java interface name; java_class_ref reads the interface's
		/// class handle from it, and JniPeerMembers hands the same table to the base class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIService", typeof (IGalvorioIdAuthAPIServiceInvoker));

		/// <summary>
		/// Handle of the interface's Java class, not of the wrapped object's class; Validate uses
		/// it for the instance check before any peer exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class uses this table when it needs member or type information for this peer
		/// type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, so it is IntPtr.Zero until the constructor body has
		/// run and again after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in the peer member table, reported alongside ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose; every method ID below is looked up on this class, so the cached IDs
		/// belong to this object's class rather than to the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface; the transfer value
		/// tells the wrapper whether it takes over the handle's reference.
		/// </summary>
		public static new IGalvorioIdAuthAPIService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGalvorioIdAuthAPIService> (handle, transfer);
		}
		static IntPtr Validate (IntPtr handle)
		{
			// Validate is evaluated as the argument to the base constructor, so a handle whose
			// object does not implement the interface fails with InvalidCastException before the
			// base stores it; the message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.support.solreren.service.GalvorioIdAuthAPIService"));
			// The handle is passed through unchanged when the check succeeds.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard keeps a zero reference from being deleted, and zeroing it afterward means
			// a second Dispose does not delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base dispose runs only after the class reference owned by this type has been
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, Validate has accepted the handle and the base class holds
		/// it.
		/// </summary>
		public IGalvorioIdAuthAPIServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one for later method lookups and then deleted so the local
			// reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate that Java calls for cancelAuthorization; it is static, so all instances
		/// share it, and it is built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the n_ method; the cast to _JniMarshal_PPL_L must
		/// match that method's parameters, the JNI environment, the target object and one object
		/// argument, with an IntPtr result.
		/// </summary>
		static Delegate GetCancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler ()
		{
			if (cb_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == null)
				cb_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_);
			return cb_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Entry point when Java invokes cancelAuthorization on a managed implementation of the
		/// interface.
		/// </summary>
		static IntPtr n_CancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the Java caller, so DoNotTransfer leaves their
			// references with JNI; the target lookup also receives the environment pointer.
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed PendingResult into a new local reference, which
			// the Java caller receives as the return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CancelAuthorization (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, with IntPtr.Zero meaning not yet resolved; the first call
		/// looks it up by name and JNI signature on class_ref.
		/// </summary>
		IntPtr id_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		public unsafe global::Galvorio.Torrelio.Support.Api.Client.PendingResult CancelAuthorization (global::Galvorio.Torrelio.Api.GalvorioApiClient p0)
		{
			// The signature string fixes one GalvorioApiClient parameter and a PendingResult
			// return; a mismatch with the Java class leaves the lookup without a method.
			if (id_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == IntPtr.Zero)
				id_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "cancelAuthorization", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;");
			// One JValue per Java parameter, allocated on the stack so nothing needs freeing after
			// the call.
			JValue* __args = stackalloc JValue [1];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the wrapper
			// that GetObject returns, so this method keeps no reference of its own.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_cancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getSolreRenSignInResultFromIntent, built lazily and shared in the
		/// same way as the cancelAuthorization delegate.
		/// </summary>
		static Delegate cb_getSolreRenSignInResultFromIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetGetSolreRenSignInResultFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getSolreRenSignInResultFromIntent_Landroid_content_Intent_ == null)
				cb_getSolreRenSignInResultFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSolreRenSignInResultFromIntent_Landroid_content_Intent_);
			return cb_getSolreRenSignInResultFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-managed path: the incoming Intent is wrapped without taking ownership, and the
		/// managed SignInResult is returned to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetSolreRenSignInResultFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetSolreRenSignInResultFromIntent (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for getSolreRenSignInResultFromIntent, resolved on first use.
		/// </summary>
		IntPtr id_getSolreRenSignInResultFromIntent_Landroid_content_Intent_;
		public unsafe global::Galvorio.Torrelio.Support.Api.Solreren.SignInResult GetSolreRenSignInResultFromIntent (global::Android.Content.Intent p0)
		{
			// This signature takes an android.content.Intent rather than the API client and
			// declares SignInResult as the return class.
			if (id_getSolreRenSignInResultFromIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_getSolreRenSignInResultFromIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "getSolreRenSignInResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/torrelio/support/api/solreren/SignInResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned reference is wrapped as SignInResult, the class named in the signature
			// string above.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Api.Solreren.SignInResult> (JNIEnv.CallObjectMethod (Handle, id_getSolreRenSignInResultFromIntent_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getSignInIntent, built lazily and shared by all instances.
		/// </summary>
		static Delegate cb_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetGetSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler ()
		{
			if (cb_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == null)
				cb_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_);
			return cb_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		}

		/// <summary>
		/// The API client handle is borrowed from Java; the Intent the managed code returns goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetSignInIntent (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for getSignInIntent, resolved on first use.
		/// </summary>
		IntPtr id_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		/// <summary>
		/// Returns an Android Intent produced by the Java side for the given client; argument
		/// handling matches the other one-argument methods.
		/// </summary>
		public unsafe global::Android.Content.Intent GetSignInIntent (global::Galvorio.Torrelio.Api.GalvorioApiClient p0)
		{
			if (id_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getSignInIntent", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Landroid/content/Intent;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned local reference becomes an Android.Content.Intent wrapper that owns it.
			return global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_getSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for parseGalvorioIdFromIntent, built lazily and shared by all instances.
		/// </summary>
		static Delegate cb_parseGalvorioIdFromIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetParseGalvorioIdFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_parseGalvorioIdFromIntent_Landroid_content_Intent_ == null)
				cb_parseGalvorioIdFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseGalvorioIdFromIntent_Landroid_content_Intent_);
			return cb_parseGalvorioIdFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the borrowed Intent, calls the managed ParseGalvorioIdFromIntent and returns its
		/// GalvorioIdAuthResult as a local handle.
		/// </summary>
		static IntPtr n_ParseGalvorioIdFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ParseGalvorioIdFromIntent (p0));
		}
#pragma warning restore 0169

		IntPtr id_parseGalvorioIdFromIntent_Landroid_content_Intent_;
		/// <summary>
		/// This follows the same lookup and argument rules as CancelAuthorization, but returns
		/// GalvorioIdAuthResult rather than SignInResult.
		/// </summary>
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Result.GalvorioIdAuthResult ParseGalvorioIdFromIntent (global::Android.Content.Intent p0)
		{
			// The lookup signature names GalvorioIdAuthResult as the return class, which matches
			// the GetObject type used when the result comes back.
			if (id_parseGalvorioIdFromIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_parseGalvorioIdFromIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "parseGalvorioIdFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/torrelio/support/solreren/result/GalvorioIdAuthResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Result.GalvorioIdAuthResult> (JNIEnv.CallObjectMethod (Handle, id_parseGalvorioIdFromIntent_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for queryShippingAddress, the first method here with two object
		/// parameters.
		/// </summary>
		static Delegate cb_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_;
#pragma warning disable 0169
		/// <summary>
		/// The cast uses _JniMarshal_PPLL_L because this n_ method takes two object handles after
		/// the environment and target pointers, unlike the one-argument callbacks.
		/// </summary>
		static Delegate GetQueryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_Handler ()
		{
			if (cb_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_ == null)
				cb_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_QueryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_);
			return cb_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_;
		}

		/// <summary>
		/// The two handles arrive in Java parameter order: the API client as native_p0 and the
		/// AuthGalvorioId as native_p1.
		/// </summary>
		static IntPtr n_QueryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed, so neither wrapper takes ownership of its reference.
			global::Galvorio.Torrelio.Support.Solreren.Result.AuthGalvorioId p1 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Result.AuthGalvorioId> (native_p1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.QueryShippingAddress (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for queryShippingAddress, looked up with a two-parameter
		/// signature.
		/// </summary>
		IntPtr id_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_;
		public unsafe global::Galvorio.Torrelio.Support.Api.Client.PendingResult QueryShippingAddress (global::Galvorio.Torrelio.Api.GalvorioApiClient p0, global::Galvorio.Torrelio.Support.Solreren.Result.AuthGalvorioId p1)
		{
			if (id_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_ == IntPtr.Zero)
				id_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_ = JNIEnv.GetMethodID (class_ref, "queryShippingAddress", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;Lcom/galvorio/torrelio/support/solreren/result/AuthGalvorioId;)Lcom/galvorio/torrelio/support/api/client/PendingResult;");
			// Two arguments are passed, in the order the signature declares them: the API client
			// first, then the AuthGalvorioId.
			JValue* __args = stackalloc JValue [2];
			// Either argument may be null; each becomes IntPtr.Zero independently of the other.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The PendingResult is wrapped with TransferLocalRef like the one-argument methods;
			// the argument references stay owned by the caller's wrappers.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_queryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for signIn, which takes an Activity and the API client.
		/// </summary>
		static Delegate cb_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
#pragma warning disable 0169
		/// <summary>
		/// Also uses the two-handle delegate type, matching the n_ method's two object parameters.
		/// </summary>
		static Delegate GetSignIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler ()
		{
			if (cb_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == null)
				cb_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_);
			return cb_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		}

		/// <summary>
		/// The Activity comes first and the API client second, matching the Java signature;
		/// swapping the two lookups would wrap each handle as the wrong type.
		/// </summary>
		static IntPtr n_SignIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Api.GalvorioApiClient p1 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Api.GalvorioApiClient> (native_p1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SignIn (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for signIn, resolved on first use.
		/// </summary>
		IntPtr id_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		public unsafe global::Galvorio.Torrelio.Support.Api.Client.PendingResult SignIn (global::Android.App.Activity p0, global::Galvorio.Torrelio.Api.GalvorioApiClient p1)
		{
			// The signature declares android.app.Activity as the first parameter and
			// GalvorioApiClient as the second.
			if (id_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == IntPtr.Zero)
				id_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "signIn", "(Landroid/app/Activity;Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			// The Activity goes in slot 0 and the client in slot 1, following the order in the
			// signature string.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_signIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for signInBackend, built lazily and shared by all instances.
		/// </summary>
		static Delegate cb_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetSignInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler ()
		{
			if (cb_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == null)
				cb_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SignInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_);
			return cb_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Same flow as the other client-only callbacks: borrow the client handle, call the managed
		/// method, return a local handle.
		/// </summary>
		static IntPtr n_SignInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SignInBackend (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for signInBackend, resolved on first use.
		/// </summary>
		IntPtr id_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		public unsafe global::Galvorio.Torrelio.Support.Api.Client.PendingResult SignInBackend (global::Galvorio.Torrelio.Api.GalvorioApiClient p0)
		{
			if (id_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == IntPtr.Zero)
				id_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "signInBackend", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The result reference is handed to the PendingResult wrapper with TransferLocalRef.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_signInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for signOut, built lazily and shared by all instances.
		/// </summary>
		static Delegate cb_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetSignOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler ()
		{
			if (cb_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == null)
				cb_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SignOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_);
			return cb_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		}

		/// <summary>
		/// Wraps the borrowed client handle and returns the managed PendingResult to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_SignOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SignOut (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for signOut, resolved on first use.
		/// </summary>
		IntPtr id_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		public unsafe global::Galvorio.Torrelio.Support.Api.Client.PendingResult SignOut (global::Galvorio.Torrelio.Api.GalvorioApiClient p0)
		{
			if (id_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == IntPtr.Zero)
				id_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "signOut", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The PendingResult wrapper takes ownership of the local reference that the call
			// returns.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_signOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for silentSignIn, built lazily and shared by all instances.
		/// </summary>
		static Delegate cb_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetSilentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler ()
		{
			if (cb_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == null)
				cb_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SilentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_);
			return cb_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		}

		/// <summary>
		/// The managed SilentSignIn result, an OptionalPendingResult, is returned to Java as a new
		/// local handle.
		/// </summary>
		static IntPtr n_SilentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGalvorioIdAuthAPIService __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SilentSignIn (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for silentSignIn, resolved on first use.
		/// </summary>
		IntPtr id_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_;
		/// <summary>
		/// Unlike the other client methods, the Java method returns OptionalPendingResult, so both
		/// its signature string and its GetObject type differ from those of the PendingResult
		/// methods.
		/// </summary>
		public unsafe global::Galvorio.Torrelio.Common.Api.OptionalPendingResult SilentSignIn (global::Galvorio.Torrelio.Api.GalvorioApiClient p0)
		{
			if (id_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_ == IntPtr.Zero)
				id_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "silentSignIn", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/common/api/OptionalPendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The local reference is wrapped as OptionalPendingResult, the class named in the
			// lookup signature.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Common.Api.OptionalPendingResult> (JNIEnv.CallObjectMethod (Handle, id_silentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
