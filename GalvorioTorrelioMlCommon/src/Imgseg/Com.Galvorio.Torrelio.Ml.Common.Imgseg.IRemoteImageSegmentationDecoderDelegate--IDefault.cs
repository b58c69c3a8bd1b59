/*
 * Gives the Java class IRemoteImageSegmentationDecoderDelegate$Default a managed peer with the
 * methods initial, detect, destroy and asBinder. Calls made from C# go through
 * _members.InstanceMethods, which finds each Java method by its "name.signature" key and invokes
 * it virtually, so a Java override still runs. When a C# subclass overrides one of these methods,
 * Java calls reach it through the connector named in that method's Register attribute. The
 * Get...Handler method builds a delegate once, and the matching n_ method turns the JNI handles
 * into managed objects and calls the virtual C# method. The interface at the end declares the
 * Destroy, Detect and Initial members this class provides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Imgseg {
	/// <java-name>com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate$Default</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate$Default", DoNotGenerateAcw = true)]
	public class RemoteImageSegmentationDecoderDelegateDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate
	{
		/// <summary>
		/// Mirrors the Java interface's DESCRIPTOR field, bound by the Register attribute; as a
		/// const, its value is copied into callers at compile time.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.imgseg.IRemoteImageSegmentationDecoderDelegate";
		}

		/// <summary>
		/// Peer metadata for the $Default class; method invocation, instance creation, class_ref
		/// and ThresholdClass all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate$Default", typeof (RemoteImageSegmentationDecoderDelegateDefault));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Providing definitions for Dalvik/Xamarin.Android. Don't employ in your code.")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The threshold here is the declared $Default class from _members, not the runtime
			// class of the object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate$Default
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the Android Java->C# marshaler.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required to satisfy the Android Java->C# marshaler.")]
		protected RemoteImageSegmentationDecoderDelegateDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// ()V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Using C# constructor syntax.")]
		public unsafe RemoteImageSegmentationDecoderDelegateDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already bound to a Java object, so creating
			// another one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for this instance's runtime type through GetType, so a C#
			// subclass gets its own Java counterpart rather than a plain $Default.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the new Java object to this wrapper, which takes over the local reference
			// returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same ()V constructor signature once the handle is
			// bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_asBinder;
		/// <summary>
		/// Builds the JNI delegate for n_AsBinder on first use; the Register attribute on AsBinder
		/// names this method as its connector.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Maps the Java receiver to its managed peer without taking over the caller's reference,
		/// then returns a new local reference to the result, or a zero handle if AsBinder returns
		/// null.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Makes a virtual JNI call keyed by the asBinder name and signature; the returned
			// wrapper takes ownership of the local reference from the call.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			// Created once and cached in cb_destroy; its marshal type takes the environment and
			// receiver and returns an int.
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// The int from the managed Destroy goes back to Java unchanged, since a primitive needs no
		/// reference handling.
		/// </summary>
		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Destroy ();
		}

		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler")]
		public virtual unsafe int Destroy ()
		{
			// The key must match the name and signature in the Register attribute so that the
			// cached method ID belongs to the same Java method.
			const string __id = "destroy.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler ()
		{
			// Built lazily and cached; its marshal type takes three object handles and returns
			// one.
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ == null)
				cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		}

		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_frame, IntPtr native_options)
		{
			// Each handle is wrapped with DoNotTransfer because Java still owns those references;
			// a zero handle becomes null.
			global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel? frame = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel> (native_frame, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel? options = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel> (native_options, JniHandleOwnership.DoNotTransfer);
			// The parcel returned by the managed Detect is turned into a new local reference for
			// Java, or a zero handle when Detect returns null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Detect (bundle, frame!, options));
		}

		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorParcel;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel? Detect (global::Android.OS.Bundle? bundle, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel frame, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel? options)
		{
			// InstanceMethods uses this key to find and cache the Java detect method; it must
			// match the Register attribute exactly.
			const string __id = "detect.(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorParcel;";
			try {
				// Three argument slots live on the stack, filled in the order of the Java
				// signature: bundle, frame, options. A different order would hand Java arguments
				// of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the result wrapper take over the local reference from the
				// call; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each managed wrapper reachable until the JNI call has returned, so
				// collection cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (frame);
				global::System.GC.KeepAlive (options);
			}
		}

		static Delegate? cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		static Delegate GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler ()
		{
			// Built lazily and cached; its marshal type takes two object handles and returns an
			// int.
			if (cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ == null)
				cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_);
			return cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		}

		static int n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_option)
		{
			// Wraps the receiver, context and options handles without taking ownership, then
			// returns Initial's int directly to Java.
			global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? context = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel? option = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel> (native_option, JniHandleOwnership.DoNotTransfer);
			return __this.Initial (context, option);
		}

		[global::Android.Runtime.Register ("initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)I", "GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler")]
		public virtual unsafe int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? context, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel? option)
		{
			const string __id = "initial.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)I";
			try {
				// Two argument slots in signature order: the object wrapper first, then the
				// options parcel.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((option == null) ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
				// Returns the Java method's int as it is; this code does not interpret its value.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java call has finished using their
				// handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (option);
			}
		}

	}
}

namespace Galvorio.Torrelio.Ml.Common.Imgseg
{
	/// <summary>
	/// The AIDL interface of an image segmentation detector, implemented by
	/// RemoteImageSegmentationDecoderDelegateDefault.
	/// </summary>
	[Register ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate", "", "")]
	public interface IRemoteImageSegmentationDecoderDelegate : global::Android.OS.IInterface
	{
		/// <summary>
		/// Each member maps to the Java method of the same lowercase name; the $Default peer in
		/// this document passes int results through unchanged.
		/// </summary>
		int Destroy ();

		global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p2);

		int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p1);
	}
}
