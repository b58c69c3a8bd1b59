/*
 * Binds the Java AIDL Stub of the object detector interface, so C# can both implement the service
 * and call into Java. A managed subclass overrides Destroy, Detect and Initial. When Java's stub
 * dispatches an incoming binder transaction to one of those methods, the call arrives through a
 * static n_ callback, which wraps the JNI handles and invokes the override. The runtime finds each
 * callback through the handler named in that method's Register attribute. Calls in the other
 * direction pack their arguments into JniArgumentValue arrays and go through the shared _members
 * table. RemoteObjectDecoderDelegateStubInvoker stands in when a Java stub object must be exposed
 * as this abstract type.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Object
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']"
	[Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteObjectDecoderDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate
	{
		/// <summary>
		/// Holds one cached callback delegate per Java method; each is built lazily by its matching
		/// Get...Handler method and then reused.
		/// </summary>
		static Delegate cb_asBinder;
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate cb_destroy;
		static Delegate cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
		static Delegate cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the new
		/// peer takes over the JNI reference or only borrows it.
		/// </summary>
		protected RemoteObjectDecoderDelegateStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RemoteObjectDecoderDelegateStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, this instance is being built for a Java object that
			// already exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of this class so that a managed subclass gets an
			// instance of its own Java peer class, which is what routes overridden methods back to
			// C#.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to this peer, which keeps its own
			// longer-lived reference; FinishCreateInstance then runs the Java no-argument
			// constructor on the allocated object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Reads the static Java getDefaultImpl and wraps the result through the interface's
		/// invoker type; the wrapper takes over the local reference, and a null Java result gives
		/// null.
		/// </summary>
		public static unsafe global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate DefaultImpl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='getDefaultImpl' and count(parameter)=0]"
			[Register ("getDefaultImpl", "()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;", "")]
			get {
				const string __id = "getDefaultImpl.()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAsBinderHandler ()
		{
			// This method is the connector named in AsBinder's Register attribute; the runtime
			// calls it while registering natives, and the delegate is created on the first call
			// and kept in the static field.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Runs when Java calls asBinder on a managed subclass: the borrowed handle is mapped back
		/// to the C# instance, and the result goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// Calls the Java asBinder on this object and wraps the returned binder, taking over
			// its local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;", "")]
		public static unsafe global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate AsInterface (global::Android.OS.IBinder obj)
		{
			// Runs the static Java asInterface on the given binder; a null binder crosses as a
			// null handle, and the result is wrapped through the interface's registered invoker
			// type.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps obj reachable until the Java call returns, so that a collection during the
				// call cannot release the handle that was passed.
				GC.KeepAlive (obj);
			}
		}

		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			// Connector for OnTransact; as with the other handlers, the delegate is built once and
			// reused.
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java's entry into OnTransact for a managed subclass: code and flags pass through as
		/// plain ints, and both parcels are borrowed handles, so neither wrapper takes ownership of
		/// them.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed OnTransact, which a subclass may override; the default
			// forwards to Java, where the AIDL stub reads the code and calls destroy, detect or
			// initial.
			bool __ret = __this.OnTransact (code, data, reply, flags);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				__args [3] = new JniArgumentValue (flags);
				// Calls the Java onTransact on this object, with the four arguments packed in the
				// parameter order of the signature in __id.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both parcels alive until the Java call is done, for the same reason as in
				// AsInterface.
				GC.KeepAlive (data);
				GC.KeepAlive (reply);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='setDefaultImpl' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.ml.common.object.IRemoteObjectDecoderDelegate']]"
		[Register ("setDefaultImpl", "(Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;)Z", "")]
		public static unsafe bool SetDefaultImpl (global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate impl)
		{
			const string __id = "setDefaultImpl.(Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
				// Passes impl to the static Java setDefaultImpl and returns the Java boolean
				// unchanged; a null impl is sent as a null handle.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (impl);
			}
		}

		static Delegate GetDestroyHandler ()
		{
			// Connector for Destroy, named in the Register attribute on the abstract method below.
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Routes Java's destroy call to the managed override and returns its int straight back to
		/// Java.
		/// </summary>
		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Destroy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()I", "GetDestroyHandler")]
		public abstract int Destroy ();

		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler ()
		{
			// Connector for Detect; the delegate type takes three object handles and returns a
			// handle for the result list.
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ == null)
				cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
		}

		/// <summary>
		/// The bundle, frame and options handles are borrowed from the Java caller, so the wrappers
		/// made here do not release them.
		/// </summary>
		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel> __ret = __this.Detect (p0, p1, p2);
			// Converts the managed list into a Java list handle, returned as a local reference, so
			// Java receives a java.util.List whatever IList the override produced.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorOptionsParcel']]"
		[Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel> Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p2);

		static Delegate GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler ()
		{
			// Connector for Initial; the delegate takes two object handles and returns the
			// override's int.
			if (cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ == null)
				cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_);
			return cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_;
		}

		/// <summary>
		/// Wraps the wrapper object and the options parcel as borrowed handles, calls the managed
		/// Initial, and passes its int back to Java unchanged.
		/// </summary>
		static int n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Initial (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='initial' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorOptionsParcel']]"
		[Register ("initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I", "GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public abstract int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p1);

		/// <summary>
		/// JNI class reference of the Java stub class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the one member table for the binding type; it resolves Java method IDs from the
		/// __id strings above, and its type argument ties it to this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Stub", typeof (RemoteObjectDecoderDelegateStub));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to be available.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these threshold values with an object's actual type to tell a plain
		/// instance of this binding from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to be available.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This holds the same string as RemoteObjectDecoderDelegate.Descriptor; AIDL uses the
		/// descriptor as the interface token, so both must match the Java interface name.
		/// </summary>
		public static class InterfaceConsts {
			
			// Metadata.xml XPath string field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']"
			[Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.object.IRemoteObjectDecoderDelegate";
		}

	}

	/// <summary>
	/// This concrete wrapper stands in for Java stub objects whose managed type would otherwise be
	/// abstract; it implements the three abstract calls by invoking the Java methods directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Stub", DoNotGenerateAcw=true)]
	internal class RemoteObjectDecoderDelegateStubInvoker : RemoteObjectDecoderDelegateStub {

		public RemoteObjectDecoderDelegateStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker has its own member table keyed to the invoker type, so ThresholdType reports
		/// the invoker and not the abstract stub.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate$Stub", typeof (RemoteObjectDecoderDelegateStubInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is guaranteed to be available.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()I", "GetDestroyHandler")]
		public unsafe override int Destroy ()
		{
			const string __id = "destroy.()I";
			// There is no managed base implementation to fall back on, so this makes a plain
			// virtual Java call and returns its int.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorOptionsParcel']]"
		[Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public unsafe override global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel> Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p2)
		{
			const string __id = "detect.(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;";
			try {
				// Each argument becomes its handle, or a null handle when it is null, in the order
				// of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned java.util.List in a JavaList that takes over the local
				// reference; its elements are converted to ObjectDetectorParcel as they are read.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three arguments stay reachable until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/class[@name='IRemoteObjectDecoderDelegate.Stub']/method[@name='initial' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorOptionsParcel']]"
		[Register ("initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I", "GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler")]
		public unsafe override int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p1)
		{
			const string __id = "initial.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments cross as handles, and a null argument is sent as a null handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns the Java int unchanged, while the finally block keeps both arguments
				// alive until the call is done.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
