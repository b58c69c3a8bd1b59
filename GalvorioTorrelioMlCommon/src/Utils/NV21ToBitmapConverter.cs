/*
 * Lets C# drive a Java converter that turns NV21 camera bytes into a Bitmap and builds a Matrix
 * for resizing, rotation and flipping. A Context-taking constructor creates the Java object; each
 * public member then forwards to the Java method with the same JNI signature and wraps the
 * returned Java object. Every virtual member also has a lazily created static delegate and an `n_`
 * callback, so Java can reach a C# override: the callback looks up the managed peer, calls the
 * member and returns a new local reference. Byte arrays are copied across the JNI boundary before
 * each call and copied back afterwards, so changes made on either side reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Utils
{
	/// <summary>
	///  Converts NV21 format byte buffer to bitmap.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.utils']/class[@name='NV21ToBitmapConverter']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/utils/NV21ToBitmapConverter", DoNotGenerateAcw=true)]
	public class NV21ToBitmapConverter : global::Java.Lang.Object {
		/// <summary>
		/// One cached marshaling delegate per overridable member, built on first request by the
		/// matching `Get...Handler` method, which the member's `Register` attribute names.
		/// </summary>
		static Delegate? cb_getApplicationContext;
		static Delegate? cb_convert_arrayBIIIII;
		static Delegate? cb_convertYUVtoRGB_arrayBII;
		static Delegate? cb_getTransformationMatrix_IIIIIZZZ;

		/// <summary>
		/// Caches the class and method lookups for
		/// `com/galvorio/torrelio/ml/common/utils/NV21ToBitmapConverter`; every call below goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/utils/NV21ToBitmapConverter", typeof (NV21ToBitmapConverter));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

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
		/// Used when the runtime wraps a Java object that already exists; it is protected, so
		/// callers outside a subclass create instances only through the Context constructor.
		/// </summary>
		protected NV21ToBitmapConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.utils']/class[@name='NV21ToBitmapConverter']/constructor[@name='NV21ToBitmapConverter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NV21ToBitmapConverter (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the
			// constructor does not create a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference (`IntPtr.Zero`).
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle is attached before the Java constructor runs in
				// `FinishCreateInstance`, so the peer is already bound while that constructor
				// executes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps `context` reachable until the JNI calls above finish, because only its raw
				// handle was placed in `__args`.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetGetApplicationContextHandler ()
		{
			// The delegate is created on first use and then reused for later requests.
			if (cb_getApplicationContext is null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java `this`; `DoNotTransfer` leaves
			// ownership of the incoming reference with Java.
			global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property virtually, so a C# override is used, and returns a fresh local
			// reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.utils']/class[@name='NV21ToBitmapConverter']/method[@name='getApplicationContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context? ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				const string __id = "getApplicationContext.()Landroid/content/Context;";
				// `InvokeVirtualObjectMethod` dispatches virtually on the Java side, and
				// `TransferLocalRef` makes the wrapper own the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetConvert_arrayBIIIIIHandler ()
		{
			if (cb_convert_arrayBIIIII is null)
				cb_convert_arrayBIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIII_L) n_Convert_arrayBIIIII);
			return cb_convert_arrayBIIIII;
		}

		static IntPtr n_Convert_arrayBIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, int srcWidth, int srcHeight, int destWidth, int destHeight, int rotation)
		{
			global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java `byte[]` into a new managed array; a null Java array arrives as null
			// and skips the copy-back below.
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The returned Bitmap becomes a new local reference for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Convert (bytes!, srcWidth, srcHeight, destWidth, destHeight, rotation));
			// Writes back any changes the C# `Convert` made to `bytes`, so the Java caller's array
			// sees them.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.utils']/class[@name='NV21ToBitmapConverter']/method[@name='convert' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("convert", "([BIIIII)Landroid/graphics/Bitmap;", "GetConvert_arrayBIIIIIHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? Convert (byte[] bytes, int srcWidth, int srcHeight, int destWidth, int destHeight, int rotation)
		{
			const string __id = "convert.([BIIIII)Landroid/graphics/Bitmap;";
			// `NewArray` copies every byte into a new Java array, and nothing here checks the
			// size; under the NV21 layout a 640x480 frame holds 640*480 luma bytes plus 640*480/2
			// chroma bytes, 460800 in all.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				// The order of the arguments must match the JNI signature `([BIIIII)`: the array
				// first, then the source width and height, the destination width and height, and
				// rotation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (srcWidth);
				__args [2] = new JniArgumentValue (srcHeight);
				__args [3] = new JniArgumentValue (destWidth);
				__args [4] = new JniArgumentValue (destHeight);
				__args [5] = new JniArgumentValue (rotation);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null result handle becomes a null Bitmap, and the wrapper takes ownership of
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws: it copies the Java array back into `bytes`,
				// so changes made by Java become visible, and then frees the local reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array alive until the copy-back has finished.
				global::System.GC.KeepAlive (bytes);
			}
		}

		static Delegate GetConvertYUVtoRGB_arrayBIIHandler ()
		{
			if (cb_convertYUVtoRGB_arrayBII is null)
				cb_convertYUVtoRGB_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_ConvertYUVtoRGB_arrayBII);
			return cb_convertYUVtoRGB_arrayBII;
		}

		static IntPtr n_ConvertYUVtoRGB_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_yuvData, int width, int height)
		{
			global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java array into managed memory; a null array stays null and
			// skips the copy-back.
			byte[]? yuvData = (byte[]?) JNIEnv.GetArray (native_yuvData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ConvertYUVtoRGB (yuvData!, width, height));
			// Copies changes made by the C# `ConvertYUVtoRGB` back into the Java caller's array.
			if (yuvData != null)
				JNIEnv.CopyArray (yuvData, native_yuvData);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.utils']/class[@name='NV21ToBitmapConverter']/method[@name='convertYUVtoRGB' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("convertYUVtoRGB", "([BII)Landroid/graphics/Bitmap;", "GetConvertYUVtoRGB_arrayBIIHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? ConvertYUVtoRGB (byte[] yuvData, int width, int height)
		{
			const string __id = "convertYUVtoRGB.([BII)Landroid/graphics/Bitmap;";
			// Like `Convert`, this makes a Java copy of `yuvData` and syncs it back in the
			// `finally` block, even if the call fails.
			IntPtr native_yuvData = JNIEnv.NewArray (yuvData);
			try {
				// The three arguments follow the `([BII)` signature: the data array, then width,
				// then height.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_yuvData);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array is copied back and then released, so any edits made on the Java
				// side reach `yuvData`.
				if (yuvData != null) {
					JNIEnv.CopyArray (native_yuvData, yuvData);
					JNIEnv.DeleteLocalRef (native_yuvData);
				}
				global::System.GC.KeepAlive (yuvData);
			}
		}

		static Delegate GetGetTransformationMatrix_IIIIIZZZHandler ()
		{
			if (cb_getTransformationMatrix_IIIIIZZZ is null)
				cb_getTransformationMatrix_IIIIIZZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIZZZ_L) n_GetTransformationMatrix_IIIIIZZZ);
			return cb_getTransformationMatrix_IIIIIZZZ;
		}

		static IntPtr n_GetTransformationMatrix_IIIIIZZZ (IntPtr jnienv, IntPtr native__this, int srcWidth, int srcHeight, int dstWidth, int dstHeight, int applyRotation, bool flipHorizontal, bool flipVertical, bool maintainAspectRatio)
		{
			// Forwards all eight arguments unchanged to the possibly overridden C# method and
			// returns the Matrix as a new local reference.
			global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Utils.NV21ToBitmapConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetTransformationMatrix (srcWidth, srcHeight, dstWidth, dstHeight, applyRotation, flipHorizontal, flipVertical, maintainAspectRatio));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.utils']/class[@name='NV21ToBitmapConverter']/method[@name='getTransformationMatrix' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean']]"
		[Register ("getTransformationMatrix", "(IIIIIZZZ)Landroid/graphics/Matrix;", "GetGetTransformationMatrix_IIIIIZZZHandler")]
		public virtual unsafe global::Android.Graphics.Matrix? GetTransformationMatrix (int srcWidth, int srcHeight, int dstWidth, int dstHeight, int applyRotation, bool flipHorizontal, bool flipVertical, bool maintainAspectRatio)
		{
			// No array is passed, so nothing needs copying back and the method needs no
			// try/finally for cleanup.
			const string __id = "getTransformationMatrix.(IIIIIZZZ)Landroid/graphics/Matrix;";
			// Eight slots filled in the order of `(IIIIIZZZ)`: five ints, including
			// `applyRotation`, then the flags for horizontal flip, vertical flip and keeping the
			// aspect ratio.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (srcWidth);
			__args [1] = new JniArgumentValue (srcHeight);
			__args [2] = new JniArgumentValue (dstWidth);
			__args [3] = new JniArgumentValue (dstHeight);
			__args [4] = new JniArgumentValue (applyRotation);
			__args [5] = new JniArgumentValue (flipHorizontal);
			__args [6] = new JniArgumentValue (flipVertical);
			__args [7] = new JniArgumentValue (maintainAspectRatio);
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// A null result handle becomes a null Matrix, and the wrapper takes ownership of the
			// returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
