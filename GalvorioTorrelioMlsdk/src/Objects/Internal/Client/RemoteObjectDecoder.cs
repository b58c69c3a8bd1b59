/*
 * Lets managed code use a Java object detection client through JNI. The static Instance getter
 * fetches the Java-side object, and five instance methods forward an Android context to Java.
 * Detection also sends a bundle, a frame and an options parcel. Prepare and Release return
 * nothing, Initial and Destroy return a Java int, and Detect turns the returned Java list into a
 * managed list of detection parcels. Each of these methods also has a cached connector and n_
 * callback pair so Java can dispatch to a managed override. All calls resolve through the shared
 * _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Objects.Internal.Client {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to create a Java callable wrapper, because this
	/// type binds the named existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/objects/internal/client/RemoteObjectDecoder", DoNotGenerateAcw=true)]
	public class RemoteObjectDecoder : global::Java.Lang.Object {


		/// <summary>
		/// Hides the base class_ref and returns this class's JNI handle, taken from _members.
		/// </summary>
		internal static  new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These thresholds let virtual invokes on a managed subclass reach the Java implementation
		/// non-virtually. An override that calls its base method then does not recurse into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this peer owns that
		/// reference or leaves it with the caller.
		/// </summary>
		protected RemoteObjectDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the Destroy callback delegate; it is built once on first request and reused for
		/// later registrations.
		/// </summary>
		static Delegate cb_destroy_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetDestroy_Landroid_content_Context_Handler ()
		{
			if (cb_destroy_Landroid_content_Context_ == null)
				cb_destroy_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Destroy_Landroid_content_Context_);
			return cb_destroy_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for a managed Destroy override. The override's int is returned directly,
		/// since a primitive needs no reference conversion.
		/// </summary>
		static int n_Destroy_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Objects.Internal.Client.RemoteObjectDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Destroy (p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("destroy", "(Landroid/content/Context;)I", "GetDestroy_Landroid_content_Context_Handler")]
		public virtual unsafe int Destroy (global::Android.Content.Context? p0)
		{
			const string __id = "destroy.(Landroid/content/Context;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualInt32Method returns the Java int as it is, with no handle to
				// release afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the context's managed peer alive until the Java call returns, so its
				// handle is not invalidated mid-call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the Detect callback delegate; it is built on first use by the connector below and
		/// then reused.
		/// </summary>
		static Delegate cb_detect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetDetect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler ()
		{
			if (cb_detect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ == null)
				cb_detect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Detect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_);
			return cb_detect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
		}

		/// <summary>
		/// Java calls this for a managed Detect override. All four incoming references are looked
		/// up with DoNotTransfer because the Java caller still owns them.
		/// </summary>
		static IntPtr n_Detect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Objects.Internal.Client.RemoteObjectDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// JavaList ToLocalJniHandle turns the override's managed list into a local reference
			// to a java.util.List, which becomes the Java return value.
			var __ret = JavaList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel>.ToLocalJniHandle (__this.Detect (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("detect", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/galvorio/torrelio/mlsdk/common/MLFrame;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel>? Detect (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1, global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p2, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel? p3)
		{
			const string __id = "detect.(Landroid/content/Context;Landroid/os/Bundle;Lcom/galvorio/torrelio/mlsdk/common/MLFrame;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;";
			try {
				// The four slots must stay in Java signature order: Context, Bundle, MLFrame,
				// options parcel. Reordering them would send each value to the wrong parameter
				// type. Null arguments go over as zero handles.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle takes ownership of the returned local reference and returns it as
				// an IList of detection parcels. A null Java list gives null.
				return JavaList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the four argument peers is kept alive until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Holds the Initial callback delegate; it is built once when the connector is first asked
		/// for it.
		/// </summary>
		static Delegate cb_initial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetInitial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler ()
		{
			if (cb_initial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ == null)
				cb_initial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Initial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_);
			return cb_initial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
		}

		/// <summary>
		/// Java calls this for a managed Initial override. The context and options parcel are
		/// wrapped without ownership, and the override's int result goes back unchanged.
		/// </summary>
		static int n_Initial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Objects.Internal.Client.RemoteObjectDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Initial (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("initial", "(Landroid/content/Context;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I", "GetInitial_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public virtual unsafe int Initial (global::Android.Content.Context? p0, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel? p1)
		{
			const string __id = "initial.(Landroid/content/Context;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java int result comes back as a plain value, with no reference to manage.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the Prepare callback delegate; it is created lazily by the connector below.
		/// </summary>
		static Delegate cb_prepare_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetPrepare_Landroid_content_Context_Handler ()
		{
			if (cb_prepare_Landroid_content_Context_ == null)
				cb_prepare_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prepare_Landroid_content_Context_);
			return cb_prepare_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for a managed Prepare override. It passes only the context and returns
		/// nothing.
		/// </summary>
		static void n_Prepare_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Objects.Internal.Client.RemoteObjectDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Prepare (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("prepare", "(Landroid/content/Context;)V", "GetPrepare_Landroid_content_Context_Handler")]
		public virtual unsafe void Prepare (global::Android.Content.Context? p0)
		{
			const string __id = "prepare.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The void invoke has no result to wrap, so the only cleanup is keeping the
				// context alive in the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the Release callback delegate; it is created on first request and then reused.
		/// </summary>
		static Delegate cb_release_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRelease_Landroid_content_Context_Handler ()
		{
			if (cb_release_Landroid_content_Context_ == null)
				cb_release_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Release_Landroid_content_Context_);
			return cb_release_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for a managed Release override. The context is wrapped without taking
		/// over the caller's reference.
		/// </summary>
		static void n_Release_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Objects.Internal.Client.RemoteObjectDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Release (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("release", "(Landroid/content/Context;)V", "GetRelease_Landroid_content_Context_Handler")]
		public virtual unsafe void Release (global::Android.Content.Context? p0)
		{
			const string __id = "release.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Like Prepare, this is a void call whose only argument is the context handle, or
				// zero when the context is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects.internal.client']/class[@name='RemoteObjectDecoder']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "RemoteObjectDecoder";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects.internal.client']/class[@name='RemoteObjectDecoder']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe Galvorio.Torrelio.Mlsdk.Objects.Internal.Client.RemoteObjectDecoder? Instance {
			// The Register entry on the getter has an empty connector, since a static getter
			// cannot be overridden from managed code.
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlsdk/objects/internal/client/RemoteObjectDecoder;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/mlsdk/objects/internal/client/RemoteObjectDecoder;";
				// A static invoke with no arguments, so null replaces the argument array. Each
				// read of Instance makes a new JNI call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned object with ownership of its local reference. If Java returns
				// null, the property is null.
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Objects.Internal.Client.RemoteObjectDecoder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class, keyed by the name-and-signature strings used in
		/// every wrapper and handle property above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/objects/internal/client/RemoteObjectDecoder", typeof (RemoteObjectDecoder));
	}
}
