/*
 * Wraps a Java abstract auth result class as a managed class that extends Result and exposes three
 * Java methods: IsSuccess, JsonToSuper and SuperToJson. Each method has two directions. The public
 * or protected member calls the Java method through the shared _members table. A static n_
 * callback, whose delegate is handed out by the Get…Handler named in its Register attribute, lets
 * Java call back into a managed override. The default constructor creates the Java instance only
 * when no handle is bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Galvorio.Torrelio.Support.Feature.Result {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/feature/result/AbstractAuthResult", DoNotGenerateAcw=true)]
	public abstract class AbstractAuthResult : global::Galvorio.Torrelio.Support.Api.Client.Result {
		/// <summary>
		/// Shared by every call in this class. It resolves Java method IDs by the "name.signature"
		/// strings used below and holds the Java class reference.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/feature/result/AbstractAuthResult", typeof (AbstractAuthResult));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped. The transfer flag tells the base whether
		/// to take over the given reference.
		/// </summary>
		protected AbstractAuthResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AbstractAuthResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The steps must run in this order. Start allocates a Java object of the class for
			// GetType() and returns a local reference. SetHandle takes ownership of that
			// reference. Finish runs the Java no-argument constructor on the bound object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_isSuccess;
		#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			// The delegate is created on first request and reused afterwards, so repeated
			// registration reuses one wrapper around n_IsSuccess.
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is looked up for the Java "this" without taking ownership, because
			// the reference belongs to the calling Java frame. Reading the virtual property lets a
			// C# override supply the answer.
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSuccess;
		}
		#pragma warning restore 0169
		public virtual unsafe bool IsSuccess {
			[global::Android.Runtime.Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				const string __id = "isSuccess.()Z";
				// Calls the Java isSuccess method with no arguments and returns its boolean
				// result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_jsonToSuper_Lorg_json_JSONObject_;
		#pragma warning disable 0169
		static Delegate GetJsonToSuper_Lorg_json_JSONObject_Handler ()
		{
			if (cb_jsonToSuper_Lorg_json_JSONObject_ == null)
				cb_jsonToSuper_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_JsonToSuper_Lorg_json_JSONObject_);
			return cb_jsonToSuper_Lorg_json_JSONObject_;
		}

		static void n_JsonToSuper_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSON argument is wrapped without ownership transfer for the same reason as
			// "this". A zero handle here passes null on to the override.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JsonToSuper (p0);
		}
		#pragma warning restore 0169
		[global::Android.Runtime.Register ("jsonToSuper", "(Lorg/json/JSONObject;)V", "GetJsonToSuper_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe void JsonToSuper (global::Org.Json.JSONObject p0)
		{
			const string __id = "jsonToSuper.(Lorg/json/JSONObject;)V";
			try {
				// The argument array has one stack slot. A null p0 becomes a zero handle, which
				// Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle reaches Java, so KeepAlive stops p0 from being collected
				// before the call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_superToJson;
		#pragma warning disable 0169
		static Delegate GetSuperToJsonHandler ()
		{
			if (cb_superToJson == null)
				cb_superToJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SuperToJson);
			return cb_superToJson;
		}

		static IntPtr n_SuperToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which the Java caller
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.SuperToJson ());
		}
		#pragma warning restore 0169
		[global::Android.Runtime.Register ("superToJson", "()Lorg/json/JSONObject;", "GetSuperToJsonHandler")]
		protected virtual unsafe global::Org.Json.JSONObject SuperToJson ()
		{
			const string __id = "superToJson.()Lorg/json/JSONObject;";
			// The wrapper takes over the local reference returned by Java, so no separate release
			// is needed here.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
