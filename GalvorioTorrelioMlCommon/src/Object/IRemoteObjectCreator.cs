/*
 * Wraps a Java object that implements the IRemoteObjectCreator interface so managed code can call
 * it through JNI, and declares that managed interface. The constructor first checks the handle's
 * Java type with Validate. It then keeps a global reference to the object's runtime class.
 * NewRemoteObjectDecoderDelegate and AsBinder use that class to look up their JNI method IDs on
 * first call, cache them, and invoke them. The static n_ callbacks run the other way: Java passes
 * a raw handle, they find the managed peer, forward the call and return a local JNI handle.
 * Dispose releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Object {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/interface[@name='IRemoteObjectCreator']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator", DoNotGenerateAcw=true)]
	internal partial class IRemoteObjectCreatorInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator {
		/// <summary>
		/// Peer-member table bound to the Java interface's JNI name; java_class_ref and
		/// JniPeerMembers both read from it, so this name must match the Java type exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator", typeof (IRemoteObjectCreatorInvoker));

		/// <summary>
		/// Class reference of the interface itself, not the object's concrete runtime class held in
		/// class_ref; Validate checks instances against this one.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured in the constructor rather than the interface
			// class, so after Dispose this is zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: it is created in the constructor and deleted in
		/// Dispose, and every lazy method ID lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so a Java object
		/// that does not implement the interface raises InvalidCastException naming both types
		/// instead of yielding a wrongly typed wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.ml.common.object.IRemoteObjectCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the global reference and then zeroing the field makes a repeated Dispose
			// skip the delete; the base class is disposed last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteObjectCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_newRemoteObjectDecoderDelegate;
		/// <summary>
		/// Creates the JNI-callable delegate on first request and caches it in the static field;
		/// every later request returns the same delegate.
		/// </summary>
		static Delegate GetNewRemoteObjectDecoderDelegateHandler ()
		{
			if (cb_newRemoteObjectDecoderDelegate == null)
				cb_newRemoteObjectDecoderDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteObjectDecoderDelegate);
			return cb_newRemoteObjectDecoderDelegate;
		}

		static IntPtr n_NewRemoteObjectDecoderDelegate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller; the ! asserts
			// that the handle maps to a managed peer.
			global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.NewRemoteObjectDecoderDelegate ());
		}

		IntPtr id_newRemoteObjectDecoderDelegate;
		public global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate? NewRemoteObjectDecoderDelegate ()
		{
			// A zero field means the method ID has not been looked up yet; it is resolved once
			// against class_ref and reused afterwards.
			if (id_newRemoteObjectDecoderDelegate == IntPtr.Zero)
				id_newRemoteObjectDecoderDelegate = JNIEnv.GetMethodID (class_ref, "newRemoteObjectDecoderDelegate", "()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;");
			// TransferLocalRef lets the new wrapper take over and later release the local
			// reference that the call returns.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate> (JNIEnv.CallObjectMethod (Handle, id_newRemoteObjectDecoderDelegate), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		IntPtr id_asBinder;
		/// <summary>
		/// Uses the same lazy lookup and call pattern as NewRemoteObjectDecoderDelegate, with the
		/// signature that returns android.os.IBinder.
		/// </summary>
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Galvorio.Torrelio.Ml.Common.Object
{
	/// <summary>
	/// The AIDL interface that RemoteObjectCreatorStub serves and IRemoteObjectCreatorInvoker calls.
	/// </summary>
	[Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator", "", "Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreatorInvoker")]
	public interface IRemoteObjectCreator : global::Android.OS.IInterface
	{
		/// <summary>
		/// The only member beyond IInterface.AsBinder; the Register attribute on the interface
		/// names IRemoteObjectCreatorInvoker as the wrapper for Java objects that implement it.
		/// </summary>
		global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate NewRemoteObjectDecoderDelegate ();
	}
}
