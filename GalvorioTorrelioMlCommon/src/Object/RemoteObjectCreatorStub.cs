/*
 * Managed base class for the binder stub of IRemoteObjectCreator, which subclasses complete by
 * implementing NewRemoteObjectDecoderDelegate. Java reaches managed overrides through the cached
 * delegates built by the Get...Handler methods and the static n_ callbacks they wrap. The public
 * constructor creates the matching Java stub when no handle exists yet, while the protected one
 * wraps an existing handle. AsBinder and OnTransact forward to the Java implementation through
 * _members, and AsInterface, DefaultImpl and SetDefaultImpl call static Java methods of the stub
 * class. Each method that passes managed wrappers to Java holds them with GC.KeepAlive until the
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Object {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator$Stub", DoNotGenerateAcw=true)]
	public abstract partial class RemoteObjectCreatorStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator {
	
		/// <summary>
		/// Static delegate caches shared by all instances; each starts null and is filled on first
		/// use by its Get...Handler method.
		/// </summary>
		static Delegate? cb_asBinder;

		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate? cb_newRemoteObjectDecoderDelegate;

		/// <summary>
		/// The Register attribute binds the Java method to
		/// GetNewRemoteObjectDecoderDelegateHandler, so a Java call on a managed subclass arrives
		/// at n_NewRemoteObjectDecoderDelegate and then at the subclass's override.
		/// </summary>
		[Register ("newRemoteObjectDecoderDelegate", "()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;", "GetNewRemoteObjectDecoderDelegateHandler")]
		public abstract global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate? NewRemoteObjectDecoderDelegate ();

		/// <summary>
		/// Hides the inherited class_ref with the JNI class of the nested Stub type, taken from
		/// this class's _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected RemoteObjectCreatorStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Binds member lookups to the nested Java Stub class; each __id string below is resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator$Stub", typeof (RemoteObjectCreatorStub));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Must be present. See. https://github.com/dotnet/android/issues/3858")]
		[Register (".ctor", "()V", "")]
		public unsafe RemoteObjectCreatorStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime attaches this managed peer to a Java
			// object it created, and then no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance builds the Java object for this instance's runtime type, so
				// each subclass gets its own Java counterpart; SetHandle must store the reference
				// before FinishCreateInstance runs the no-argument Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static unsafe global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator DefaultImpl {
			[Register ("getDefaultImpl", "()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectCreator;", "")]
			get {
				const string __id = "getDefaultImpl.()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectCreator;";
				// Calls the static Java getter and wraps the result, taking ownership of the
				// returned local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java's asBinder call reach the managed AsBinder through
		/// n_AsBinder.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed stub behind the Java object without taking ownership of its
			// reference, then returns the managed result to Java as a new local reference.
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectCreator;", "")]
		public static unsafe global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator? AsInterface (global::Android.OS.IBinder? obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectCreator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is sent as a zero handle; the Java result is wrapped and its local
				// reference taken over.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only obj's raw handle crossed into Java, so obj must stay reachable until the
				// call has returned.
				GC.KeepAlive (obj);
			}
		}

		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both parcels are wrapped with DoNotTransfer because their references belong to the Java
		/// caller, not to these wrappers.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed OnTransact, which a subclass may override; the base
			// version calls back into Java's onTransact.
			bool __ret = __this.OnTransact (code, data, reply, flags);
			return __ret;
		}

		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				// Null parcels become zero handles; code and flags are passed through unchanged as
				// ints.
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue (reply == null ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				__args [3] = new JniArgumentValue (flags);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both parcel wrappers alive until the Java call ends, since only their raw
				// handles were passed.
				GC.KeepAlive (data);
				GC.KeepAlive (reply);
			}
		}

		[Register ("setDefaultImpl", "(Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectCreator;)Z", "")]
		public static unsafe bool SetDefaultImpl (global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreator? impl)
		{
			const string __id = "setDefaultImpl.(Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectCreator;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null impl is sent as a zero handle, and the boolean from the Java setter is
				// returned unchanged.
				__args [0] = new JniArgumentValue (impl == null ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (impl);
			}
		}

		/// <summary>
		/// Caches the delegate registered on the abstract NewRemoteObjectDecoderDelegate so Java
		/// can reach managed overrides.
		/// </summary>
		static Delegate GetNewRemoteObjectDecoderDelegateHandler ()
		{
			if (cb_newRemoteObjectDecoderDelegate == null)
				cb_newRemoteObjectDecoderDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteObjectDecoderDelegate);
			return cb_newRemoteObjectDecoderDelegate;
		}

		static IntPtr n_NewRemoteObjectDecoderDelegate (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed subclass behind the Java object and returns its result to Java as
			// a new local reference.
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewRemoteObjectDecoderDelegate ());
		}

		public static partial class InterfaceConsts {

			/// <summary>
			/// The same descriptor string as RemoteObjectCreator.Descriptor, exposed here under the
			/// nested InterfaceConsts class.
			/// </summary>
			[Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.object.IRemoteObjectCreator";
		}
	}
}
