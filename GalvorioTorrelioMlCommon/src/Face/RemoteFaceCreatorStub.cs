/*
 * Binds the Java abstract class IRemoteFaceCreator.Stub, an android.os.Binder that implements
 * IRemoteFaceCreator, so .NET code can subclass it and supply newRemoteFaceDetectorDelegate. Calls
 * from Java enter through the static n_ callbacks; their delegates are built once by the
 * Get...Handler methods named in the Register attributes. Calls from .NET go out through _members,
 * addressed by method name and JNI signature. AsBinder and OnTransact dispatch virtually, while
 * AsInterface, DefaultImpl and SetDefaultImpl call Java statics. RemoteFaceCreatorStubInvoker
 * wraps a Java Stub object that has no .NET subclass and forwards the abstract method to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Stub']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteFaceCreatorStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator {
		/// <summary>
		/// Delegate caches for the three Java-to-.NET callbacks. Each stays null until its
		/// Get...Handler first runs, and the static field then keeps the delegate alive for the
		/// runtime.
		/// </summary>
		static Delegate cb_asBinder;
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate cb_newRemoteFaceDetectorDelegate;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in AsBinder's Register attribute; it supplies the delegate
		/// through which Java reaches a .NET override of AsBinder.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static global::System.IntPtr n_AsBinder (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// DoNotTransfer: native__this belongs to the Java caller, so looking up the managed
			// peer must not release it.
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Code and flags pass through unchanged. The two parcels are wrapped without taking
		/// ownership, since the Java caller still owns them, and the bool result goes straight back
		/// to Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			return __this.OnTransact (code, data!, reply!, flags);
		}

		static Delegate GetNewRemoteFaceDetectorDelegateHandler ()
		{
			if (cb_newRemoteFaceDetectorDelegate == null)
				cb_newRemoteFaceDetectorDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteFaceDetectorDelegate);
			return cb_newRemoteFaceDetectorDelegate;
		}

		static IntPtr n_NewRemoteFaceDetectorDelegate (IntPtr jnienv, IntPtr native__this)
		{
			// The abstract NewRemoteFaceDetectorDelegate runs on the .NET subclass, and its result
			// goes back to Java as a new local reference.
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewRemoteFaceDetectorDelegate ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed to the Stub class's JNI name; every call in this class resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Stub", typeof (RemoteFaceCreatorStub));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// handle.
		/// </summary>
		protected RemoteFaceCreatorStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoteFaceCreatorStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so normally no Java object exists yet. If one
			// was already attached during base construction, a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes the new Java object match the runtime type, so a .NET
			// subclass gets its own Java counterpart rather than a plain Stub. SetHandle attaches
			// it before FinishCreateInstance runs the Java constructor, so the peer is already
			// registered while that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator? DefaultImpl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Stub']/method[@name='getDefaultImpl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultImpl", "()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceCreator;", "")]
			get {
				// Calls the static Java getter and wraps the returned local reference; the result
				// is null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator> (_members.StaticMethods.InvokeObjectMethod ("getDefaultImpl.()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceCreator;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// The name.signature id selects the Java method; _members resolves its method ID and
			// reuses it on later calls.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// Virtual dispatch reaches a Java override. When a .NET override calls this base
				// version, the call is made non-virtually, so it does not loop back into the
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceCreator;", "")]
		public static unsafe global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator? AsInterface (global::Android.OS.IBinder? obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceCreator;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null binder is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps obj reachable until the JNI call has returned. After the argument is built
				// only its raw handle is in use, so without this the wrapper could be collected
				// and its reference released mid-call.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Four slots in Java parameter order: code, data, reply, flags.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				__args [3] = new JniArgumentValue (flags);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both parcels stay reachable until Java returns, for the same reason as in
				// AsInterface.
				GC.KeepAlive (data);
				GC.KeepAlive (reply);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='IRemoteFaceCreator.Stub']/method[@name='setDefaultImpl' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.ml.common.face.IRemoteFaceCreator']]"
		[global::Android.Runtime.Register ("setDefaultImpl", "(Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceCreator;)Z", "")]
		public static unsafe bool SetDefaultImpl (global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreator? impl)
		{
			const string __id = "setDefaultImpl.(Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceCreator;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (impl);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceCreator']/method[@name='newRemoteFaceDetectorDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newRemoteFaceDetectorDelegate", "()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", "GetNewRemoteFaceDetectorDelegateHandler")]
		public abstract global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate NewRemoteFaceDetectorDelegate ();

		/// <summary>
		/// Repeats the interface descriptor so it can be reached through the Stub type.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.face.IRemoteFaceCreator";
		}

	}

	/// <summary>
	/// Used when a Java Stub object has no .NET subclass behind it, giving the abstract class a
	/// concrete wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Stub", DoNotGenerateAcw=true)]
	internal class RemoteFaceCreatorStubInvoker : RemoteFaceCreatorStub {
		/// <summary>
		/// Its own member table, so JNI lookups are tied to this invoker type rather than to
		/// RemoteFaceCreatorStub.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator$Stub", typeof (RemoteFaceCreatorStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public RemoteFaceCreatorStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("newRemoteFaceDetectorDelegate", "()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", "GetNewRemoteFaceDetectorDelegateHandler")]
		public override unsafe global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate NewRemoteFaceDetectorDelegate ()
		{
			const string __id = "newRemoteFaceDetectorDelegate.()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;";
			try {
				// The abstract method is dispatched virtually to whatever Java object is wrapped,
				// and the returned local reference passes to the new wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
