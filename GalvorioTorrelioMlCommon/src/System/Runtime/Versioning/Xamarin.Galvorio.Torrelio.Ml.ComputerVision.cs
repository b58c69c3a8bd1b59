/*
 * Exposes a Java image-conversion utility class to managed Android code and registers how Java
 * class names in several packages map to managed types. Each static method of ImageConvertUtils
 * packs its arguments into a stack-allocated JNI argument block and calls the Java static method
 * through the shared _members table, using a "name.signature" key. It then copies the returned
 * Java byte array into a new managed byte[]. When an argument is a managed byte array, it is first
 * copied into a fresh Java array and copied back after the call, so the caller sees any changes
 * made on the Java side. __TypeRegistrations gives TypeManager package names paired with lookup
 * delegates; each delegate builds its package's "javaName:managedName" table on first use and
 * resolves one Java class name to a managed Type.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
namespace System.Runtime.Versioning
{
	/// <summary>
	/// Because of Conditional("NEVER"), uses of this attribute are left out of the compiled
	/// metadata unless a symbol named NEVER is defined, so annotations naming it compile but have
	/// no runtime effect.
	/// </summary>
	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		/// <summary>
		/// The platform name is accepted and discarded; the attribute stores no state.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}
namespace Galvorio.Torrelio.Mlkit.Common.Internal.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/common/internal/client/ImageConvertUtils", DoNotGenerateAcw=true)]
	public sealed class ImageConvertUtils : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/field[@name='INDEX_PLANE_U']"
		[Register ("INDEX_PLANE_U")]
		public const int IndexPlaneU = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/field[@name='INDEX_PLANE_V']"
		[Register ("INDEX_PLANE_V")]
		public const int IndexPlaneV = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/field[@name='INDEX_PLANE_Y']"
		[Register ("INDEX_PLANE_Y")]
		public const int IndexPlaneY = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/field[@name='YUV_FORMAT_I420']"
		[Register ("YUV_FORMAT_I420")]
		public const int YuvFormatI420 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/field[@name='YUV_FORMAT_NV21']"
		[Register ("YUV_FORMAT_NV21")]
		public const int YuvFormatNv21 = (int) 2;


		/// <summary>
		/// Hides the base member with 'new' and returns the JNI class handle held by _members, so
		/// it needs no lookup of its own.
		/// </summary>
		internal static new IntPtr class_ref {
			// Each read goes through the peer type of _members, which is fixed once the static
			// field is initialized.
			get {
				// PeerReference.Handle is the raw class reference; callers must not delete it
				// because _members owns it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so it uses the same
		/// class and method IDs as the static calls below; the attributes hide it from debugger
		/// views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Always the same static instance, shared by every ImageConvertUtils wrapper.
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for, taken from _members like class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, so the two cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with the Java class, also taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(ImageConvertUtils) passed when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how to take ownership of
		/// the handle. Being internal, callers outside the assembly obtain an instance only through
		/// Instance.
		/// </summary>
		internal ImageConvertUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java static getInstance on every read; nothing is cached on the managed side,
		/// so repeated reads each cross into Java.
		/// </summary>
		public unsafe static global::Galvorio.Torrelio.Mlkit.Common.Internal.Client.ImageConvertUtils Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlkit/common/internal/client/ImageConvertUtils;", "")]
			get  {
				// The key is the Java method name, a dot, then its JNI signature: no parameters,
				// returning an ImageConvertUtils object. It must match the Java method exactly or
				// the method lookup fails.
				const string __id = "getInstance.()Lcom/galvorio/torrelio/mlkit/common/internal/client/ImageConvertUtils;";

				// Null is passed as the argument block because the Java method takes no
				// parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes the wrapper take over the local reference returned by the
				// call, so no separate release is needed here.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Common.Internal.Client.ImageConvertUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='bitmap2Jpeg' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']"
		[Register ("bitmap2Jpeg", "(Landroid/graphics/Bitmap;I)[B", "")]
		public static unsafe byte[] Bitmap2Jpeg (global::Android.Graphics.Bitmap? bitmap, int quality)
		{
			// Signature: takes a Bitmap and an int, returns a byte array.
			const string __id = "bitmap2Jpeg.(Landroid/graphics/Bitmap;I)[B";
			// The try/finally keeps the bitmap wrapper reachable until the Java call has returned,
			// even if it throws.
			try {
				// stackalloc puts the two argument slots on the stack, so they vanish when the
				// method returns and need no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap becomes a null Java reference; what the Java side does with it is
				// decided there.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// quality is forwarded as given, with no range check on the managed side.
				__args [1] = new JniArgumentValue (quality);
				// _members resolves and caches the static method ID from __id, then invokes it
				// with the argument block.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java byte array into a new managed byte[] and, with
				// TransferLocalRef, releases the returned local reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Without KeepAlive the wrapper could be finalized during the call, releasing the
				// Java handle that the argument slot still points to.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='bitmapToNv21' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']"
		[Register ("bitmapToNv21", "(Landroid/graphics/Bitmap;II)[B", "")]
		public static unsafe byte[] BitmapToNv21 (global::Android.Graphics.Bitmap? src, int width, int height)
		{
			// Signature: takes a Bitmap and two ints, returns a byte array.
			const string __id = "bitmapToNv21.(Landroid/graphics/Bitmap;II)[B";
			// Same call pattern as Bitmap2Jpeg, with three argument slots.
			try {
				// Three slots, one for the bitmap and one each for width and height, in the Java
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null src becomes a null Java reference.
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				// width and height are passed as given; they are not read from src here, so they
				// can differ from the bitmap's own size.
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// The argument order in the block must match the signature, or the Java side
				// receives the values in the wrong parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java result is copied into a new managed array and the local reference is
				// released.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps src alive until the Java call has finished.
				global::System.GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='buffer2Byte' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']"
		[Register ("buffer2Byte", "(Ljava/nio/ByteBuffer;)[B", "")]
		public static unsafe byte[] Buffer2Byte (global::Java.Nio.ByteBuffer? byteBuffer)
		{
			// Signature: takes a java.nio.ByteBuffer, returns a byte array.
			const string __id = "buffer2Byte.(Ljava/nio/ByteBuffer;)[B";
			// The buffer wrapper must stay alive for the whole call, which the finally block
			// guarantees.
			try {
				// One slot for the single buffer argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null byteBuffer becomes a null Java reference.
				__args [0] = new JniArgumentValue ((byteBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
				// Invokes the static Java method through the cached method ID.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the returned Java array into managed memory and frees its local
				// reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Prevents the buffer wrapper from being collected while Java may still read it.
				global::System.GC.KeepAlive (byteBuffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='byteToNv21' and count(parameter)=1 and parameter[1][@type='byte[]']"
		[Register ("byteToNv21", "([B)[B", "")]
		public static unsafe byte[] ByteToNv21 (byte[]? bytes)
		{
			// Signature: takes a byte array, returns a byte array.
			const string __id = "byteToNv21.([B)[B";
			// NewArray copies the managed bytes into a new Java array before the call. For a null
			// input no Java array is created and the handle is IntPtr.Zero.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			// The finally block runs after the result has been copied out, so copy-back and
			// release happen on success and on failure alike.
			try {
				// One slot for the Java array handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java side receives the copy, not the managed array itself.
				__args [0] = new JniArgumentValue (native_bytes);
				// Invokes the static Java method on the copied array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned array is a separate copy; it does not alias bytes.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release happen only when a Java array was made; a null input skips
				// both.
				if (bytes != null) {
					// Writes the Java array back into bytes, so in-place changes on the Java side
					// reach the caller. For a 6-byte input, all 6 bytes are copied back whether or
					// not Java changed them.
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					// The release must come after CopyArray, because the handle is invalid once
					// deleted.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until after the copy-back.
				global::System.GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='getDataFromImage' and count(parameter)=2 and parameter[1][@type='android.media.Image'] and parameter[2][@type='int']"
		[Register ("getDataFromImage", "(Landroid/media/Image;I)[B", "")]
		public static unsafe byte[] GetDataFromImage (global::Android.Media.Image? image, int colorFormat)
		{
			// Signature: takes an android.media.Image and an int, returns a byte array.
			const string __id = "getDataFromImage.(Landroid/media/Image;I)[B";
			// Same pattern as Bitmap2Jpeg with an Image argument.
			try {
				// Two slots: the image handle and the format code.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null image becomes a null Java reference.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// colorFormat is forwarded unchecked; this class defines YuvFormatI420 as 1 and
				// YuvFormatNv21 as 2, and any other int also goes through.
				__args [1] = new JniArgumentValue (colorFormat);
				// Invokes the static Java method with image and format.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java byte array is copied into a new managed array.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the Image wrapper alive until the call returns.
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='nv21ToGray' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']"
		[Register ("nv21ToGray", "([BII)[B", "")]
		public static unsafe byte[] Nv21ToGray (byte[]? nv21, int width, int height)
		{
			// Signature: takes a byte array and two ints, returns a byte array.
			const string __id = "nv21ToGray.([BII)[B";
			// Copies nv21 into a new Java array; a null input gives IntPtr.Zero.
			IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			// Copy-back and release in the finally run whether the call succeeds or throws.
			try {
				// Three slots: the array copy, width, height.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Passes the Java copy, not the managed array.
				__args [0] = new JniArgumentValue (native_nv21);
				// Nothing here checks that the array length fits width and height; both values go
				// through as given.
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// Invokes the static Java method through _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a new managed array, separate from nv21.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Skipped for a null input, since no Java array exists to copy or release.
				if (nv21 != null) {
					// Copies the Java array back into nv21 so changes made in Java show up in the
					// caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
					// Frees the local reference after the copy-back, not before.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
				}
				// Keeps nv21 reachable through the copy-back.
				global::System.GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='nv21ToJpeg' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']"
		[Register ("nv21ToJpeg", "([BII)[B", "")]
		public static unsafe byte[] Nv21ToJpeg (byte[]? nv21Bytes, int width, int height)
		{
			// Signature: takes a byte array and two ints, returns a byte array.
			const string __id = "nv21ToJpeg.([BII)[B";
			// Copies nv21Bytes into a new Java array before the call.
			IntPtr native_nv21Bytes = global::Android.Runtime.JNIEnv.NewArray (nv21Bytes);
			// The finally block always runs the copy-back and release, even if the Java call
			// throws.
			try {
				// Three slots in Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Java method works on the copied array.
				__args [0] = new JniArgumentValue (native_nv21Bytes);
				// width and height are forwarded without checking them against the array length.
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// Invokes the static Java method through the cached ID.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the returned bytes into managed memory and frees the local reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only a non-null input created a Java array that needs copying back and
				// releasing.
				if (nv21Bytes != null) {
					// Writes back any changes made by the Java side into nv21Bytes.
					global::Android.Runtime.JNIEnv.CopyArray (native_nv21Bytes, nv21Bytes);
					// Deletes the local reference once it is no longer read.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21Bytes);
				}
				// Keeps nv21Bytes alive until the end of the method.
				global::System.GC.KeepAlive (nv21Bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='ImageConvertUtils']/method[@name='yuv2Buffer' and count(parameter)=1 and parameter[1][@type='android.media.Image']"
		[Register ("yuv2Buffer", "(Landroid/media/Image;)[B", "")]
		public static unsafe byte[] Yuv2Buffer (global::Android.Media.Image? image)
		{
			// Signature: takes an android.media.Image, returns a byte array.
			const string __id = "yuv2Buffer.(Landroid/media/Image;)[B";
			// Same single-object pattern as Buffer2Byte.
			try {
				// One slot for the image handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image becomes a null Java reference.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// Invokes the static Java method with the image.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the result into a new managed byte[].
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the Image wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// The member table shared by every member above; it pairs the Java class name with the
		/// managed type and caches the class and method IDs looked up by each __id key. It is
		/// created during type initialization, before any of the members run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/common/internal/client/ImageConvertUtils", typeof (ImageConvertUtils));
	}

}

namespace Java.Interop {
	/// <summary>
	/// Holds one lazily built name table per Java package and registers a lookup delegate for each
	/// package with TypeManager.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each table field stays null until its package's lookup method first runs, then holds
		/// that package's "javaName:managedName" entries.
		/// </summary>
		static string[] package_com_galvorio_torrelio_ml_common_base_mappings;

		static string[] package_com_galvorio_torrelio_ml_common_mappings;

		static string[] package_com_galvorio_torrelio_ml_common_face_mappings;

		static string[] package_com_galvorio_torrelio_ml_common_imgseg_mappings;

		static string[] package_com_galvorio_torrelio_ml_common_label_mappings;

		static string[] package_com_galvorio_torrelio_ml_common_object_mappings;

		static string[] package_com_galvorio_torrelio_ml_common_ocr_mappings;

		static string[] package_com_galvorio_torrelio_ml_common_utils_mappings;

		static string[] package_com_galvorio_torrelio_mlkit_common_internal_client_mappings;

		/// <summary>
		/// Registers all nine packages in one call.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: package i is served by delegate i, so both
			// lists must keep the same length and order. For example, the face package at index 2
			// pairs with lookup_com_galvorio_torrelio_ml_common_face_package.
			TypeManager.RegisterPackages (
					new string[] {
						"com/galvorio/torrelio/ml/common/base",
						"com/galvorio/torrelio/ml/common",
						"com/galvorio/torrelio/ml/common/face",
						"com/galvorio/torrelio/ml/common/imgseg",
						"com/galvorio/torrelio/ml/common/label",
						"com/galvorio/torrelio/ml/common/object",
						"com/galvorio/torrelio/ml/common/ocr",
						"com/galvorio/torrelio/ml/common/utils",
						"com/galvorio/torrelio/mlkit/common/internal/client",
					}
					, new System.Converter<string, System.Type>[] {
						lookup_com_galvorio_torrelio_ml_common_base_package,
						lookup_com_galvorio_torrelio_ml_common_package,
						lookup_com_galvorio_torrelio_ml_common_face_package,
						lookup_com_galvorio_torrelio_ml_common_imgseg_package,
						lookup_com_galvorio_torrelio_ml_common_label_package,
						lookup_com_galvorio_torrelio_ml_common_object_package,
						lookup_com_galvorio_torrelio_ml_common_ocr_package,
						lookup_com_galvorio_torrelio_ml_common_utils_package,
						lookup_com_galvorio_torrelio_mlkit_common_internal_client_package,
					});
		}

		/// <summary>
		/// Shared resolver used by every package delegate: it maps a Java class name to a managed
		/// Type.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping searches the "javaName:managedName" entries and returns the
			// managed name, or null when javaType is not listed.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unlisted Java class yields null rather than an exception.
			if (t == null)
				return  null;
			// Type.GetType resolves the managed name and returns null if no such type can be
			// loaded.
			return Type.GetType (t);
		}

		/// <summary>
		/// Builds the one-entry base table on first call, then reuses it for every later lookup.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_base_package (string klass)
		{
			// The null check makes each table a one-time allocation per package.
			if (package_com_galvorio_torrelio_ml_common_base_mappings == null) {
				package_com_galvorio_torrelio_ml_common_base_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/base/SmartLog:Galvorio.Torrelio.Ml.Common.Base.SmartLog",
				};
			}
			// Returns the managed Type for klass, or null when klass is not in this package's
			// table.
			return Lookup (package_com_galvorio_torrelio_ml_common_base_mappings, klass);

		}
		/// <summary>
		/// Same lazy pattern for the package's single BuildConfig entry.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_package (string klass)
		{
			// Built once; later calls skip straight to Lookup.
			if (package_com_galvorio_torrelio_ml_common_mappings == null) {
				package_com_galvorio_torrelio_ml_common_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/BuildConfig:Galvorio.Torrelio.Ml.Common.BuildConfig",
				};
			}
			// Returns null for any name other than the one entry.
			return Lookup (package_com_galvorio_torrelio_ml_common_mappings, klass);

		}
		/// <summary>
		/// Face package: 11 entries, including the $Default and $Stub nested Java classes, each
		/// mapped to its own managed name.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_face_package (string klass)
		{
			// The table is created on the first face-class lookup.
			if (package_com_galvorio_torrelio_ml_common_face_mappings == null) {
				package_com_galvorio_torrelio_ml_common_face_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/face/FaceContourParcel:Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel",
					"com/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel:Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel",
					"com/galvorio/torrelio/ml/common/face/FaceFrameParcel:Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel",
					"com/galvorio/torrelio/ml/common/face/FaceParcel:Galvorio.Torrelio.Ml.Common.Face.FaceParcel",
					"com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Default:Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorDefault",
					"com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Stub:Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorStub",
					"com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Default:Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateDefault",
					"com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Stub:Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub",
					"com/galvorio/torrelio/ml/common/face/LandmarkParcel:Galvorio.Torrelio.Ml.Common.Face.LandmarkParcel",
					"com/galvorio/torrelio/ml/common/face/MLVisionPointParcel:Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel",
					"com/galvorio/torrelio/ml/common/face/Point3dF:Galvorio.Torrelio.Ml.Common.Face.Point3dF",
				};
			}
			// Resolves klass against the face table.
			return Lookup (package_com_galvorio_torrelio_ml_common_face_mappings, klass);

		}
		/// <summary>
		/// Image segmentation package: 7 entries.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_imgseg_package (string klass)
		{
			// Built on first use and reused afterward.
			if (package_com_galvorio_torrelio_ml_common_imgseg_mappings == null) {
				package_com_galvorio_torrelio_ml_common_imgseg_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationCreator$Default:Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationCreatorDefault",
					"com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationCreator$Stub:Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationCreatorStub",
					"com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate$Default:Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateDefault",
					"com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate$Stub:Galvorio.Torrelio.Ml.Common.Imgseg.RemoteImageSegmentationDecoderDelegateStub",
					"com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorFrameParcel:Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel",
					"com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorParcel:Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel",
					"com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel:Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel",
				};
			}
			// Resolves klass against the image segmentation table.
			return Lookup (package_com_galvorio_torrelio_ml_common_imgseg_mappings, klass);

		}
		/// <summary>
		/// Label package: 7 entries.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_label_package (string klass)
		{
			// Built on the first label lookup.
			if (package_com_galvorio_torrelio_ml_common_label_mappings == null) {
				package_com_galvorio_torrelio_ml_common_label_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/label/IRemoteImageLabelerDelegate$Default:Galvorio.Torrelio.Ml.Common.Label.RemoteImageLabelerDelegateDefault",
					"com/galvorio/torrelio/ml/common/label/IRemoteImageLabelerDelegate$Stub:Galvorio.Torrelio.Ml.Common.Label.RemoteImageLabelerDelegateStub",
					"com/galvorio/torrelio/ml/common/label/IRemoteLabelCreator$Default:Galvorio.Torrelio.Ml.Common.Label.RemoteLabelCreatorDefault",
					"com/galvorio/torrelio/ml/common/label/IRemoteLabelCreator$Stub:Galvorio.Torrelio.Ml.Common.Label.RemoteLabelCreatorStub",
					"com/galvorio/torrelio/ml/common/label/ImageLabelParcel:Galvorio.Torrelio.Ml.Common.Label.ImageLabelParcel",
					"com/galvorio/torrelio/ml/common/label/ImageLabelerFrameParcel:Galvorio.Torrelio.Ml.Common.Label.ImageLabelerFrameParcel",
					"com/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel:Galvorio.Torrelio.Ml.Common.Label.ImageLabelerOptionsParcel",
				};
			}
			// Resolves klass against the label table.
			return Lookup (package_com_galvorio_torrelio_ml_common_label_mappings, klass);

		}
		/// <summary>
		/// Object package: 8 entries; ObjectDetectorFrameParcel$Builder is mapped with a '/'
		/// between outer and inner managed names.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_object_package (string klass)
		{
			// Allocated once on first use.
			if (package_com_galvorio_torrelio_ml_common_object_mappings == null) {
				package_com_galvorio_torrelio_ml_common_object_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator$Default:Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorDefault",
					"com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator$Stub:Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub",
					"com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Default:Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateDefault",
					"com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Stub:Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub",
					"com/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel:Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel",
					"com/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel$Builder:Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel/Builder",
					"com/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel:Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel",
					"com/galvorio/torrelio/ml/common/object/ObjectDetectorParcel:Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel",
				};
			}
			// Resolves klass against the object table.
			return Lookup (package_com_galvorio_torrelio_ml_common_object_mappings, klass);

		}
		/// <summary>
		/// OCR package: 10 entries.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_ocr_package (string klass)
		{
			// Built on the first OCR class lookup.
			if (package_com_galvorio_torrelio_ml_common_ocr_mappings == null) {
				package_com_galvorio_torrelio_ml_common_ocr_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/ocr/ElementParcel:Galvorio.Torrelio.Ml.Common.Ocr.ElementParcel",
					"com/galvorio/torrelio/ml/common/ocr/IRemoteTextCreator$Default:Galvorio.Torrelio.Ml.Common.Ocr.RemoteTextCreatorDefault",
					"com/galvorio/torrelio/ml/common/ocr/IRemoteTextCreator$Stub:Galvorio.Torrelio.Ml.Common.Ocr.RemoteTextCreatorStub",
					"com/galvorio/torrelio/ml/common/ocr/IRemoteTextRecognizerDelegate$Default:Galvorio.Torrelio.Ml.Common.Ocr.RemoteTextRecognizerDelegateDefault",
					"com/galvorio/torrelio/ml/common/ocr/IRemoteTextRecognizerDelegate$Stub:Galvorio.Torrelio.Ml.Common.Ocr.RemoteTextRecognizerDelegateStub",
					"com/galvorio/torrelio/ml/common/ocr/LineParcel:Galvorio.Torrelio.Ml.Common.Ocr.LineParcel",
					"com/galvorio/torrelio/ml/common/ocr/TextBlockParcel:Galvorio.Torrelio.Ml.Common.Ocr.TextBlockParcel",
					"com/galvorio/torrelio/ml/common/ocr/TextDetectorFrameParcel:Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorFrameParcel",
					"com/galvorio/torrelio/ml/common/ocr/TextDetectorOptionsParcel:Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel",
					"com/galvorio/torrelio/ml/common/ocr/TextParcel:Galvorio.Torrelio.Ml.Common.Ocr.TextParcel",
				};
			}
			// Resolves klass against the OCR table.
			return Lookup (package_com_galvorio_torrelio_ml_common_ocr_mappings, klass);

		}
		/// <summary>
		/// Utils package: one entry for NV21ToBitmapConverter.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_ml_common_utils_package (string klass)
		{
			// Built once and then reused.
			if (package_com_galvorio_torrelio_ml_common_utils_mappings == null) {
				package_com_galvorio_torrelio_ml_common_utils_mappings =
				new string[] {
					"com/galvorio/torrelio/ml/common/utils/NV21ToBitmapConverter:Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter",
				};
			}
			// Returns null for any class other than the one listed.
			return Lookup (package_com_galvorio_torrelio_ml_common_utils_mappings, klass);

		}
		/// <summary>
		/// Client package: 3 entries, including ImageConvertUtils from this file.
		/// </summary>
		static global::System.Type lookup_com_galvorio_torrelio_mlkit_common_internal_client_package (string klass)
		{
			// Built on first lookup; ImageConvertUtils wrappers created from Java handles resolve
			// through this table.
			if (package_com_galvorio_torrelio_mlkit_common_internal_client_mappings == null) {
				package_com_galvorio_torrelio_mlkit_common_internal_client_mappings =
				new string[] {
					"com/galvorio/torrelio/mlkit/common/internal/client/ImageConvertUtils:Galvorio.Torrelio.Mlkit.Common.Internal.Client.ImageConvertUtils",
					"com/galvorio/torrelio/mlkit/common/internal/client/SmartLog:Galvorio.Torrelio.Mlkit.Common.Internal.Client.SmartLog",
					"com/galvorio/torrelio/mlkit/common/internal/client/StreamUtils:Galvorio.Torrelio.Mlkit.Common.Internal.Client.StreamUtils",
				};
			}
			// Resolves klass against the client package table.
			return Lookup (package_com_galvorio_torrelio_mlkit_common_internal_client_mappings, klass);

		}
	}
}
