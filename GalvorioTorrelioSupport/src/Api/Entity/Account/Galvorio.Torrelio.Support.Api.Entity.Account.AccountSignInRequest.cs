/*
 * Managed peer for a Java sign-in request object that holds an AccountAuthParams value and an
 * AccountGetTokenOptions value, and converts to and from JSON. Calls from C# go through the shared
 * static _members table, which invokes the Java getter, setter or method by its JNI name and
 * signature and wraps the returned reference. Calls in the other direction come from Java for the
 * virtual members. Each Get...Handler builds and caches a delegate once, and the matching n_
 * method finds the managed peer and forwards the call, so a C# override of a property,
 * ObjectFromJson or ToJson is what Java runs. FromJson is static and has no such path.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Account {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.account']/class[@name='AccountSignInRequest']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/api/entity/account/AccountSignInRequest", DoNotGenerateAcw=true)]
	public class AccountSignInRequest : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AccountSignInRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table naming the Java class; class_ref, the threshold properties and every JNI
		/// call below read it, and it is initialised before the type's first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/account/AccountSignInRequest", typeof (AccountSignInRequest));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.account']/class[@name='AccountSignInRequest']/constructor[@name='AccountSignInRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccountSignInRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is non-zero when this object is being attached to a Java instance that
			// already exists; in that case no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type, so a C# subclass gets its own
				// Java type. The local reference is then handed to this peer, and the Java
				// no-argument constructor runs last.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}

		}

		/// <summary>
		/// Cached callback delegates for the getter and setter, created on first request by the
		/// handler methods below and reused afterwards.
		/// </summary>
		static Delegate cb_getAccountAuthParams;
		static Delegate cb_setAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_;
		public virtual unsafe global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams AccountAuthParams {
			[Register ("getAccountAuthParams", "()Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;", "GetGetAccountAuthParamsHandler")]
			get {
				// The wrapper that GetObject yields takes ownership of the returned local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccountAuthParams.()Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccountAuthParams", "(Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;)V", "GetSetAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_Handler")]
			set {
				const string __id = "setAccountAuthParams.(Lcom/galvorio/torrelio/support/account/request/AccountAuthParams;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper of value alive until the Java call returns, so its
					// handle cannot be released while Java is still reading it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Registered with an empty handler name, so there is no callback from Java into C# for it;
		/// the Java fromJson does the work and its result is wrapped.
		/// </summary>
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/galvorio/torrelio/support/api/entity/account/AccountSignInRequest;", "")]
		public static unsafe global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest FromJson (string p0)
		{
			// The Java string is a local reference made only for this call, and the finally block
			// deletes it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/galvorio/torrelio/support/api/entity/account/AccountSignInRequest;", __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Protected and virtual. Java reaches a C# override through
		/// n_ObjectFromJson_Lorg_json_JSONObject_, and a null argument is passed on as a null Java
		/// reference.
		/// </summary>
		static Delegate cb_objectFromJson_Lorg_json_JSONObject_;
		[Register ("objectFromJson", "(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/api/entity/account/AccountSignInRequest;", "GetObjectFromJson_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest ObjectFromJson (global::Org.Json.JSONObject p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("objectFromJson.(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/api/entity/account/AccountSignInRequest;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_toJson;
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a C# string and releases the local
				// reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		#pragma warning restore 0169

		/// <summary>
		/// This is the connector named in the getter's Register attribute; the delegate is made
		/// once and kept in cb_getAccountAuthParams.
		/// </summary>
		static Delegate GetGetAccountAuthParamsHandler ()
		{
			if (cb_getAccountAuthParams == null)
				cb_getAccountAuthParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountAuthParams);
			return cb_getAccountAuthParams;
		}

		/// <summary>
		/// Runs when Java calls getAccountAuthParams on an object whose managed type overrides the
		/// property. The peer is looked up without taking the borrowed reference, and the C# getter
		/// runs. Its result goes back as a new local reference that Java then owns, or as null.
		/// </summary>
		static IntPtr n_GetAccountAuthParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccountAuthParams);
		}

		static Delegate GetSetAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_Handler ()
		{
			if (cb_setAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_ == null)
				cb_setAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_);
			return cb_setAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so they are wrapped with
		/// DoNotTransfer before the C# setter receives the parameter.
		/// </summary>
		static void n_SetAccountAuthParams_Lcom_galvorio_torrelio_support_account_request_AccountAuthParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Account.Request.AccountAuthParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccountAuthParams = p0;
		}

		static Delegate cb_getAccountGetTokenOptions;
		static Delegate cb_setAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_;
		/// <summary>
		/// Reads and writes the Java AccountGetTokenOptions value the same way AccountAuthParams
		/// does, with its own pair of cached callback delegates.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Support.Api.Account.AccountGetTokenOptions AccountGetTokenOptions {
			[Register ("getAccountGetTokenOptions", "()Lcom/galvorio/torrelio/support/api/account/AccountGetTokenOptions;", "GetGetAccountGetTokenOptionsHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Account.AccountGetTokenOptions> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccountGetTokenOptions.()Lcom/galvorio/torrelio/support/api/account/AccountGetTokenOptions;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccountGetTokenOptions", "(Lcom/galvorio/torrelio/support/api/account/AccountGetTokenOptions;)V", "GetSetAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_Handler")]
			set {
				const string __id = "setAccountGetTokenOptions.(Lcom/galvorio/torrelio/support/api/account/AccountGetTokenOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Built on first request and then reused; n_GetAccountGetTokenOptions is the delegate's
		/// target.
		/// </summary>
		static Delegate GetGetAccountGetTokenOptionsHandler ()
		{
			if (cb_getAccountGetTokenOptions == null)
				cb_getAccountGetTokenOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountGetTokenOptions);
			return cb_getAccountGetTokenOptions;
		}

		/// <summary>
		/// Java-to-C# entry for the getter. Like n_GetAccountAuthParams, it borrows the peer
		/// reference and returns a fresh local reference to the property value.
		/// </summary>
		static IntPtr n_GetAccountGetTokenOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccountGetTokenOptions);
		}

		static Delegate GetSetAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_Handler ()
		{
			if (cb_setAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_ == null)
				cb_setAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_);
			return cb_setAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_;
		}

		static void n_SetAccountGetTokenOptions_Lcom_galvorio_torrelio_support_api_account_AccountGetTokenOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Support.Api.Account.AccountGetTokenOptions p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Account.AccountGetTokenOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccountGetTokenOptions = p0;
		}

		/// <summary>
		/// Connector for ObjectFromJson; the delegate is cached in
		/// cb_objectFromJson_Lorg_json_JSONObject_ after the first call.
		/// </summary>
		static Delegate GetObjectFromJson_Lorg_json_JSONObject_Handler ()
		{
			if (cb_objectFromJson_Lorg_json_JSONObject_ == null)
				cb_objectFromJson_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ObjectFromJson_Lorg_json_JSONObject_);
			return cb_objectFromJson_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java objectFromJson call to the C# ObjectFromJson, so a C# override decides
		/// which object Java receives.
		/// </summary>
		static IntPtr n_ObjectFromJson_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ObjectFromJson (p0));
		}

		/// <summary>
		/// Connector named in the Register attribute of ToJson; the delegate is cached in
		/// cb_toJson.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local string reference built from the C# ToJson result.
			return JNIEnv.NewString (__this.ToJson ());
		}

	}
}
