/*
 * Binds the Java class IRemoteFaceDetectorDelegate.Default, a concrete implementation of
 * IRemoteFaceDetectorDelegate, so .NET code can create it, or subclass it and override asBinder,
 * destroy, detect and initialize. Calls from .NET are forwarded to Java through _members by method
 * name and JNI signature. Each argument is passed as a handle and kept reachable until Java
 * returns. Calls from Java to an overridden method arrive at a static n_ callback, which finds the
 * managed peer, wraps each argument without taking ownership, and calls the virtual method. Detect
 * converts between java.util.List and IList<FaceParcel>, while Destroy and Initialize return the
 * Java int unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceDetectorDelegate.Default']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Default", DoNotGenerateAcw=true)]
	public class RemoteFaceDetectorDelegateDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate {
		/// <summary>
		/// One cached delegate per overridable method. Each is created on first use by its
		/// Get...Handler, the connector named in that method's Register attribute.
		/// </summary>
		static Delegate cb_asBinder;
		static Delegate cb_destroy;
		static Delegate cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		static Delegate cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of native__this, and returns its
		/// AsBinder result to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_AsBinder (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Destroy);
			return cb_destroy;
		}

		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from Destroy is passed back to Java unchanged.
			return __this.Destroy ();
		}

		/// <summary>
		/// Built once; the static field keeps the delegate referenced for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler ()
		{
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ == null)
				cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		}

		/// <summary>
		/// Bundle, frame and option are each wrapped without taking ownership, since the Java
		/// caller still owns those references.
		/// </summary>
		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_frame, IntPtr native_option)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel? frame = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel> (native_frame, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? option = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel> (native_option, JniHandleOwnership.DoNotTransfer);
			// The IList returned by Detect is handed to Java as a java.util.List local reference
			// through JavaList<FaceParcel>.ToLocalJniHandle.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>.ToLocalJniHandle (__this.Detect (bundle!, frame!, option!));
		}

		static Delegate GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler ()
		{
			if (cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ == null)
				cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_);
			return cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		}

		/// <summary>
		/// Same pattern for initialize: both arguments are wrapped without ownership, and the int
		/// result goes back to Java as is.
		/// </summary>
		static int n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_option)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? context = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? option = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel> (native_option, JniHandleOwnership.DoNotTransfer);
			return __this.Initialize (context!, option!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed to the Default class's JNI name; every call below resolves its method
		/// ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Default", typeof (RemoteFaceDetectorDelegateDefault));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass, ThresholdType and class_ref all come from _members, so they name the
		/// Default class and this .NET type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static accessor for the same class handle, usable without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected RemoteFaceDetectorDelegateDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceDetectorDelegate.Default']/constructor[@name='IRemoteFaceDetectorDelegate.Default' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoteFaceDetectorDelegateDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means the Java object exists, so a
			// second one is not made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a .NET subclass create an object of its own Java type. SetHandle
			// attaches the handle before FinishCreateInstance runs the Java constructor, so the
			// peer is registered while that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceDetectorDelegate.Default']/method[@name='asBinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// Virtual call, so a Java override runs. A call to this base version from a .NET
				// override reaches the Java implementation without looping back into .NET.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceDetectorDelegate.Default']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler")]
		public virtual unsafe int Destroy ()
		{
			const string __id = "destroy.()I";
			try {
				// destroy takes no arguments, so null is passed for the argument list.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceDetectorDelegate.Default']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.face.FaceFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.face.FaceDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/face/FaceFrameParcel;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel> Detect (global::Android.OS.Bundle? bundle, global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel? frame, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? option)
		{
			// Identifies detect by name and full JNI signature; the return type in the signature
			// is a raw java.util.List.
			const string __id = "detect.(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/face/FaceFrameParcel;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)Ljava/util/List;";
			try {
				// Three slots in Java parameter order; a null argument becomes a zero handle,
				// which Java sees as null.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [2] = new JniArgumentValue ((option == null) ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle turns the returned java.util.List handle into an IList<FaceParcel>
				// and takes over the local reference.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the three wrappers reachable until the JNI call has returned. Once the
				// argument array is built only their raw handles are in use, so a collected
				// wrapper could release its reference mid-call.
				GC.KeepAlive (bundle);
				GC.KeepAlive (frame);
				GC.KeepAlive (option);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceDetectorDelegate.Default']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.face.FaceDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler")]
		public virtual unsafe int Initialize (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? context, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? option)
		{
			const string __id = "initialize.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)I";
			try {
				// Two slots, context then option, each holding a handle or zero for null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((option == null) ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both arguments stay reachable until Java returns, as in Detect.
				GC.KeepAlive (context);
				GC.KeepAlive (option);
			}
		}

		/// <summary>
		/// Exposes the interface descriptor through the Default type.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.face.IRemoteFaceDetectorDelegate";
		}

	}
}
