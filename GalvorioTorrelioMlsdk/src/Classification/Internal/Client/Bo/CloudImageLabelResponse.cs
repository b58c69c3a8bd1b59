/*
 * Wraps a Java response object as a .NET peer that exposes a list of label results, a return code
 * and a return message as properties. Each getter and setter forwards to the matching Java
 * accessor through the shared static _members table. Strings are converted with JNIEnv, and lists
 * are converted with JavaList<LabelResult>. The static cb_ delegates and n_ methods carry calls
 * the other way: when Java calls an accessor on an instance whose managed type overrides it, the
 * n_ method finds the managed peer and calls the property. A constructor either wraps an existing
 * Java reference or creates a new Java object with the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/mlsdk/classification/internal/client/bo/CloudImageLabelResponse", DoNotGenerateAcw=true)]
	public class CloudImageLabelResponse : global::Java.Lang.Object {


		/// <summary>
		/// Global JNI handle of the Java class, read from _members; being static, it is shared by
		/// every instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so instance calls made from
		/// the base are resolved against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this wrapper is
		/// bound to. The runtime compares an instance's real type with them to choose between
		/// virtual and non-virtual Java calls, which keeps a managed subclass override from calling
		/// itself back through Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected CloudImageLabelResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CloudImageLabelResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already has a Java object, as when Java
			// itself creates an instance of a managed subclass; creating another here would leave
			// two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields a local reference to the new object, and SetHandle takes
			// ownership of it. Only after that does FinishCreateInstance complete construction
			// against the handle now held.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Delegate built on first request and then reused; it is the entry point Java calls for
		/// getResponses when a managed subclass overrides Responses.
		/// </summary>
		static global::System.Delegate cb_getResponses;
#pragma warning disable 0169
		static global::System.Delegate GetGetResponsesHandler ()
		{
			if (cb_getResponses == null)
				cb_getResponses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponses);
			return cb_getResponses;
		}

		/// <summary>
		/// Finds the managed peer for the calling Java object without taking its reference, reads
		/// Responses and returns the list as a new local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetResponses (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<LabelResult>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Responses);
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setResponses_Ljava_util_List_;
#pragma warning disable 0169
		static global::System.Delegate GetSetResponses_Ljava_util_List_Handler ()
		{
			if (cb_setResponses_Ljava_util_List_ == null)
				cb_setResponses_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResponses_Ljava_util_List_);
			return cb_setResponses_Ljava_util_List_;
		}

		/// <summary>
		/// The list argument belongs to the Java caller, so it is wrapped with DoNotTransfer before
		/// being assigned through the managed Responses setter.
		/// </summary>
		static void n_SetResponses_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult> p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Responses = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getRetCode;
#pragma warning disable 0169
		static Delegate GetGetRetCodeHandler ()
		{
			if (cb_getRetCode == null)
				cb_getRetCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetCode);
			return cb_getRetCode;
		}

		/// <summary>
		/// Converts the managed RetCode string into a new Java string returned as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetRetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RetCode);
		}
#pragma warning restore 0169

		static Delegate cb_setRetCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRetCode_Ljava_lang_String_Handler ()
		{
			if (cb_setRetCode_Ljava_lang_String_ == null)
				cb_setRetCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRetCode_Ljava_lang_String_);
			return cb_setRetCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string, leaving the caller's reference
		/// alone, and stores it via the RetCode setter.
		/// </summary>
		static void n_SetRetCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetCode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps the Java list returned by getResponses in a
		/// JavaList&lt;LabelResult&gt;, taking over the local reference that the call returned.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<LabelResult> Responses {
			[global::Android.Runtime.RegisterAttribute ("getResponses", "()Ljava/util/List;", "GetGetResponsesHandler")]
			get {
				const string __id = "getResponses.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setResponses", "(Ljava/util/List;)V", "GetSetResponses_Ljava_util_List_Handler")]
			set {
				const string __id = "setResponses.(Ljava/util/List;)V";
				// The value becomes a local reference to a Java list. The finally block deletes
				// that reference and keeps value alive until the Java call returns, even when the
				// call throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Return code string, converted with JNIEnv in both directions.
		/// </summary>
		public virtual unsafe string RetCode {
			[global::Android.Runtime.RegisterAttribute ("getRetCode", "()Ljava/lang/String;", "GetGetRetCodeHandler")]
			get {
				const string __id = "getRetCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the getter's local reference once the
				// characters are copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setRetCode", "(Ljava/lang/String;)V", "GetSetRetCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRetCode.(Ljava/lang/String;)V";
				// This Java string lives only for the call; the finally block deletes its local
				// reference whether or not the setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getRetMsg;
#pragma warning disable 0169
		static Delegate GetGetRetMsgHandler ()
		{
			if (cb_getRetMsg == null)
				cb_getRetMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetMsg);
			return cb_getRetMsg;
		}

		/// <summary>
		/// Java-to-managed entry for getRetMsg; the managed result goes back as a new local Java
		/// string.
		/// </summary>
		static IntPtr n_GetRetMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RetMsg);
		}
#pragma warning restore 0169

		static Delegate cb_setRetMsg_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRetMsg_Ljava_lang_String_Handler ()
		{
			if (cb_setRetMsg_Ljava_lang_String_ == null)
				cb_setRetMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRetMsg_Ljava_lang_String_);
			return cb_setRetMsg_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without taking its reference and passes it to the RetMsg
		/// setter.
		/// </summary>
		static void n_SetRetMsg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.CloudImageLabelResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetMsg = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same marshalling as RetCode: the getter copies and frees the Java result, and
		/// the setter creates a Java string and deletes it after the call.
		/// </summary>
		public virtual unsafe string RetMsg {
			[global::Android.Runtime.RegisterAttribute ("getRetMsg", "()Ljava/lang/String;", "GetGetRetMsgHandler")]
			get {
				const string __id = "getRetMsg.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setRetMsg", "(Ljava/lang/String;)V", "GetSetRetMsg_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRetMsg.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table for the Java class at this path, paired with this managed type. Every
		/// accessor, the constructor and class_ref go through it, looking up methods by
		/// name-and-signature ids such as "getRetMsg.()Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/classification/internal/client/bo/CloudImageLabelResponse", typeof (CloudImageLabelResponse));
	}
}
