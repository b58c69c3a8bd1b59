/*
 * Managed C# wrappers let .NET code on Android call two Java classes through JNI, and let Java
 * call back into managed overrides. Each public member packs its arguments into a stack array of
 * JniArgumentValue and invokes the Java method by a "name.signature" key through the type's static
 * _members table. Each static n_ method runs the other way: Java calls it, it finds the managed
 * wrapper for the Java object, and it forwards the arguments to the virtual member. Each
 * Get...Handler method builds the delegate for that callback the first time it is asked for and
 * keeps it in a static field. RemoteOnDeviceImageLabeler wraps a Java singleton with preparation,
 * initialization, availability, detection, release and destroy calls, and CloudImageLabelRequest
 * wraps a string and an int with a getter and setter for each.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Galvorio.Torrelio.Mlsdk.Classification.Internal.Client;
using Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo;
using Galvorio.Torrelio.Ml.Common.Label;
using Java.Util;

namespace Galvorio.Torrelio.Mlsdk.Classification.Internal.Client 
{
	/// <summary>
	/// The Register attribute binds this type to the named Java class, and DoNotGenerateAcw tells
	/// the build not to emit a Java class for it, because the registered Java class already exists.
	/// </summary>
	[Register("com/galvorio/torrelio/mlsdk/classification/internal/client/RemoteOnDeviceImageLabeler", DoNotGenerateAcw = true)]
	public class RemoteOnDeviceImageLabeler : Java.Lang.Object
	{
		/// <summary>
		/// Each callback field starts null and is filled by its Get...Handler method on first use;
		/// keeping it in a static field also holds the delegate so the marshalled function pointer
		/// given to Java stays valid.
		/// </summary>
		private static Delegate cb_destroy;
		private static Delegate cb_detectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_;
		private static Delegate cb_initialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_;
		private static Delegate cb_isAvailable_Landroid_content_Context_;
		private static Delegate cb_prepare_Landroid_content_Context_;
		private static Delegate cb_release_Landroid_content_Context_;

		/// <summary>
		/// Gives the JNI handle of the Java class from the shared member table, the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared per-type table through which every Java call in this class is
		/// resolved; the attributes hide it from the debugger and from code completion.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base tell where the bound Java
		/// class sits in the type chain of a managed subclass.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the
		/// wrapper whether to take over the passed reference or leave it to the caller.
		/// </summary>
		protected RemoteOnDeviceImageLabeler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the static Java getInstance method on every access, with no managed caching, and
		/// wraps the returned local reference with TransferLocalRef so the wrapper takes it over; a
		/// null Java result gives null.
		/// </summary>
		public static unsafe RemoteOnDeviceImageLabeler Instance
		{
			[Register("getInstance", "()Lcom/galvorio/torrelio/mlsdk/classification/internal/client/RemoteOnDeviceImageLabeler;", "")]
			get
			{
				Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/galvorio/torrelio/mlsdk/classification/internal/client/RemoteOnDeviceImageLabeler;", null);
				return Java.Lang.Object.GetObject<RemoteOnDeviceImageLabeler>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named by the Register attribute on Destroy, so the runtime calls it when it registers
		/// native methods for a managed subclass that overrides Destroy.
		/// </summary>
		private static Delegate GetDestroyHandler()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Java calls this when it invokes destroy on an object whose managed class overrides
		/// Destroy; DoNotTransfer is used because the this reference belongs to the caller's JNI
		/// frame.
		/// </summary>
		private static void n_Destroy(IntPtr jnienv, IntPtr native__this)
		{
			RemoteOnDeviceImageLabeler self = Java.Lang.Object.GetObject<RemoteOnDeviceImageLabeler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Destroy();
		}

		/// <summary>
		/// When the object's type is this class the Java method is called virtually; for a managed
		/// subclass the member table makes a non-virtual call, so base.Destroy() from an override
		/// reaches the Java code instead of looping back into the override.
		/// </summary>
		[Register("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("destroy.()V", this, null);
		}

		/// <summary>
		/// Follows the same lazy pattern as GetDestroyHandler, wrapping a marshaller that takes
		/// four object references and returns one.
		/// </summary>
		private static Delegate GetDetectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_Handler()
		{
			if (cb_detectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_ == null)
				cb_detectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_L(n_DetectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_));
			return cb_detectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_;
		}

		/// <summary>
		/// Wraps each of the four Java arguments without taking their references, runs the possibly
		/// overridden DetectWithBitmap, and turns the managed list into a new local JNI reference
		/// that Java receives as a java.util.List.
		/// </summary>
		private static IntPtr n_DetectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			RemoteOnDeviceImageLabeler self = Java.Lang.Object.GetObject<RemoteOnDeviceImageLabeler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			Bundle bundle = Java.Lang.Object.GetObject<Bundle>(native_p1, JniHandleOwnership.DoNotTransfer);
			ImageLabelerFrameParcel frame = Java.Lang.Object.GetObject<ImageLabelerFrameParcel>(native_p2, JniHandleOwnership.DoNotTransfer);
			ImageLabelerOptionsParcel options = Java.Lang.Object.GetObject<ImageLabelerOptionsParcel>(native_p3, JniHandleOwnership.DoNotTransfer);
			return JavaList<ImageLabelParcel>.ToLocalJniHandle(self.DetectWithBitmap(context, bundle, frame, options));
		}

		/// <summary>
		/// A null argument is sent as IntPtr.Zero, which Java sees as null; the returned local list
		/// reference is handed to a JavaList wrapper with TransferLocalRef, so it is released once
		/// it is wrapped.
		/// </summary>
		[Register("detectWithBitmap", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerFrameParcel;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel;)Ljava/util/List;", "GetDetectWithBitmap_Landroid_content_Context_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_Handler")]
		public virtual unsafe IList<ImageLabelParcel> DetectWithBitmap(Context p0, Bundle p1, ImageLabelerFrameParcel p2, ImageLabelerOptionsParcel p3)
		{
			try
			{
				// The four slots must keep the order of the parameters in the signature string;
				// stackalloc keeps them on the stack, so they are valid only for the duration of
				// this call.
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[4];
				args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				args[2] = new Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
				args[3] = new Java.Interop.JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
				// The key must match the Java method's name and descriptor exactly, or the method
				// lookup fails when it runs with a NoSuchMethodError.
				Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("detectWithBitmap.(Landroid/content/Context;Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerFrameParcel;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel;)Ljava/util/List;", this, args);
				return JavaList<ImageLabelParcel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The argument array holds only raw handles, so these calls keep the managed
				// wrappers reachable until the Java call has returned and stop the collector from
				// finalizing them and invalidating a handle in the middle of the call.
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
				GC.KeepAlive(p2);
				GC.KeepAlive(p3);
			}
		}

		/// <summary>
		/// Builds the callback for initialize from a marshaller that takes two object references
		/// and returns an int.
		/// </summary>
		private static Delegate GetInitialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_Handler()
		{
			if (cb_initialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_ == null)
				cb_initialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_Initialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_));
			return cb_initialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_;
		}

		/// <summary>
		/// Forwards the context and options to the possibly overridden Initialize and hands its int
		/// straight back to Java.
		/// </summary>
		private static int n_Initialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RemoteOnDeviceImageLabeler self = Java.Lang.Object.GetObject<RemoteOnDeviceImageLabeler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			ImageLabelerOptionsParcel options = Java.Lang.Object.GetObject<ImageLabelerOptionsParcel>(native_p1, JniHandleOwnership.DoNotTransfer);
			return self.Initialize(context, options);
		}

		/// <summary>
		/// Returns the int from Java initialize unchanged; this code gives no meaning to its
		/// values.
		/// </summary>
		[Register("initialize", "(Landroid/content/Context;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel;)I", "GetInitialize_Landroid_content_Context_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_Handler")]
		public virtual unsafe int Initialize(Context p0, ImageLabelerOptionsParcel p1)
		{
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
				args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method("initialize.(Landroid/content/Context;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel;)I", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Builds the callback for isAvailable from a marshaller that takes one object reference
		/// and returns a JNI boolean.
		/// </summary>
		private static Delegate GetIsAvailable_Landroid_content_Context_Handler()
		{
			if (cb_isAvailable_Landroid_content_Context_ == null)
				cb_isAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsAvailable_Landroid_content_Context_));
			return cb_isAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the context without taking its reference and returns the managed override's answer
		/// to Java.
		/// </summary>
		private static bool n_IsAvailable_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RemoteOnDeviceImageLabeler self = Java.Lang.Object.GetObject<RemoteOnDeviceImageLabeler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			return self.IsAvailable(context);
		}

		/// <summary>
		/// Passes a single context, or IntPtr.Zero for null, and returns the Java boolean as a C#
		/// bool.
		/// </summary>
		[Register("isAvailable", "(Landroid/content/Context;)Z", "GetIsAvailable_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsAvailable(Context p0)
		{
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAvailable.(Landroid/content/Context;)Z", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Builds the callback for prepare from the same one-reference, void-returning marshaller
		/// type that release uses.
		/// </summary>
		private static Delegate GetPrepare_Landroid_content_Context_Handler()
		{
			if (cb_prepare_Landroid_content_Context_ == null)
				cb_prepare_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Prepare_Landroid_content_Context_));
			return cb_prepare_Landroid_content_Context_;
		}

		/// <summary>
		/// Forwards the Java context to the possibly overridden Prepare.
		/// </summary>
		private static void n_Prepare_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RemoteOnDeviceImageLabeler self = Java.Lang.Object.GetObject<RemoteOnDeviceImageLabeler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.Prepare(context);
		}

		/// <summary>
		/// Calls Java prepare with the context; nothing comes back, so any Java exception is the
		/// only sign of failure.
		/// </summary>
		[Register("prepare", "(Landroid/content/Context;)V", "GetPrepare_Landroid_content_Context_Handler")]
		public virtual unsafe void Prepare(Context p0)
		{
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("prepare.(Landroid/content/Context;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Builds the callback for release; it is cached separately from prepare even though both
		/// share a marshaller type.
		/// </summary>
		private static Delegate GetRelease_Landroid_content_Context_Handler()
		{
			if (cb_release_Landroid_content_Context_ == null)
				cb_release_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Release_Landroid_content_Context_));
			return cb_release_Landroid_content_Context_;
		}

		/// <summary>
		/// Forwards the Java context to the possibly overridden Release.
		/// </summary>
		private static void n_Release_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RemoteOnDeviceImageLabeler self = Java.Lang.Object.GetObject<RemoteOnDeviceImageLabeler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.Release(context);
		}

		/// <summary>
		/// Calls Java release with the context, keeping the context wrapper alive until the call
		/// returns.
		/// </summary>
		[Register("release", "(Landroid/content/Context;)V", "GetRelease_Landroid_content_Context_Handler")]
		public virtual unsafe void Release(Context p0)
		{
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("release.(Landroid/content/Context;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Created once per type from the Java class name and the managed type; every key string
		/// above is resolved through it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/classification/internal/client/RemoteOnDeviceImageLabeler", typeof(RemoteOnDeviceImageLabeler));
	}
}
namespace Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo 
{
	/// <summary>
	/// Binds to an existing Java request class and follows the same call pattern, here for a string
	/// and an int property.
	/// </summary>
	[Register("com/galvorio/torrelio/mlsdk/classification/internal/client/bo/CloudImageLabelRequest", DoNotGenerateAcw = true)]
	public class CloudImageLabelRequest : Java.Lang.Object
	{
		/// <summary>
		/// These four fields hold the lazily created callbacks for the two getters and the two
		/// setters.
		/// </summary>
		private static Delegate cb_getImgBase64;
		private static Delegate cb_setImgBase64_Ljava_lang_String_;
		private static Delegate cb_getTopNum;
		private static Delegate cb_setTopNum_I;

		/// <summary>
		/// Gives the JNI handle of the Java request class.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java request object that already exists.
		/// </summary>
		protected CloudImageLabelRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from a string and an int.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe CloudImageLabelRequest(string p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the wrapper already has a handle, as when the object is being
			// built from the Java side, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the C# string into a local Java string reference; the finally block deletes
			// that reference on success and on failure alike.
			IntPtr nativeImage = JNIEnv.NewString(p0);
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
				args[0] = new Java.Interop.JniArgumentValue(nativeImage);
				args[1] = new Java.Interop.JniArgumentValue(p1);
				// Allocates the Java object for this wrapper's runtime type; SetHandle binds it to
				// this wrapper before FinishCreateInstance runs, so any callback made while the
				// constructor runs finds this managed object.
				Java.Interop.JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;I)V", GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;I)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeImage);
			}
		}

		/// <summary>
		/// Builds the callback for getImgBase64 from a marshaller that takes no arguments and
		/// returns an object reference.
		/// </summary>
		private static Delegate GetGetImgBase64Handler()
		{
			if (cb_getImgBase64 == null)
				cb_getImgBase64 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImgBase64));
			return cb_getImgBase64;
		}

		/// <summary>
		/// Reads the possibly overridden managed property and returns it to Java as a new local
		/// string reference, which the JNI caller then owns.
		/// </summary>
		private static IntPtr n_GetImgBase64(IntPtr jnienv, IntPtr native__this)
		{
			CloudImageLabelRequest self = Java.Lang.Object.GetObject<CloudImageLabelRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.ImgBase64);
		}

		/// <summary>
		/// Builds the callback for setImgBase64 from a marshaller that takes one object reference.
		/// </summary>
		private static Delegate GetSetImgBase64_Ljava_lang_String_Handler()
		{
			if (cb_setImgBase64_Ljava_lang_String_ == null)
				cb_setImgBase64_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetImgBase64_Ljava_lang_String_));
			return cb_setImgBase64_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a C# string without releasing the caller's reference, then
		/// assigns it through the possibly overridden setter.
		/// </summary>
		private static void n_SetImgBase64_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudImageLabelRequest self = Java.Lang.Object.GetObject<CloudImageLabelRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string image = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.ImgBase64 = image;
		}

		/// <summary>
		/// The getter turns the returned local reference into a C# string and releases it through
		/// TransferLocalRef; a Java null becomes a C# null.
		/// </summary>
		public virtual unsafe string ImgBase64
		{
			[Register("getImgBase64", "()Ljava/lang/String;", "GetGetImgBase64Handler")]
			get
			{
				Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getImgBase64.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setImgBase64", "(Ljava/lang/String;)V", "GetSetImgBase64_Ljava_lang_String_Handler")]
			set
			{
				// The local string reference is needed only for the duration of the call; deleting
				// it in finally does not free the string if the Java object keeps it.
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					args[0] = new Java.Interop.JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setImgBase64.(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Builds the callback for getTopNum from a marshaller that takes no arguments and returns
		/// an int.
		/// </summary>
		private static Delegate GetGetTopNumHandler()
		{
			if (cb_getTopNum == null)
				cb_getTopNum = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetTopNum));
			return cb_getTopNum;
		}

		/// <summary>
		/// Returns the possibly overridden TopNum to Java as a plain int.
		/// </summary>
		private static int n_GetTopNum(IntPtr jnienv, IntPtr native__this)
		{
			CloudImageLabelRequest self = Java.Lang.Object.GetObject<CloudImageLabelRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.TopNum;
		}

		/// <summary>
		/// Builds the callback for setTopNum from a marshaller that takes one int.
		/// </summary>
		private static Delegate GetSetTopNum_IHandler()
		{
			if (cb_setTopNum_I == null)
				cb_setTopNum_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetTopNum_I));
			return cb_setTopNum_I;
		}

		/// <summary>
		/// Assigns the int from Java through the possibly overridden TopNum setter.
		/// </summary>
		private static void n_SetTopNum_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			CloudImageLabelRequest self = Java.Lang.Object.GetObject<CloudImageLabelRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.TopNum = p0;
		}

		/// <summary>
		/// The value is passed by value as a JNI int in both directions, so no reference needs
		/// creating or freeing.
		/// </summary>
		public virtual unsafe int TopNum
		{
			[Register("getTopNum", "()I", "GetGetTopNumHandler")]
			get
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method("getTopNum.()I", this, null);
			}
			[Register("setTopNum", "(I)V", "GetSetTopNum_IHandler")]
			set
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setTopNum.(I)V", this, args);
			}
		}

		/// <summary>
		/// The per-type table for the request class, resolving the constructor, getter and setter
		/// keys used above.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/classification/internal/client/bo/CloudImageLabelRequest", typeof(CloudImageLabelRequest));
	}
}
