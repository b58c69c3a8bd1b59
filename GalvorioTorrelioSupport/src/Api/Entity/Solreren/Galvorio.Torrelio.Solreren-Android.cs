/*
 * Exposes Java authorization and account types to C# through JNI bindings: interfaces that mirror
 * a Java annotation and several Java interfaces, plus an invoker class that implements
 * IAccountAuthService by forwarding each member to a wrapped Java object. Each Register attribute
 * pairs a Java member name and JNI signature with a connector string naming a handler method, a
 * type and an assembly. Calls into Java look up the method ID on first use, call it on the wrapped
 * handle, and wrap the returned reference. Calls from Java enter through static n_ callbacks,
 * which the Get...Handler methods create once and cache. Those callbacks use the _JniMarshal
 * delegate types declared at the end of the file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Solreren
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.solreren']/annotation[@name='Checked']"
	[Register ("com/galvorio/torrelio/support/api/entity/solreren/Checked", "", "Galvorio.Torrelio.Support.Api.Entity.Solreren.ICheckedInvoker")]
	public interface IChecked : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.solreren']/annotation[@name='Checked']/method[@name='permission' and count(parameter)=0]"
		[Register ("permission", "()Ljava/lang/String;", "GetPermissionHandler:Galvorio.Torrelio.Support.Api.Entity.Solreren.ICheckedInvoker, Galvorio.Torrelio.Solreren")]
		string Permission ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.solreren']/annotation[@name='Checked']/method[@name='scope' and count(parameter)=0]"
		[Register ("scope", "()Ljava/lang/String;", "GetScopeHandler:Galvorio.Torrelio.Support.Api.Entity.Solreren.ICheckedInvoker, Galvorio.Torrelio.Solreren")]
		string Scope ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.solreren']/annotation[@name='Checked']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Galvorio.Torrelio.Support.Api.Entity.Solreren.ICheckedInvoker, Galvorio.Torrelio.Solreren")]
		string Value ();

	}

}

namespace Galvorio.Torrelio.Support.Api.Solreren
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.api.solreren']/interface[@name='GalvorioAccountOptions.HasAccountOptions']"
	[Register ("com/galvorio/torrelio/support/api/solreren/GalvorioAccountOptions$HasAccountOptions", "", "Galvorio.Torrelio.Support.Api.Solreren.IGalvorioAccountOptionsHasAccountOptionsInvoker")]
	public interface IGalvorioAccountOptionsHasAccountOptions : global::Galvorio.Torrelio.Api.Api.IApiOptionsHasOptions, global::Galvorio.Torrelio.Api.Api.IApiOptionsNotRequiredOptions {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.api.solreren']/interface[@name='GalvorioAccountOptions.HasAccountOptions']/method[@name='getAccount' and count(parameter)=0]"
		global::Android.Accounts.Account Account {
			// The getter maps to the Java method getAccount. Its signature
			// "()Landroid/accounts/Account;" takes no arguments and returns an
			// android.accounts.Account, which binds to the managed Android.Accounts.Account type
			// declared on the property.
			[Register ("getAccount", "()Landroid/accounts/Account;", "GetGetAccountHandler:Galvorio.Torrelio.Support.Api.Solreren.IGalvorioAccountOptionsHasAccountOptionsInvoker, Galvorio.Torrelio.Solreren")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.api.solreren']/interface[@name='GalvorioAccountOptions.HasAuthGalvorioIdOptions']"
	[Register ("com/galvorio/torrelio/support/api/solreren/GalvorioAccountOptions$HasAuthGalvorioIdOptions", "", "Galvorio.Torrelio.Support.Api.Solreren.IGalvorioAccountOptionsHasAuthGalvorioIdOptionsInvoker")]
	public interface IGalvorioAccountOptionsHasAuthGalvorioIdOptions : global::Galvorio.Torrelio.Api.Api.IApiOptionsHasOptions {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.api.solreren']/interface[@name='GalvorioAccountOptions.HasAuthGalvorioIdOptions']/method[@name='getAuthGalvorioId' and count(parameter)=0]"
		global::Galvorio.Torrelio.Support.Solreren.Result.AuthGalvorioId AuthGalvorioId {
			// Maps the Java getter getAuthGalvorioId to a read-only property. The JNI return type
			// in the signature has to stay in step with the managed property type.
			[Register ("getAuthGalvorioId", "()Lcom/galvorio/torrelio/support/solreren/result/AuthGalvorioId;", "GetGetAuthGalvorioIdHandler:Galvorio.Torrelio.Support.Api.Solreren.IGalvorioAccountOptionsHasAuthGalvorioIdOptionsInvoker, Galvorio.Torrelio.Solreren")]
			get;
		}

	}

}

namespace Galvorio.Torrelio.Support.Feature.Request
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.request']/interface[@name='AuthExtendedParams']"
	[Register ("com/galvorio/torrelio/support/feature/request/AuthExtendedParams", "", "Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParamsInvoker")]
	public interface IAuthExtendedParams : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.request']/interface[@name='AuthExtendedParams']/method[@name='getExtendedBundle' and count(parameter)=0]"
		global::Android.OS.Bundle ExtendedBundle {
			// Binds getExtendedBundle, which returns an android.os.Bundle. If the managed property
			// type changes, the return type in the JNI signature must change with it.
			[Register ("getExtendedBundle", "()Landroid/os/Bundle;", "GetGetExtendedBundleHandler:Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParamsInvoker, Galvorio.Torrelio.Solreren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.request']/interface[@name='AuthExtendedParams']/method[@name='getExtendedParamType' and count(parameter)=0]"
		int ExtendedParamType {
			// The signature "()I" declares a Java int return, which maps to the managed int of
			// this property. The value goes across as a primitive, with no object reference to own
			// or release.
			[Register ("getExtendedParamType", "()I", "GetGetExtendedParamTypeHandler:Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParamsInvoker, Galvorio.Torrelio.Solreren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.request']/interface[@name='AuthExtendedParams']/method[@name='getExtendedScopes' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> ExtendedScopes {
			// The JNI signature names only java.util.List, because Java generics are erased.
			// Nothing in the signature checks that the elements are Scope objects, so the element
			// type depends on the managed declaration matching what the Java side actually stores.
			[Register ("getExtendedScopes", "()Ljava/util/List;", "GetGetExtendedScopesHandler:Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParamsInvoker, Galvorio.Torrelio.Solreren")]
			get;
		}

	}

}

namespace Galvorio.Torrelio.Support.Feature.Service
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.service']/interface[@name='AuthService']"
	[Register ("com/galvorio/torrelio/support/feature/service/AuthService", "", "Galvorio.Torrelio.Support.Feature.Service.IAuthServiceInvoker")]
	public interface IAuthService : global::Galvorio.Torrelio.Common.IGalvorioApiInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.service']/interface[@name='AuthService']/method[@name='getSignInIntent' and count(parameter)=0]"
		global::Android.Content.Intent SignInIntent {
			// Binds getSignInIntent as a read-only property. The invoker below implements the same
			// Java method name and signature for IAccountAuthService.
			[Register ("getSignInIntent", "()Landroid/content/Intent;", "GetGetSignInIntentHandler:Galvorio.Torrelio.Support.Feature.Service.IAuthServiceInvoker, Galvorio.Torrelio.Solreren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.service']/interface[@name='AuthService']/method[@name='cancelAuthorization' and count(parameter)=0]"
		[Register ("cancelAuthorization", "()Lcom/galvorio/hmf/tasks/Task;", "GetCancelAuthorizationHandler:Galvorio.Torrelio.Support.Feature.Service.IAuthServiceInvoker, Galvorio.Torrelio.Solreren")]
		global::Galvorio.Hmf.Tasks.Task CancelAuthorization ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.service']/interface[@name='AuthService']/method[@name='signOut' and count(parameter)=0]"
		[Register ("signOut", "()Lcom/galvorio/hmf/tasks/Task;", "GetSignOutHandler:Galvorio.Torrelio.Support.Feature.Service.IAuthServiceInvoker, Galvorio.Torrelio.Solreren")]
		global::Galvorio.Hmf.Tasks.Task SignOut ();

	}

}

namespace Galvorio.Torrelio.Support.Account.Service {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.account.service']/interface[@name='AccountAuthService']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/account/service/AccountAuthService", DoNotGenerateAcw=true)]
	internal class IAccountAuthServiceInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService {
		/// <summary>
		/// Holds a global reference to the runtime class of the wrapped object. The constructor
		/// sets it and Dispose releases it. Every method-ID lookup in this class runs against this
		/// reference.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the handle of the Java type named in _members. Validate checks incoming handles
		/// against it, so the check tests the declared Java type rather than the runtime class held
		/// in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared static member table for the Java type, so all invokers
		/// of this type resolve against one peer description.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the concrete runtime class, to the base class instead of the declared
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members to the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers receive an IAccountAuthService wrapper for a
		/// raw handle. The transfer argument decides whether the wrapper takes over the caller's
		/// reference.
		/// </summary>
		public static new global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so an incompatible handle is rejected
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the object is not an instance of the Java type, the exception message reports the
			// object's actual Java class name alongside the expected type name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.support.account.service.AccountAuthService"));
			return handle;
		}

		/// <summary>
		/// Releases the cached class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check stops a repeated Dispose from deleting the same global reference
			// twice, because the next line clears the field after the first release.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, so the constructor body only executes for a handle
		/// that passed the type check.
		/// </summary>
		public IAccountAuthServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current
			// native call. Promoting it to a global reference lets the class handle outlive the
			// constructor. The local reference is then deleted so it does not stay in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java calls for getChannel. It is built once and shared by all
		/// instances because the callback itself is static.
		/// </summary>
		static Delegate cb_getChannel;
		/// <summary>
		/// Creates the delegate on first request by wrapping n_GetChannel in JNINativeWrapper.
		/// Later requests return the same cached delegate.
		/// </summary>
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Entry point for Java calling getChannel on a managed implementation. The managed object
		/// is looked up from the Java reference without taking ownership, because the reference
		/// belongs to the JNI frame.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned Task, which the JNI
			// frame then owns.
			return JNIEnv.ToLocalJniHandle (__this.Channel);
		}

		/// <summary>
		/// The method ID is cached per instance and is zero until the first call looks it up on
		/// class_ref.
		/// </summary>
		IntPtr id_getChannel;
		public unsafe global::Galvorio.Hmf.Tasks.Task Channel {
			get {
				// The lookup runs only on the first access. Later calls reuse the stored ID.
				if (id_getChannel == IntPtr.Zero)
					id_getChannel = JNIEnv.GetMethodID (class_ref, "getChannel", "()Lcom/galvorio/hmf/tasks/Task;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// new wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_getChannel), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for the one-argument getAssistToken. The JNI signature is
		/// encoded in the field name, which keeps it distinct from other overloads.
		/// </summary>
		static Delegate cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_;
		static Delegate GetGetAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_Handler ()
		{
			if (cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ == null)
				cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_);
			return cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_;
		}

		/// <summary>
		/// Converts both incoming references to managed wrappers without taking ownership, then
		/// passes the request object on to the managed implementation.
		/// </summary>
		static IntPtr n_GetAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAssistToken (p0));
		}

		/// <summary>
		/// Cached method ID for getAssistToken(GetAssistTokenRequest). The object parameter and
		/// Task return appear in the lookup signature below.
		/// </summary>
		IntPtr id_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_;
		public unsafe global::Galvorio.Hmf.Tasks.Task GetAssistToken (global::Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest p0)
		{
			if (id_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ == IntPtr.Zero)
				id_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ = JNIEnv.GetMethodID (class_ref, "getAssistToken", "(Lcom/galvorio/torrelio/support/api/entity/account/GetAssistTokenRequest;)Lcom/galvorio/hmf/tasks/Task;");
			// One JValue holds the single argument. It is placed on the stack for the duration of
			// the call, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			// The request is passed as a Java object. Unlike string arguments in this class, no
			// temporary Java reference is created, so nothing has to be deleted afterwards.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getIndependentSignInIntent(String). It uses the PPL_L
		/// shape: environment, receiver, one object argument and an object result.
		/// </summary>
		static Delegate cb_getIndependentSignInIntent_Ljava_lang_String_;
		static Delegate GetGetIndependentSignInIntent_Ljava_lang_String_Handler ()
		{
			if (cb_getIndependentSignInIntent_Ljava_lang_String_ == null)
				cb_getIndependentSignInIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIndependentSignInIntent_Ljava_lang_String_);
			return cb_getIndependentSignInIntent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string as a reference. GetString copies it into a managed string before
		/// the managed implementation is called.
		/// </summary>
		static IntPtr n_GetIndependentSignInIntent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetIndependentSignInIntent (p0));
		}

		IntPtr id_getIndependentSignInIntent_Ljava_lang_String_;
		/// <summary>
		/// A managed string cannot be passed to Java directly, so it is converted to a temporary
		/// Java string for the call and released afterwards.
		/// </summary>
		public unsafe global::Android.Content.Intent GetIndependentSignInIntent (string p0)
		{
			if (id_getIndependentSignInIntent_Ljava_lang_String_ == IntPtr.Zero)
				id_getIndependentSignInIntent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getIndependentSignInIntent", "(Ljava/lang/String;)Landroid/content/Intent;");
			// NewString creates a new local reference that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is stored in __ret first because the Java string has to stay alive until
			// CallObjectMethod returns. Only after that can the next line delete it.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getIndependentSignInIntent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releasing the temporary string keeps repeated calls from filling the JNI local
			// reference table. The returned Intent wrapper is not affected.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for logout, which takes no arguments and returns a Task reference,
		/// matching _JniMarshal_PP_L.
		/// </summary>
		static Delegate cb_logout;
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Logout);
			return cb_logout;
		}

		static IntPtr n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Logout ());
		}

		/// <summary>
		/// Cached ID for logout. It follows the same lazy lookup as every other method here, with
		/// the signature "()Lcom/galvorio/hmf/tasks/Task;".
		/// </summary>
		IntPtr id_logout;
		public unsafe global::Galvorio.Hmf.Tasks.Task Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()Lcom/galvorio/hmf/tasks/Task;");
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_logout), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for silentSignIn, created on first request and then reused.
		/// </summary>
		static Delegate cb_silentSignIn;
		static Delegate GetSilentSignInHandler ()
		{
			if (cb_silentSignIn == null)
				cb_silentSignIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SilentSignIn);
			return cb_silentSignIn;
		}

		static IntPtr n_SilentSignIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SilentSignIn ());
		}

		/// <summary>
		/// Forwards to the Java silentSignIn and wraps the returned Task, taking over its local
		/// reference.
		/// </summary>
		IntPtr id_silentSignIn;
		public unsafe global::Galvorio.Hmf.Tasks.Task SilentSignIn ()
		{
			if (id_silentSignIn == IntPtr.Zero)
				id_silentSignIn = JNIEnv.GetMethodID (class_ref, "silentSignIn", "()Lcom/galvorio/hmf/tasks/Task;");
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_silentSignIn), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for startAssistLogin(String). It shares the PPL_L delegate shape with
		/// the other one-string and one-object calls.
		/// </summary>
		static Delegate cb_startAssistLogin_Ljava_lang_String_;
		static Delegate GetStartAssistLogin_Ljava_lang_String_Handler ()
		{
			if (cb_startAssistLogin_Ljava_lang_String_ == null)
				cb_startAssistLogin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartAssistLogin_Ljava_lang_String_);
			return cb_startAssistLogin_Ljava_lang_String_;
		}

		static IntPtr n_StartAssistLogin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAssistLogin (p0));
		}

		IntPtr id_startAssistLogin_Ljava_lang_String_;
		/// <summary>
		/// Follows the same string lifecycle as GetIndependentSignInIntent: create a Java string,
		/// call, capture the Task, then delete the string.
		/// </summary>
		public unsafe global::Galvorio.Hmf.Tasks.Task StartAssistLogin (string p0)
		{
			if (id_startAssistLogin_Ljava_lang_String_ == IntPtr.Zero)
				id_startAssistLogin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startAssistLogin", "(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is captured before the string argument is deleted on the next line, so
			// the call completes while the argument is still valid.
			global::Galvorio.Hmf.Tasks.Task __ret = global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_startAssistLogin_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getSignInIntent. It is exposed as the SignInIntent property and
		/// uses the same Java name and signature that IAuthService declares.
		/// </summary>
		static Delegate cb_getSignInIntent;
		static Delegate GetGetSignInIntentHandler ()
		{
			if (cb_getSignInIntent == null)
				cb_getSignInIntent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignInIntent);
			return cb_getSignInIntent;
		}

		static IntPtr n_GetSignInIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignInIntent);
		}

		IntPtr id_getSignInIntent;
		/// <summary>
		/// Wraps the returned Intent with TransferLocalRef. Each read makes a new JNI call and
		/// produces a new wrapper, because only the method ID is cached.
		/// </summary>
		public unsafe global::Android.Content.Intent SignInIntent {
			get {
				if (id_getSignInIntent == IntPtr.Zero)
					id_getSignInIntent = JNIEnv.GetMethodID (class_ref, "getSignInIntent", "()Landroid/content/Intent;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getSignInIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for cancelAuthorization, with no arguments and a Task result.
		/// </summary>
		static Delegate cb_cancelAuthorization;
		static Delegate GetCancelAuthorizationHandler ()
		{
			if (cb_cancelAuthorization == null)
				cb_cancelAuthorization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelAuthorization);
			return cb_cancelAuthorization;
		}

		static IntPtr n_CancelAuthorization (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelAuthorization ());
		}

		IntPtr id_cancelAuthorization;
		/// <summary>
		/// Cached-ID call to cancelAuthorization. The Java name and signature match the
		/// IAuthService declaration.
		/// </summary>
		public unsafe global::Galvorio.Hmf.Tasks.Task CancelAuthorization ()
		{
			if (id_cancelAuthorization == IntPtr.Zero)
				id_cancelAuthorization = JNIEnv.GetMethodID (class_ref, "cancelAuthorization", "()Lcom/galvorio/hmf/tasks/Task;");
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_cancelAuthorization), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for signOut. Its handler name matches the one named in the
		/// IAuthService Register attribute for signOut.
		/// </summary>
		static Delegate cb_signOut;
		static Delegate GetSignOutHandler ()
		{
			if (cb_signOut == null)
				cb_signOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SignOut);
			return cb_signOut;
		}

		static IntPtr n_SignOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignOut ());
		}

		IntPtr id_signOut;
		/// <summary>
		/// Calls signOut on the wrapped object and returns its Task. Any failure would be reported
		/// through that Task, not as a return code.
		/// </summary>
		public unsafe global::Galvorio.Hmf.Tasks.Task SignOut ()
		{
			if (id_signOut == IntPtr.Zero)
				id_signOut = JNIEnv.GetMethodID (class_ref, "signOut", "()Lcom/galvorio/hmf/tasks/Task;");
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_signOut), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The callback for setInnerTorrelio returns void, so it uses the PP_V delegate, which
		/// passes no value back to Java.
		/// </summary>
		static Delegate cb_setInnerTorrelio;
		static Delegate GetSetInnerTorrelioHandler ()
		{
			if (cb_setInnerTorrelio == null)
				cb_setInnerTorrelio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetInnerTorrelio);
			return cb_setInnerTorrelio;
		}

		/// <summary>
		/// Has no return value, so no local handle needs to be created for Java.
		/// </summary>
		static void n_SetInnerTorrelio (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInnerTorrelio ();
		}

		IntPtr id_setInnerTorrelio;
		/// <summary>
		/// The signature "()V" takes no arguments and returns nothing, so CallVoidMethod is used
		/// and there is no result to wrap.
		/// </summary>
		public unsafe void SetInnerTorrelio ()
		{
			if (id_setInnerTorrelio == IntPtr.Zero)
				id_setInnerTorrelio = JNIEnv.GetMethodID (class_ref, "setInnerTorrelio", "()V");
			JNIEnv.CallVoidMethod (Handle, id_setInnerTorrelio);
		}

		/// <summary>
		/// Callback delegate for setSubAppId(String). It uses the PPL_V shape: one object argument
		/// and no result.
		/// </summary>
		static Delegate cb_setSubAppId_Ljava_lang_String_;
		static Delegate GetSetSubAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setSubAppId_Ljava_lang_String_ == null)
				cb_setSubAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubAppId_Ljava_lang_String_);
			return cb_setSubAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before calling the implementation. The
		/// incoming reference is left to the JNI frame.
		/// </summary>
		static void n_SetSubAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSubAppId (p0);
		}

		IntPtr id_setSubAppId_Ljava_lang_String_;
		/// <summary>
		/// Passes a managed string to a void Java method using the same temporary-string steps as
		/// the Task-returning string methods.
		/// </summary>
		public unsafe void SetSubAppId (string p0)
		{
			if (id_setSubAppId_Ljava_lang_String_ == IntPtr.Zero)
				id_setSubAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSubAppId", "(Ljava/lang/String;)V");
			// Creates the temporary Java string. This method owns it until the DeleteLocalRef
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setSubAppId_Ljava_lang_String_, __args);
			// Deletes the temporary string once the void call has returned. There is no result
			// that depends on it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static member table built from the Java type name and this invoker type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/account/service/AccountAuthService", typeof (IAccountAuthServiceInvoker));
	}
}

internal delegate void _JniMarshal_PPIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// PPL_L takes one object reference and returns one, the shape used here by getAssistToken,
/// getIndependentSignInIntent and startAssistLogin.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
/// <summary>
/// PP_L takes no arguments beyond the environment and receiver and returns an object reference. It
/// serves the Task and Intent getters with no parameters.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
/// <summary>
/// PP_V takes no arguments and returns nothing, as setInnerTorrelio needs.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
