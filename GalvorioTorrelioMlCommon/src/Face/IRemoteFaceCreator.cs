/*
 * Wraps a Java default implementation of the face-creator interface, so that managed code can call
 * its two methods and Java can reach managed overrides of them. Each method has a static n_
 * callback and a lazily cached delegate. Java calls come in through the callback, which finds the
 * managed object and calls the virtual method. A plain managed call goes out through _members to
 * the Java method.
 */
using Android.Runtime;
using System;
using Android.OS;
using Java.Interop;
using Java.Lang;

namespace Galvorio.Torrelio.Ml.Common.Face
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Default']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Default", DoNotGenerateAcw=true)]
	public class RemoteFaceCreatorDefault : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator {

		/// <summary>
		/// Holds the interface's DESCRIPTOR as a compile-time constant, so reading it needs no JNI
		/// call.
		/// </summary>
		public static class InterfaceConsts {

			[Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.face.IRemoteFaceCreator";
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three members, like class_ref above, report this class's own Java class and
		/// managed type from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "Type is preserved via the DynamicDependency on .ctor()")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "Type is preserved via the DynamicDependency on .ctor()")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "Type is preserved via the DynamicDependency on .ctor()")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its handle. transfer decides whether this wrapper
		/// takes over releasing the reference.
		/// </summary>
		protected RemoteFaceCreatorDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The "$Default" suffix in the Java path names a class nested inside the interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Default", typeof (RemoteFaceCreatorDefault));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Default']/constructor[@name='IRemoteFaceCreator.Default' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RemoteFaceCreatorDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early return and two-phase creation as the FaceParcel no-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			var __v = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetAsBinderHandler ()
		{
			// The delegate is created on the first request and then reused. The Register attribute
			// on AsBinder names this method, which is how the runtime locates it.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the binder's Java object as the value Java
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
		static Delegate cb_asBinder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Default']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// GetObject takes over the returned local reference through TransferLocalRef. The !
			// only silences nullable warnings, so a null result still passes through.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate GetNewRemoteFaceDetectorDelegateHandler ()
		{
			// Uses the same lazy caching as GetAsBinderHandler. Both use one delegate type because
			// the two n_ callbacks share their parameters and return type.
			if (cb_newRemoteFaceDetectorDelegate == null)
				cb_newRemoteFaceDetectorDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteFaceDetectorDelegate);
			return cb_newRemoteFaceDetectorDelegate;
		}

		static IntPtr n_NewRemoteFaceDetectorDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorDefault __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override supplies the object that is returned
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.NewRemoteFaceDetectorDelegate ());
		}
		static Delegate cb_newRemoteFaceDetectorDelegate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Default']/method[@name='newRemoteFaceDetectorDelegate' and count(parameter)=0]"
		[Register ("newRemoteFaceDetectorDelegate", "()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", "GetNewRemoteFaceDetectorDelegateHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate NewRemoteFaceDetectorDelegate ()
		{
			// The signature string must name the interface return type exactly. A null Java result
			// comes back as null despite the !.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (_members.InstanceMethods.InvokeVirtualObjectMethod ("newRemoteFaceDetectorDelegate.()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}

namespace Galvorio.Torrelio.Ml.Common.Face
{
	/// <summary>
	/// The AIDL interface that RemoteFaceCreatorStub serves and IRemoteFaceCreatorInvoker calls.
	/// </summary>
	[Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator", "", "Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreatorInvoker")]
	public interface IRemoteFaceCreator : global::Android.OS.IInterface
	{
		/// <summary>
		/// This is the only member declared beyond IInterface. The Register attribute names
		/// IRemoteFaceCreatorInvoker as the type used to wrap Java objects that implement this
		/// interface.
		/// </summary>
		global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate NewRemoteFaceDetectorDelegate ();
	}
}
