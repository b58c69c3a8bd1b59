/*
 * Managed binding for the nested Default class of the Java IRemoteObjectDecoderDelegate interface,
 * exposing Initial, Detect, Destroy and AsBinder as virtual methods. Each method packs its
 * arguments into a stack-allocated JNI argument array and calls the Java method virtually through
 * _members. It then converts the result back to a managed value. A managed subclass can override
 * any of them, and Java then reaches the override through the registered Get...Handler delegate
 * and the matching n_ callback. Detect hands back Java's list as a managed IList of
 * ObjectDetectorParcel, and its n_ callback turns a managed list back into a Java list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Object {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Default", DoNotGenerateAcw=true)]
	public partial class RemoteObjectDecoderDelegateDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate {

		/// <summary>
		/// Static delegate caches, one per registered method, each filled on first use by its
		/// Get...Handler method and shared by all instances.
		/// </summary>
		static Delegate? cb_asBinder;

		static Delegate? cb_destroy;

		static Delegate? cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;

		static Delegate? cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;

		/// <summary>
		/// Hides the inherited class_ref with the JNI class of the nested Default type from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static _members makes each instance-method lookup below resolve
			// against the Default Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Default class itself as the threshold class, read from _members rather
			// than from the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected RemoteObjectDecoderDelegateDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds member lookups to the nested Java Default class; each __id string below is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Default", typeof (RemoteObjectDecoderDelegateDefault));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Must be present. See. https://github.com/dotnet/android/issues/3858")]
		[Register (".ctor", "()V", "")]
		public unsafe RemoteObjectDecoderDelegateDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime attaches this managed peer to an
			// existing Java object, and then no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for this instance's runtime type; the handle must be
				// stored by SetHandle before FinishCreateInstance runs the no-argument
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate through which Java's asBinder call reaches a managed AsBinder
		/// override.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed result to Java as a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// Virtual JNI call through _members, with no arguments; the returned local reference
			// is taken over by the IBinder wrapper.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate through which Java's destroy call reaches a managed Destroy
		/// override.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Destroy);
			return cb_destroy;
		}

		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed int result is returned to Java unchanged.
			int __ret = __this.Destroy ();
			return __ret;
		}

		[Register ("destroy", "()I", "GetDestroyHandler")]
		public virtual unsafe int Destroy ()
		{
			const string __id = "destroy.()I";
			// Virtual call to Java's destroy with no arguments, returning its int result as is.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate registered on Detect, matching the three-object signature that
		/// returns java.util.List.
		/// </summary>
		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler ()
		{
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ == null)
				cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
		}

		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_frame, IntPtr native_option)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bundle and both parcels are wrapped with DoNotTransfer because their references
			// stay with the Java caller; any of them is null when Java passed null.
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel? frame = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel> (native_frame, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel? option = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel> (native_option, JniHandleOwnership.DoNotTransfer);
			IList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel> __ret = __this.Detect (bundle, frame, option);
			// JavaList.ToLocalJniHandle turns the managed list into a Java list local reference
			// that Java takes over.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel>.ToLocalJniHandle (__ret);
		}

		[Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public virtual unsafe IList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel?>? Detect (global::Android.OS.Bundle? bundle, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel? frame, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel? option)
		{
			const string __id = "detect.(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Bundle goes through its Java.Lang.Object handle and the two parcels through
				// their own Handle property; each null becomes a zero handle.
				__args [0] = new JniArgumentValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue (frame == null ? IntPtr.Zero : frame.Handle);
				__args [2] = new JniArgumentValue (option == null ? IntPtr.Zero : option.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Turns the returned java.util.List into a managed IList whose elements are read
				// as ObjectDetectorParcel, taking ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps all three argument wrappers reachable until the Java call has returned,
				// since only their raw handles were passed.
				GC.KeepAlive (bundle);
				GC.KeepAlive (frame);
				GC.KeepAlive (option);
			}
		}

		/// <summary>
		/// Caches the delegate registered on Initial, matching the signature that takes an
		/// IObjectWrapper and an options parcel and returns an int.
		/// </summary>
		static Delegate GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler ()
		{
			if (cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ == null)
				cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_);
			return cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
		}

		static int n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_option)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped with DoNotTransfer because their references belong to the
			// Java caller; either is null when Java passed null.
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? context = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel? option = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel> (native_option, JniHandleOwnership.DoNotTransfer);
			// The managed override's int result is returned to Java unchanged.
			int __ret = __this.Initial (context, option);
			return __ret;
		}

		[Register ("initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I", "GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public virtual unsafe int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? context, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel? option)
		{
			const string __id = "initial.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The context goes through its Java.Lang.Object handle and the options parcel
				// through its own Handle; nulls become zero handles.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (option == null ? IntPtr.Zero : option.Handle);
				// Virtual call to Java's initial, returning its int result as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both argument wrappers alive until the Java call ends, since only their
				// raw handles were passed.
				GC.KeepAlive (context);
				GC.KeepAlive (option);
			}
		}

		public static partial class InterfaceConsts {

			/// <summary>
			/// The descriptor of the Java IRemoteObjectDecoderDelegate interface, exposed under the
			/// nested InterfaceConsts class.
			/// </summary>
			[Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.object.IRemoteObjectDecoderDelegate";
		}
	}
}
