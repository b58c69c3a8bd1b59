/*
 * Wraps Java objects that implement the IRemoteFaceCreator interface so .NET code can call them.
 * It also declares an abstract class that holds the interface's descriptor, and an obsolete alias
 * of that class. IRemoteFaceCreatorInvoker checks the handle's type before wrapping it, keeps a
 * global reference to the object's class, and looks up each Java method ID against that class on
 * first call. The static n_ callbacks work the other way: they turn a Java call into a call on the
 * managed object and return the result as a local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Face {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceCreator']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator", DoNotGenerateAcw=true)]
	public abstract class RemoteFaceCreator : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceCreator']/field[@name='DESCRIPTOR']"
		[global::Android.Runtime.Register ("DESCRIPTOR")]
		public const string Descriptor = "com.galvorio.torrelio.ml.common.face.IRemoteFaceCreator";
		internal RemoteFaceCreator () {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RemoteFaceCreator' type. This type will be removed in a future release.", true)]
	public abstract class RemoteFaceCreatorConsts : RemoteFaceCreator {
		/// <summary>
		/// The private constructor, together with Obsolete's error flag, makes any use of this type
		/// a compile error; nothing can derive from it or create it.
		/// </summary>
		private RemoteFaceCreatorConsts ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator", DoNotGenerateAcw=true)]
	internal class IRemoteFaceCreatorInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator {

		/// <summary>
		/// Global reference to the Java class of the wrapped object, owned by this invoker. It is
		/// created in the constructor, released in Dispose, and used for every GetMethodID lookup.
		/// </summary>
		IntPtr class_ref;

		public static global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle that is not an instance of
		/// the interface throws InvalidCastException, naming its real Java class, before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.ml.common.face.IRemoteFaceCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing lets Dispose run again without a second DeleteGlobalRef on the same
			// reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteFaceCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so it outlives the call, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once and held in a static field, so the delegate handed to the runtime stays
		/// referenced while Java may call through it.
		/// </summary>
		static Delegate cb_newRemoteFaceDetectorDelegate;
		static Delegate GetNewRemoteFaceDetectorDelegateHandler ()
		{
			if (cb_newRemoteFaceDetectorDelegate == null)
				cb_newRemoteFaceDetectorDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteFaceDetectorDelegate);
			return cb_newRemoteFaceDetectorDelegate;
		}

		/// <summary>
		/// Finds the managed object behind native__this without taking ownership of the caller's
		/// reference, calls its method, and returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_NewRemoteFaceDetectorDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewRemoteFaceDetectorDelegate ());
		}

		/// <summary>
		/// Cached per instance; zero means not looked up yet, so the first call resolves it by name
		/// and JNI signature.
		/// </summary>
		IntPtr id_newRemoteFaceDetectorDelegate;
		public global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate NewRemoteFaceDetectorDelegate ()
		{
			if (id_newRemoteFaceDetectorDelegate == IntPtr.Zero)
				id_newRemoteFaceDetectorDelegate = JNIEnv.GetMethodID (class_ref, "newRemoteFaceDetectorDelegate", "()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;");
			// TransferLocalRef hands the local reference from CallObjectMethod to GetObject, which
			// releases it after wrapping.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (JNIEnv.CallObjectMethod  (Handle, id_newRemoteFaceDetectorDelegate), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		IntPtr id_asBinder;
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator", typeof (IRemoteFaceCreatorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface class itself. Validate needs it because it runs statically,
		/// before any instance and so any class_ref exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
