/*
 * Exposes a Java class to .NET as a managed peer, forwarding its constructors, static fields,
 * static factory methods and two properties through JNI. Every lookup uses the shared _members
 * table, keyed by name-and-signature strings. In the other direction, the static n_* callbacks let
 * Java reach the managed getters and setters named in the Register attributes. Each Get...Handler
 * builds its callback delegate on first use and caches it in a static field. Strings and
 * collections become JNI local references before a call and are deleted in finally blocks, while
 * GC.KeepAlive keeps managed arguments reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Account.Request
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.account.request']/class[@name='AccountAuthParams']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/account/request/AccountAuthParams", DoNotGenerateAcw=true)]
	public class AccountAuthParams : global::Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParams {

		/// <summary>
		/// Cached delegate for the getIdTokenSignAlg callback; it stays null until
		/// GetGetIdTokenSignAlgHandler first runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Callback registration")]
		static Delegate cb_getIdTokenSignAlg;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on first call by wrapping n_GetIdTokenSignAlg
		/// with JNINativeWrapper.CreateDelegate so later calls reuse the same instance.
		/// </summary>
		static Delegate GetGetIdTokenSignAlgHandler ()
		{
			if (cb_getIdTokenSignAlg == null)
				cb_getIdTokenSignAlg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIdTokenSignAlg);
			return cb_getIdTokenSignAlg;
		}

		/// <summary>
		/// Called from Java with the raw object pointer. It resolves the managed peer without
		/// taking ownership of native__this, then reads the virtual IdTokenSignAlg property, so a
		/// managed override supplies the value.
		/// </summary>
		static int n_GetIdTokenSignAlg (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IdTokenSignAlg;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and caching as the getter handler, but for the setter callback
		/// n_SetIdTokenSignAlg_I.
		/// </summary>
		static Delegate GetSetIdTokenSignAlg_IHandler ()
		{
			if (cb_setIdTokenSignAlg_I == null)
				cb_setIdTokenSignAlg_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIdTokenSignAlg_I);
			return cb_setIdTokenSignAlg_I;
		}

		/// <summary>
		/// Resolves the managed peer for native__this and assigns the incoming int through the
		/// virtual setter, so a managed override receives it.
		/// </summary>
		static void n_SetIdTokenSignAlg_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IdTokenSignAlg = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setIdTokenSignAlg callback delegate, filled by
		/// GetSetIdTokenSignAlg_IHandler.
		/// </summary>
		static Delegate cb_setIdTokenSignAlg_I;
		static Delegate cb_getSignInParams;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getSignInParams callback delegate once and returns the cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetGetSignInParamsHandler ()
		{
			if (cb_getSignInParams == null)
				cb_getSignInParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignInParams);
			return cb_getSignInParams;
		}

		/// <summary>
		/// Returns the managed SignInParams value to Java as a new Java string reference made by
		/// JNIEnv.NewString.
		/// </summary>
		static IntPtr n_GetSignInParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignInParams);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the SignInParams setter callback.
		/// </summary>
		static Delegate GetSetSignInParams_Ljava_lang_String_Handler ()
		{
			if (cb_setSignInParams_Ljava_lang_String_ == null)
				cb_setSignInParams_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSignInParams_Ljava_lang_String_);
			return cb_setSignInParams_Ljava_lang_String_;
		}

		static void n_SetSignInParams_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so DoNotTransfer reads it without
			// deleting it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SignInParams = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setSignInParams callback delegate.
		/// </summary>
		static Delegate cb_setSignInParams_Ljava_lang_String_;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Callback registration")]
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on each access. TransferLocalRef hands the local
				// reference from GetObjectValue to the returned wrapper. The new modifier hides
				// the inherited Creator.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class invocation helpers use this table, so they resolve methods against this
			// Java class rather than the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Handle of the Java class bound in _members; paired with ThresholdType to identify
			// the type this peer's members belong to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, the counterpart of ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		internal new static IntPtr class_ref {
			get {
				// Same class handle as ThresholdClass, exposed statically; new hides the base
				// class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// javaReference handle.
		/// </summary>
		protected AccountAuthParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table binds the JNI class name to this managed type. Every field, method and
		/// constructor lookup in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =              new XAPeerMembers ("com/galvorio/torrelio/support/account/request/AccountAuthParams", typeof (AccountAuthParams));

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", "")]
		protected unsafe AccountAuthParams (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so creating
			// another Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a Java ArrayList local reference; it is deleted in the
			// finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);

			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java type. SetHandle binds it before FinishCreateInstance
				// runs the Java constructor, so callbacks during construction can find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", this, __args);
			} finally {
			// Keeps the managed lists reachable until the Java constructor has returned. The local
			// references are then freed to stay within the JNI local reference table.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same creation sequence as the two-list constructor, plus a third string argument
		/// converted with JNIEnv.NewString.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V", "")]
		protected unsafe AccountAuthParams (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);

			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);

			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V", this, __args);
			} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
					// The string reference created for p2 is freed together with the two list
					// references.
					JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Set-based overload: the collections become Java Set references through JavaSet instead
		/// of ArrayList, matching the (Set;Set;) signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Set;Ljava/util/Set;)V", "")]
		protected unsafe AccountAuthParams (global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);

			IntPtr native_p1 = global::Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Ljava/util/Set;)V", this, __args);
			} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Set-based overload with an extra string. Its three local references are created before
		/// the try block and released in finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V", "")]
		protected unsafe AccountAuthParams (global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);

			IntPtr native_p1 = global::Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);

			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V", this, __args);
			} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Each access reads the static Java field again and wraps whatever object it currently
		/// holds, so the result is not cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_AUTH_REQUEST_PARAM")]
		public static global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams? DefaultAuthRequestParam {
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (_members.StaticFields.GetObjectValue ("DEFAULT_AUTH_REQUEST_PARAM.Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same read-on-access pattern as DefaultAuthRequestParam, for the static
		/// DEFAULT_AUTH_REQUEST_PARAM_GAME field.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_AUTH_REQUEST_PARAM_GAME")]
		public static global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams? DefaultAuthRequestParamGame {
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (_members.StaticFields.GetObjectValue ("DEFAULT_AUTH_REQUEST_PARAM_GAME.Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegates JSON parsing to the Java static fromJson method and wraps the returned object.
		/// The temporary Java string for p0 is deleted whether the call succeeds or throws.
		/// </summary>
		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;", "")]
		public static unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams? FromJson (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;", __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("fromJsonObject", "(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;", "")]
		public static unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams? FromJsonObject (global::Org.Json.JSONObject? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is passed to Java as a zero handle instead of dereferencing
				// it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJsonObject.(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;", __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// Keeps p0 alive until the Java call is done, because only its raw handle was passed.
			global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.account.request']/class[@name='AccountAuthParams']/method[@name='getIdTokenSignAlg' and count(parameter)=0]"
		public virtual unsafe int IdTokenSignAlg {
			// The third Register argument names the handler that supplies the Java-to-managed
			// callback for this getter.
			[Register ("getIdTokenSignAlg", "()I", "GetGetIdTokenSignAlgHandler")]
			get {
				// The name-plus-JNI-signature key that _members uses to find and cache the Java
				// method ID.
				const string __id = "getIdTokenSignAlg.()I";
				try {
					// Virtual invocation, so an override in a Java subclass is honoured. A null
					// argument pointer means the method takes no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Connects the Java setter to GetSetIdTokenSignAlg_IHandler for calls coming from
			// Java.
			[Register ("setIdTokenSignAlg", "(I)V", "GetSetIdTokenSignAlg_IHandler")]
			set {
				const string __id = "setIdTokenSignAlg.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes to Java unchanged as a JNI jint.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.account.request']/class[@name='AccountAuthParams']/method[@name='getSignInParams' and count(parameter)=0]"
		public virtual unsafe string? SignInParams {
			// Connects the Java getter to GetGetSignInParamsHandler for callbacks.
			[Register ("getSignInParams", "()Ljava/lang/String;", "GetGetSignInParamsHandler")]
			get {
				const string __id = "getSignInParams.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// copying it into a .NET string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSignInParams", "(Ljava/lang/String;)V", "GetSetSignInParams_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSignInParams.(Ljava/lang/String;)V";
				// The value becomes a temporary Java string, and the finally block deletes it
				// after the call.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
