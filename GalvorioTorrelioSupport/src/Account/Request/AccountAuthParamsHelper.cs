/*
 * Lets C# code drive a Java class that builds account auth parameters. Each C# method calls the
 * Java method of the same name through JNI, and each has a static callback path that Java uses to
 * reach a C# subclass override instead. The shared _members table, keyed by the Java class name,
 * resolves the class and method IDs for every call. Outbound calls pack their arguments into a
 * one-slot stack array, invoke by a "name.signature" key, and wrap the returned local reference.
 * Inbound calls arrive at an n_ method, found through the handler getter named in its Register
 * attribute, which turns raw handles into managed objects, calls the virtual method and hands a
 * fresh local reference back to Java. The setters return a helper wrapper, so calls can be chained
 * before CreateParams produces the params object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Galvorio.Torrelio.Support.Account.Request {
	/// <summary>
	/// Binds this C# type to the Java class named here. DoNotGenerateAcw means no Java wrapper
	/// class is produced for this type itself, because the Java class already exists; a C# subclass
	/// still gets its own Java class, and that class is what lets its overrides be reached from
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/account/request/AccountAuthParamsHelper", DoNotGenerateAcw=true)]
	public class AccountAuthParamsHelper : global::Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParamsHelper {

		/// <summary>
		/// Raw JNI class handle for the Java class, read from _members. The new modifier hides the
		/// base helper's class_ref, so code in this type resolves this Java class rather than the
		/// parent's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0304")]
		new internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the base-class machinery, so calls made through this
		/// instance look up methods on this Java class. Without this override they would be
		/// resolved against the parent's table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0301")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle at which this binding sits. It is read from the same
		/// _members table as JniPeerMembers, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0306")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from _members, which was built with
		/// typeof(AccountAuthParamsHelper).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0306")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists without creating a new one. The transfer value
		/// decides whether this wrapper takes over the incoming reference (TransferLocalRef) or
		/// leaves it with the caller (DoNotTransfer). The GetObject calls below rely on a
		/// constructor of this shape to build wrappers for returned objects.
		/// </summary>
		protected AccountAuthParamsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor, whose JNI signature is "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0604")]
		public unsafe AccountAuthParamsHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and this
			// constructor is running to give it its managed peer. Creating a second Java instance
			// at that point would leave the wrapper bound to the wrong object, so the constructor
			// returns early.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of a fixed type. A C# subclass therefore gets an
			// instance of its own Java class, and Java calls on that instance can reach its
			// overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before the Java constructor runs. If that constructor calls an
			// overridden method, the callback can then find this wrapper. TransferLocalRef makes
			// the wrapper take over the local reference from StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated at the start, using the same
			// signature string.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Maps to the Java constructor that takes an AccountAuthParams. The signature string must
		/// match the one passed to StartCreateInstance and FinishCreateInstance below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0604")]
		public unsafe AccountAuthParamsHelper (global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor: the object is already backed by a
			// Java instance, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack. It lives only for the duration of this
				// constructor call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java receives as a null argument.
				// Otherwise the wrapper's existing handle is passed, with no new reference
				// created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;)V", this, __args);
			} finally {
				// Keeps p0's wrapper alive until the Java constructor has returned. Otherwise the
				// garbage collector could finalize it, and release its handle, while Java is still
				// using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for createParams. It is static, so every instance and subclass
		/// shares one delegate, and it is built on first request.
		/// </summary>
		static Delegate? cb_createParams;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in CreateParams' Register attribute. The runtime calls it when it
		/// registers native methods for a C# subclass that overrides CreateParams.
		/// </summary>
		static Delegate GetCreateParamsHandler ()
		{
			// Creates the delegate only once, so each registration after the first reuses the same
			// object.
			if (cb_createParams == null)
				cb_createParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateParams);
			return cb_createParams;
		}

		/// <summary>
		/// Entry point when Java calls createParams on an object whose C# subclass overrides it.
		/// DoNotTransfer is used because the incoming reference belongs to the JNI call frame, not
		/// to the wrapper. The call goes through the virtual CreateParams so the override runs. The
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateParams ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The three Register values are the Java method name, its JNI signature (no arguments,
		/// returns AccountAuthParams) and the handler getter used for overrides.
		/// </summary>
		[global::Android.Runtime.Register ("createParams", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;", "GetCreateParamsHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams CreateParams ()
		{
			// Lookup key in the form "name.signature". It must match the Java method exactly. The
			// lookup happens at runtime, so a mismatch shows up only when the method is called,
			// not at build time.
			const string __id = "createParams.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;";
			try {
				// Calls the method as virtual while the instance's type is this class. When the
				// instance belongs to a C# subclass, the Java implementation is called directly
				// instead, so an override that calls base.CreateParams() does not come back into
				// itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference.
				// GetObject reuses the managed peer already registered for that Java object if
				// there is one. If Java returns null, the result is null; the ! only silences the
				// nullable warning.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setAccessToken. It follows the same lazy, shared pattern as
		/// cb_createParams.
		/// </summary>
		static Delegate? cb_setAccessToken;
#pragma warning disable 0169
		static Delegate GetSetAccessTokenHandler ()
		{
			if (cb_setAccessToken == null)
				cb_setAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetAccessToken);
			return cb_setAccessToken;
		}

		/// <summary>
		/// Java-to-C# path for setAccessToken: it resolves the wrapper, runs the virtual method,
		/// and returns a new local reference to whatever helper the method produced.
		/// </summary>
		static IntPtr n_SetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetAccessToken ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method takes no arguments and returns a helper. The result is the wrapper for
		/// whatever object Java returns, which is not necessarily this instance.
		/// </summary>
		[global::Android.Runtime.Register ("setAccessToken", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetAccessTokenHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetAccessToken ()
		{
			const string __id = "setAccessToken.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				// A null argument pointer is passed because the JNI signature declares no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setAssistToken, built on first use by the getter below.
		/// </summary>
		static Delegate? cb_setAssistToken;
#pragma warning disable 0169
		static Delegate GetSetAssistTokenHandler ()
		{
			if (cb_setAssistToken == null)
				cb_setAssistToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetAssistToken);
			return cb_setAssistToken;
		}

		/// <summary>
		/// Lets a C# override of SetAssistToken run when Java calls setAssistToken on a subclass
		/// instance.
		/// </summary>
		static IntPtr n_SetAssistToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetAssistToken ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no parameters, so the value it records is decided entirely on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setAssistToken", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetAssistTokenHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetAssistToken ()
		{
			const string __id = "setAssistToken.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				// Gets the same direct, non-virtual treatment for subclasses that CreateParams
				// gets, so base calls from an override do not loop.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setAuthorizationCode.
		/// </summary>
		static Delegate? cb_setAuthorizationCode;
#pragma warning disable 0169
		static Delegate GetSetAuthorizationCodeHandler ()
		{
			if (cb_setAuthorizationCode == null)
				cb_setAuthorizationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetAuthorizationCode);
			return cb_setAuthorizationCode;
		}

		/// <summary>
		/// Java entry for setAuthorizationCode on subclass instances. The returned helper is handed
		/// back to Java as a local reference.
		/// </summary>
		static IntPtr n_SetAuthorizationCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetAuthorizationCode ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument Java setter that returns a helper for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("setAuthorizationCode", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetAuthorizationCodeHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetAuthorizationCode ()
		{
			const string __id = "setAuthorizationCode.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setCarrierId.
		/// </summary>
		static Delegate? cb_setCarrierId;
#pragma warning disable 0169
		static Delegate GetSetCarrierIdHandler ()
		{
			if (cb_setCarrierId == null)
				cb_setCarrierId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetCarrierId);
			return cb_setCarrierId;
		}

		/// <summary>
		/// Routes Java calls to setCarrierId into SetCarrierId, so an override can replace the Java
		/// behaviour.
		/// </summary>
		static IntPtr n_SetCarrierId (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetCarrierId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument setter; the key below is the only link to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setCarrierId", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetCarrierIdHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetCarrierId ()
		{
			const string __id = "setCarrierId.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setDialogAuth.
		/// </summary>
		static Delegate? cb_setDialogAuth;
#pragma warning disable 0169
		static Delegate GetSetDialogAuthHandler ()
		{
			if (cb_setDialogAuth == null)
				cb_setDialogAuth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetDialogAuth);
			return cb_setDialogAuth;
		}

		/// <summary>
		/// Inbound path for setDialogAuth; the wrapper lookup here does not take ownership of the
		/// incoming reference.
		/// </summary>
		static IntPtr n_SetDialogAuth (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetDialogAuth ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument setter that returns a helper wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("setDialogAuth", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetDialogAuthHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetDialogAuth ()
		{
			const string __id = "setDialogAuth.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setEmail.
		/// </summary>
		static Delegate? cb_setEmail;
#pragma warning disable 0169
		static Delegate GetSetEmailHandler ()
		{
			if (cb_setEmail == null)
				cb_setEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetEmail);
			return cb_setEmail;
		}

		/// <summary>
		/// Java entry for setEmail on instances of C# subclasses.
		/// </summary>
		static IntPtr n_SetEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetEmail ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no e-mail value; the call only invokes the Java method of the same name.
		/// </summary>
		[global::Android.Runtime.Register ("setEmail", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetEmailHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetEmail ()
		{
			const string __id = "setEmail.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setForceLogout.
		/// </summary>
		static Delegate? cb_setForceLogout;
#pragma warning disable 0169
		static Delegate GetSetForceLogoutHandler ()
		{
			if (cb_setForceLogout == null)
				cb_setForceLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetForceLogout);
			return cb_setForceLogout;
		}

		/// <summary>
		/// Inbound path that lets SetForceLogout overrides run for Java callers.
		/// </summary>
		static IntPtr n_SetForceLogout (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetForceLogout ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument setter; an override that leaves out the base call means the Java
		/// setForceLogout never runs for that instance.
		/// </summary>
		[global::Android.Runtime.Register ("setForceLogout", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetForceLogoutHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetForceLogout ()
		{
			const string __id = "setForceLogout.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setId.
		/// </summary>
		static Delegate? cb_setId;
#pragma warning disable 0169
		static Delegate GetSetIdHandler ()
		{
			if (cb_setId == null)
				cb_setId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetId);
			return cb_setId;
		}

		/// <summary>
		/// Java entry for setId, turning the result into a local reference for the caller.
		/// </summary>
		static IntPtr n_SetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument setter that returns a helper wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("setId", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetIdHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetId ()
		{
			const string __id = "setId.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setIdToken.
		/// </summary>
		static Delegate? cb_setIdToken;
#pragma warning disable 0169
		static Delegate GetSetIdTokenHandler ()
		{
			if (cb_setIdToken == null)
				cb_setIdToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetIdToken);
			return cb_setIdToken;
		}

		/// <summary>
		/// Inbound path for setIdToken on subclass instances.
		/// </summary>
		static IntPtr n_SetIdToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetIdToken ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument setter, separate from SetIdTokenSignAlg, which takes an int.
		/// </summary>
		[global::Android.Runtime.Register ("setIdToken", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetIdTokenHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetIdToken ()
		{
			const string __id = "setIdToken.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// The _I suffix keeps this cache apart from any overload with a different parameter list.
		/// </summary>
		static Delegate? cb_setIdTokenSignAlg_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate with the marshal type for one int argument (PPI_L), which must match
		/// the n_ method's extra int parameter.
		/// </summary>
		static Delegate GetSetIdTokenSignAlg_IHandler ()
		{
			if (cb_setIdTokenSignAlg_I == null)
				cb_setIdTokenSignAlg_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetIdTokenSignAlg_I);
			return cb_setIdTokenSignAlg_I;
		}

		/// <summary>
		/// The int arrives from Java as a JNI int and is passed to the override unchanged.
		/// </summary>
		static IntPtr n_SetIdTokenSignAlg_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetIdTokenSignAlg (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature "(I)" declares one Java int parameter. Changing p0's C# type would break
		/// the match with this signature.
		/// </summary>
		[global::Android.Runtime.Register ("setIdTokenSignAlg", "(I)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetIdTokenSignAlg_IHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetIdTokenSignAlg (int p0)
		{
			const string __id = "setIdTokenSignAlg.(I)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				// One argument slot holding p0 by value. No reference is created, so nothing needs
				// releasing and no KeepAlive is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setMobileNumber.
		/// </summary>
		static Delegate? cb_setMobileNumber;
#pragma warning disable 0169
		static Delegate GetSetMobileNumberHandler ()
		{
			if (cb_setMobileNumber == null)
				cb_setMobileNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetMobileNumber);
			return cb_setMobileNumber;
		}

		/// <summary>
		/// Java entry for setMobileNumber on subclass instances.
		/// </summary>
		static IntPtr n_SetMobileNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetMobileNumber ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no number value; the call only invokes the Java setMobileNumber.
		/// </summary>
		[global::Android.Runtime.Register ("setMobileNumber", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetMobileNumberHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetMobileNumber ()
		{
			const string __id = "setMobileNumber.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setProfile.
		/// </summary>
		static Delegate? cb_setProfile;
#pragma warning disable 0169
		static Delegate GetSetProfileHandler ()
		{
			if (cb_setProfile == null)
				cb_setProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetProfile);
			return cb_setProfile;
		}

		/// <summary>
		/// Inbound path that runs a C# SetProfile override for Java callers.
		/// </summary>
		static IntPtr n_SetProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetProfile ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument setter returning a helper wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("setProfile", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetProfileHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetProfile ()
		{
			const string __id = "setProfile.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// The cache name carries the Java parameter type so it stays distinct from the cache for
		/// setScopeList.
		/// </summary>
		static Delegate? cb_setScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_;
#pragma warning disable 0169
		static Delegate GetSetScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_Handler ()
		{
			if (cb_setScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_ == null)
				cb_setScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_);
			return cb_setScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_;
		}

		/// <summary>
		/// Java entry for setScope. Both the instance and the Scope argument are wrapped without
		/// taking ownership of their JNI references.
		/// </summary>
		static IntPtr n_SetScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument gives p0 as null, and that null is passed to SetScope as is.
			global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetScope (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, unlike the other setters: C# callers outside subclasses cannot call it
		/// directly, but Java callers still reach it, and a subclass override is still reached
		/// through the n_ callback.
		/// </summary>
		[global::Android.Runtime.Register ("setScope", "(Lcom/galvorio/torrelio/support/api/entity/auth/Scope;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetScope_Lcom_galvorio_torrelio_support_api_entity_auth_Scope_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0604")]
		protected virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetScope (global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope? p0)
		{
			const string __id = "setScope.(Lcom/galvorio/torrelio/support/api/entity/auth/Scope;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Scope is sent to Java as IntPtr.Zero, meaning Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Scope wrapper, and so its handle, alive until the Java call has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for setScopeList; its name carries the java.util.List parameter type.
		/// </summary>
		static Delegate? cb_setScopeList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetScopeList_Ljava_util_List_Handler ()
		{
			if (cb_setScopeList_Ljava_util_List_ == null)
				cb_setScopeList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetScopeList_Ljava_util_List_);
			return cb_setScopeList_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for setScopeList. The incoming Java list is exposed to the override as an
		/// IList of Scope.
		/// </summary>
		static IntPtr n_SetScopeList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the Java list without taking ownership, because the reference
			// belongs to the JNI call frame.
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetScopeList (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java parameter is a raw java.util.List; the element type Scope is enforced only on
		/// the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("setScopeList", "(Ljava/util/List;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetScopeList_Ljava_util_List_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetScopeList (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0)
		{
			const string __id = "setScopeList.(Ljava/util/List;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			// Turns the C# list into a local reference to a Java list. This happens before the try
			// block, so the finally always has a handle to release.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the local reference made above. Local references are limited within a
				// JNI frame, so calling this method repeatedly without releasing them could use
				// them up.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call is done, in case the Java list handle
				// depends on its managed wrapper.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for setSessionId; the name carries the java.lang.String parameter type.
		/// </summary>
		static Delegate? cb_setSessionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionId_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionId_Ljava_lang_String_ == null)
				cb_setSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSessionId_Ljava_lang_String_);
			return cb_setSessionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setSessionId on subclass instances.
		/// </summary>
		static IntPtr n_SetSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; a Java null gives a null p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSessionId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the session ID as a .NET string and passes it to Java as java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("setSessionId", "(Ljava/lang/String;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetSessionId_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetSessionId (string? p0)
		{
			const string __id = "setSessionId.(Ljava/lang/String;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			// Creates a Java string as a local reference. It is released in the finally, so a Java
			// exception during the call does not leak it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// No KeepAlive is needed here: the Java string is its own reference, independent
				// of any managed wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for setUid.
		/// </summary>
		static Delegate? cb_setUid;
#pragma warning disable 0169
		static Delegate GetSetUidHandler ()
		{
			if (cb_setUid == null)
				cb_setUid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetUid);
			return cb_setUid;
		}

		/// <summary>
		/// Inbound path for setUid, the last of the no-argument setters.
		/// </summary>
		static IntPtr n_SetUid (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetUid ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument setter returning a helper wrapper. As with every method here, the key
		/// string must match the Java method exactly.
		/// </summary>
		[global::Android.Runtime.Register ("setUid", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;", "GetSetUidHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper SetUid ()
		{
			const string __id = "setUid.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParamsHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// The single table behind every member above. It is keyed by the Java class name and tied
		/// to this managed type, and it caches the method IDs looked up by each "name.signature"
		/// key. Being static readonly, it is set once when the type is initialized, before any
		/// constructor or method uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/account/request/AccountAuthParamsHelper", typeof (AccountAuthParamsHelper));
	}
}
