/*
 * Wraps a Java object that implements the creator interface so that managed code can call it
 * through JNI. It also provides the Java-to-managed callbacks for the same two methods. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's own runtime class. Each outgoing call resolves its method ID on that class once, caches
 * it in an instance field and invokes it on the object handle. The n_ methods go the other way:
 * they map a Java receiver to its managed peer, call the interface method and return a new local
 * JNI reference to the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Imgseg {
	// The IJavaObject implementation
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationCreator", DoNotGenerateAcw=true)]
	internal class IRemoteImageSegmentationCreatorInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreator {
		/// <summary>
		/// Peer metadata keyed by the Java interface name; both java_class_ref and JniPeerMembers
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationCreator", typeof (IRemoteImageSegmentationCreatorInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, created in the constructor
		/// and deleted in Dispose; method IDs are resolved against it and it is reported as
		/// ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer decides whether the wrapper
		/// takes over the handle's reference.
		/// </summary>
		public static global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreator GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreator> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. An object that does
		/// not implement the Java interface is rejected with an InvalidCastException naming its
		/// actual class, instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.ml.common.imgseg.IRemoteImageSegmentationCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard means a second Dispose does not delete the same global reference twice;
			// zeroing the field afterwards is what makes the guard hold.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteImageSegmentationCreatorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one that
			// survives past the current JNI frame, and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_newRemoteImageSegmentationDecoderDelegate;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_NewRemoteImageSegmentationDecoderDelegate on
		/// first use and returns the same instance afterwards.
		/// </summary>
		static Delegate GetNewRemoteImageSegmentationDecoderDelegateHandler ()
		{
			if (cb_newRemoteImageSegmentationDecoderDelegate == null)
				cb_newRemoteImageSegmentationDecoderDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteImageSegmentationDecoderDelegate);
			return cb_newRemoteImageSegmentationDecoderDelegate;
		}

		/// <summary>
		/// Looks up the managed peer of the Java receiver without taking over the caller's
		/// reference, calls the managed method and hands Java a fresh local reference to the
		/// returned object.
		/// </summary>
		static IntPtr n_NewRemoteImageSegmentationDecoderDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewRemoteImageSegmentationDecoderDelegate ());
		}
#pragma warning restore 0169

		IntPtr id_newRemoteImageSegmentationDecoderDelegate;
		public global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate NewRemoteImageSegmentationDecoderDelegate ()
		{
			// The method ID is looked up on the first call and cached per instance; zero means it
			// has not been resolved yet.
			if (id_newRemoteImageSegmentationDecoderDelegate == IntPtr.Zero)
				id_newRemoteImageSegmentationDecoderDelegate = JNIEnv.GetMethodID (class_ref, "newRemoteImageSegmentationDecoderDelegate", "()Lcom/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate;");
			// TransferLocalRef lets the returned wrapper take over the local reference that
			// CallObjectMethod produced.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_newRemoteImageSegmentationDecoderDelegate), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Uses the same lazy lookup and call pattern as NewRemoteImageSegmentationDecoderDelegate;
		/// a null Java result maps to a null IBinder.
		/// </summary>
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Galvorio.Torrelio.Ml.Common.Imgseg
{
	/// <summary>
	/// The AIDL interface that IRemoteImageSegmentationCreatorInvoker calls.
	/// </summary>
	[Register ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationCreator", "", "Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreatorInvoker")]
	public interface IRemoteImageSegmentationCreator : global::Android.OS.IInterface
	{
		global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate NewRemoteImageSegmentationDecoderDelegate ();
	}
}
