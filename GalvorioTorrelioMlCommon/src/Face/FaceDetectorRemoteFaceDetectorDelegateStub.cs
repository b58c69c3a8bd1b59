/*
 * Exposes a Java Binder stub for the remote face detector interface to C#, so a C# subclass can
 * serve its destroy, detect and initialize calls and C# callers can reach a Java implementation.
 * Calls from Java arrive at static n_* callbacks. Each callback finds the managed peer for the
 * Java this-pointer, wraps the raw JNI arguments and calls the abstract method that a subclass
 * overrides. Each callback's delegate is built on first request and cached in a static field; the
 * method's Register attribute names the getter that supplies it. Calls from C# go the other way
 * through the _members table: RemoteFaceDetectorDelegateStubInvoker invokes the Java methods on an
 * existing object, and AsInterface, SetDefaultImpl and DefaultImpl call static Java methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Face {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class, so no Java callable
	/// wrapper is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteFaceDetectorDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate {
		/// <summary>
		/// Holds the same descriptor string as RemoteFaceDetectorDelegate.Descriptor, so both names
		/// resolve to one value.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("DESCRIPTOR")]
			public const string Descriptor = "com.galvorio.torrelio.ml.common.face.IRemoteFaceDetectorDelegate";
		}

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, taken from the shared _members
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding base classes which Java class and
		/// managed type these members describe, so that calls on a subclass can be told apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; the invoker chains to
		/// this constructor.
		/// </summary>
		protected RemoteFaceDetectorDelegateStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoteFaceDetectorDelegateStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java object was already bound during construction, no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets the Java object match the runtime type, which for a subclass
			// differs from this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before the Java constructor runs, so the managed peer owns the
			// local reference first.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Stays null until GetAsBinderHandler first runs; later requests reuse the same delegate.
		/// </summary>
		static Delegate? cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// The unused-member warning is silenced because this getter is reached by name through the
		/// Register attribute, not from C#.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder is not null)
				return cb_asBinder;
			cb_asBinder  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// The peer lookup uses DoNotTransfer because the JNI reference belongs to the Java caller.
		/// The result is turned into a new local handle for Java to receive.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The connector name routes Java asBinder calls to a C# override; the base body calls the
		/// Java method virtually.
		/// </summary>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it.
				return Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", "")]
		public static unsafe global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate? AsInterface (global::Android.OS.IBinder? obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is sent as IntPtr.Zero rather than dereferenced.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper, and so its JNI handle, reachable until the Java call
				// has returned.
				GC.KeepAlive (obj);
			}
		}

		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I is not null)
				return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
			cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Neither parcel is owned here. data is assumed non-null by the ! operator, while reply is
		/// passed on as it came, possibly null.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (code, data!, reply, flags);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A subclass can override this to handle raw Binder transactions; the base body forwards
		/// code, parcels and flags to the Java onTransact.
		/// </summary>
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				// Each null parcel is sent as a zero handle.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((Java.Lang.Object) reply).Handle);
				__args [3] = new JniArgumentValue (flags);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both parcels stay reachable until the Java call finishes, since only their raw
				// handles were passed.
				GC.KeepAlive (data);
				GC.KeepAlive (reply);
			}
		}

		/// <summary>
		/// Returns the Java boolean result unchanged; a null impl is sent as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultImpl", "(Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;)Z", "")]
		public static unsafe bool SetDefaultImpl (global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate? impl)
		{
			const string __id = "setDefaultImpl.(Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((Java.Lang.Object) impl).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (impl);
			}
		}

		/// <summary>
		/// Cached delegate for Java destroy calls, filled on first request by GetDestroyHandler.
		/// </summary>
		static Delegate? cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy is not null)
				return cb_destroy;
			cb_destroy  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Passes the subclass's integer result straight back to Java.
		/// </summary>
		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Destroy ();
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler ()
		{
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ is not null)
				return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
			cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		}

		/// <summary>
		/// Wraps the three Java arguments without taking ownership. p1 and p2 are asserted non-null
		/// to match Detect's signature, though the Java side may still send null.
		/// </summary>
		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			IList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>? __ret = __this.Detect (p0, p1!, p2!);
			// The managed list is converted into a Java list handle for the caller.
			return JavaList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler ()
		{
			if (cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ is not null)
				return cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
			cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_);
			return cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		}

		/// <summary>
		/// Asserts both wrapped arguments non-null before calling Initialize, and returns its
		/// integer result unchanged.
		/// </summary>
		static int n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Initialize (p0!, p1!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass must implement this; the connector name lets Java destroy calls reach the
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler")]
		public abstract int Destroy ();

		/// <summary>
		/// p0 may be null; p1 and p2 are declared non-null. The implementation returns the faces as
		/// a list that n_Detect converts for Java.
		/// </summary>
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/face/FaceFrameParcel;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel> Detect (global::Android.OS.Bundle?p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p2);

		/// <summary>
		/// Takes an IObjectWrapper and detector options, and returns an integer to the Java caller.
		/// </summary>
		[global::Android.Runtime.Register ("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler")]
		public abstract int Initialize (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p1);

		/// <summary>
		/// One table per type, keyed by the Java class name; every instance and static call in this
		/// class resolves its method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Stub", typeof (RemoteFaceDetectorDelegateStub));

		/// <summary>
		/// Each read makes a fresh JNI call to getDefaultImpl; a zero handle from Java yields null.
		/// </summary>
		public static unsafe global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate? DefaultImpl {
			[global::Android.Runtime.Register ("getDefaultImpl", "()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", "")]
			get {
				return Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (_members.StaticMethods.InvokeObjectMethod ("getDefaultImpl.()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Concrete type named in the interface's Register attribute; it wraps Java objects that must
	/// appear as IRemoteFaceDetectorDelegate or as this stub.
	/// </summary>
	[global::Android.Runtime.Register("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Stub", DoNotGenerateAcw=true)]
	internal class RemoteFaceDetectorDelegateStubInvoker : global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStub {
		/// <summary>
		/// Takes the handle of an existing Java object; no new Java instance is created.
		/// </summary>
		public RemoteFaceDetectorDelegateStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses its own table with the same Java class name, so ManagedPeerType reports the invoker
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate$Stub", typeof (RemoteFaceDetectorDelegateStubInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceDetectorDelegate']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler")]
		public override unsafe int Destroy ()
		{
			const string __id = "destroy.()I";
			try {
				// Calls Java destroy on the wrapped object and returns its integer result.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceDetectorDelegate']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.face.FaceFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.face.FaceDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/face/FaceFrameParcel;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler")]
		public override unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel> Detect (global::Android.OS.Bundle? p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p2)
		{
			const string __id = "detect.(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/face/FaceFrameParcel;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Any null argument is sent as a zero handle, including p1 and p2 despite their
				// non-null declaration.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// JavaList takes ownership of the returned local reference, and the ! operator
				// treats the result as non-null.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceDetectorDelegate']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.face.FaceDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler")]
		public override unsafe int Initialize (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p1)
		{
			const string __id = "initialize.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both arguments alive until Java initialize returns, since only their
				// handles crossed into Java.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
