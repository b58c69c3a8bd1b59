/*
 * Exposes a Java account-authentication class to managed code through JNI. Each constructor,
 * property and method packs its arguments into JNI values, calls the Java member with the same
 * signature through the shared _members table, and wraps the returned local reference in a managed
 * peer. Calls can also go the other way: when Java calls a registered method on an object whose
 * managed subclass overrides it, the matching Get…Handler supplies a cached delegate. The n_
 * method behind that delegate turns the raw handles back into managed objects, calls the virtual
 * member, and returns the result as a new local reference. Every member relies on the static
 * _members table, which each call finds already initialised.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Account.Service {
	/// <summary>
	/// The Register name ties this type to the existing Java class. DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/account/service/AccountAuthServiceImpl", DoNotGenerateAcw=true)]
	public class AccountAuthServiceImpl : global::Galvorio.Torrelio.Common.GalvorioApi, global::Galvorio.Torrelio.Support.Account.Service.IAccountAuthService, global::Galvorio.Torrelio.Support.Feature.Service.IAuthService {

		/// <summary>
		/// Register links this constant to the Java field TAG. Being a C# const, its value is
		/// copied into managed callers when they are built, so changing it here does not change the
		/// Java field.
		/// </summary>
		[Register ("TAG")]
		protected const string Tag = "[ACCOUNT]AccountAuthServiceImpl";

		/// <summary>
		/// `new` hides the base class's class_ref, so lookups made through this type use this Java
		/// class rather than the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code reaches members through this table. Returning this class's table makes
		/// those calls resolve against this Java class, not the parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the base Java.Lang.Object machinery, which compares
		/// it with the runtime class of the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It is compared with the instance's GetType()
		/// so that managed subclasses can be told apart from this exact type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// when GetObject is given a returned reference. `transfer` says whether the wrapper takes
		/// ownership of that reference. No new Java object is created.
		/// </summary>
		protected AccountAuthServiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/app/Activity;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;I)V", "")]
		public unsafe AccountAuthServiceImpl (global::Android.App.Activity p0, global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side has already created the object and the runtime
			// is activating this managed peer for it. Returning here stops a second Java instance
			// from being built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three slots follow the Java constructor's parameter order. A null managed
				// argument becomes a null JNI reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// StartCreateInstance creates the Java object for GetType(), so a managed subclass
				// gets its own Java type. SetHandle then takes over the local reference, and
				// FinishCreateInstance completes construction with the same signature and
				// arguments. The handle is set before construction finishes, so callbacks made
				// during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;I)V", this, __args);
			} finally {
				// Keeps p0 and p1 reachable until the JNI call returns, so their handles stored in
				// __args stay valid. p2 is a plain int and needs no such guard.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The Java constructor is chosen by the signature string, not by C# overload rules. This
		/// one adds a java/lang/String argument between the params and the int.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;Ljava/lang/String;I)V", "")]
		public unsafe AccountAuthServiceImpl (global::Android.App.Activity p0, global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams p1, string p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is converted into a Java string local reference before the try
			// block, so the finally block can always delete it.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;Ljava/lang/String;I)V", this, __args);
			} finally {
				// The string reference is deleted on both success and exception. JNI local
				// references are limited per native frame and would otherwise pile up.
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same steps as the Activity overload, but this signature selects the Java constructor
		/// that takes android/content/Context.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;I)V", "")]
		public unsafe AccountAuthServiceImpl (global::Android.Content.Context p0, global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Context form with the extra string argument. Its cleanup order matches the Activity
		/// version: the string reference is deleted, then the peers are kept alive.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;Ljava/lang/String;I)V", "")]
		public unsafe AccountAuthServiceImpl (global::Android.Content.Context p0, global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams p1, string p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getChannel. A static field keeps it from being
		/// collected while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Java calls this when getChannel runs on a managed subclass. The `this` handle belongs to
		/// the JNI caller, hence DoNotTransfer. ToLocalJniHandle hands back a fresh local reference
		/// for Java to own.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Channel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter through the "name.signature" key with no arguments.
		/// TransferLocalRef lets the returned wrapper own the local reference, so the reference is
		/// not leaked.
		/// </summary>
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task Channel {
			[Register ("getChannel", "()Lcom/galvorio/hmf/tasks/Task;", "GetGetChannelHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChannel.()Lcom/galvorio/hmf/tasks/Task;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSignInIntent. It is created once, on the first handler
		/// request, and reused afterwards.
		/// </summary>
		static Delegate cb_getSignInIntent;
#pragma warning disable 0169
		static Delegate GetGetSignInIntentHandler ()
		{
			if (cb_getSignInIntent == null)
				cb_getSignInIntent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignInIntent);
			return cb_getSignInIntent;
		}

		/// <summary>
		/// Rebuilds the peer from the raw handle and returns its SignInIntent to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetSignInIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignInIntent);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is wrapped as an android.content.Intent peer, and the wrapper takes ownership
		/// of the returned reference.
		/// </summary>
		public virtual unsafe global::Android.Content.Intent SignInIntent {
			[Register ("getSignInIntent", "()Landroid/content/Intent;", "GetGetSignInIntentHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSignInIntent.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for cancelAuthorization. _JniMarshal_PP_L is the shape of a
		/// call taking environment and `this` and returning an object.
		/// </summary>
		static Delegate cb_cancelAuthorization;
#pragma warning disable 0169
		static Delegate GetCancelAuthorizationHandler ()
		{
			if (cb_cancelAuthorization == null)
				cb_cancelAuthorization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelAuthorization);
			return cb_cancelAuthorization;
		}

		static IntPtr n_CancelAuthorization (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CancelAuthorization, so a managed override runs when Java invokes
			// the method.
			return JNIEnv.ToLocalJniHandle (__this.CancelAuthorization ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments, so null is passed in place of an argument array. The Java Task
		/// result is wrapped with ownership transferred.
		/// </summary>
		[Register ("cancelAuthorization", "()Lcom/galvorio/hmf/tasks/Task;", "GetCancelAuthorizationHandler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task CancelAuthorization ()
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod ("cancelAuthorization.()Lcom/galvorio/hmf/tasks/Task;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getAssistToken. Its PPL_L shape adds one object argument to
		/// the environment and `this` handles.
		/// </summary>
		static Delegate cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_;
#pragma warning disable 0169
		static Delegate GetGetAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_Handler ()
		{
			if (cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ == null)
				cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_);
			return cb_getAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_;
		}

		static IntPtr n_GetAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request handle belongs to the Java caller, so it is wrapped with DoNotTransfer
			// and not released here.
			global::Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAssistToken (p0));
		}
#pragma warning restore 0169

		[Register ("getAssistToken", "(Lcom/galvorio/torrelio/support/api/entity/account/GetAssistTokenRequest;)Lcom/galvorio/hmf/tasks/Task;", "GetGetAssistToken_Lcom_galvorio_torrelio_support_api_entity_account_GetAssistTokenRequest_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task GetAssistToken (global::Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// GetAssistTokenRequest is already a Java peer, so its Handle is passed directly,
				// and a null request becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAssistToken.(Lcom/galvorio/torrelio/support/api/entity/account/GetAssistTokenRequest;)Lcom/galvorio/hmf/tasks/Task;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request peer alive until the Java call has returned, because only its
				// raw handle was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getIndependentSignInIntent, which takes a Java string.
		/// </summary>
		static Delegate cb_getIndependentSignInIntent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetIndependentSignInIntent_Ljava_lang_String_Handler ()
		{
			if (cb_getIndependentSignInIntent_Ljava_lang_String_ == null)
				cb_getIndependentSignInIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIndependentSignInIntent_Ljava_lang_String_);
			return cb_getIndependentSignInIntent_Ljava_lang_String_;
		}

		static IntPtr n_GetIndependentSignInIntent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The caller keeps its reference, hence
			// DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetIndependentSignInIntent (p0));
		}
#pragma warning restore 0169

		[Register ("getIndependentSignInIntent", "(Ljava/lang/String;)Landroid/content/Intent;", "GetGetIndependentSignInIntent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Content.Intent GetIndependentSignInIntent (string p0)
		{
			// A new Java string is made on every call and deleted in the finally block after the
			// call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIndependentSignInIntent.(Ljava/lang/String;)Landroid/content/Intent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for logout. It has the same no-argument, Task-returning shape
		/// as signOut and silentSignIn, but binds a different Java method.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Logout);
			return cb_logout;
		}

		static IntPtr n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Logout and hands its Task back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Logout ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Dispatches to Java logout by its exact name and signature. Renaming the key string would
		/// break the lookup at call time, not at build time.
		/// </summary>
		[Register ("logout", "()Lcom/galvorio/hmf/tasks/Task;", "GetLogoutHandler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task Logout ()
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod ("logout.()Lcom/galvorio/hmf/tasks/Task;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for signOut. It is a separate Java method from logout even
		/// though the signatures match.
		/// </summary>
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
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignOut ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java signOut with no arguments and wraps the returned Task, taking ownership of
		/// the reference.
		/// </summary>
		[Register ("signOut", "()Lcom/galvorio/hmf/tasks/Task;", "GetSignOutHandler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task SignOut ()
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod ("signOut.()Lcom/galvorio/hmf/tasks/Task;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for silentSignIn. It is built on the first handler request and
		/// then reused.
		/// </summary>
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
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SilentSignIn ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java silentSignIn and returns its Task. A null Java result gives a null managed
		/// value.
		/// </summary>
		[Register ("silentSignIn", "()Lcom/galvorio/hmf/tasks/Task;", "GetSilentSignInHandler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task SilentSignIn ()
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod ("silentSignIn.()Lcom/galvorio/hmf/tasks/Task;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for startAssistLogin, which takes a single Java string.
		/// </summary>
		static Delegate cb_startAssistLogin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartAssistLogin_Ljava_lang_String_Handler ()
		{
			if (cb_startAssistLogin_Ljava_lang_String_ == null)
				cb_startAssistLogin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartAssistLogin_Ljava_lang_String_);
			return cb_startAssistLogin_Ljava_lang_String_;
		}

		static IntPtr n_StartAssistLogin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string before calling the virtual StartAssistLogin, so an
			// override receives a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAssistLogin (p0));
		}
#pragma warning restore 0169

		[Register ("startAssistLogin", "(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", "GetStartAssistLogin_Ljava_lang_String_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task StartAssistLogin (string p0)
		{
			// The Java copy of p0 is made before the try block, so the finally block can release
			// it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("startAssistLogin.(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The single table of this class's JNI members, keyed by the JNI class name. The
		/// "name.signature" strings used above are resolved through it, so they must exactly match
		/// the Java class's declarations, or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/account/service/AccountAuthServiceImpl", typeof (AccountAuthServiceImpl));
	}
}
