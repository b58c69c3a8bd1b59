/*
 * Lets managed code call a Java image segmentation analyzer through JNI, and lets managed
 * subclasses override its frame analysis. Each bound Java method has a public wrapper that packs
 * its arguments into a stack-allocated JNI argument array and invokes through the shared _members
 * table. Each overridable method also has a static connector and an n_ callback, which Java uses
 * to reach a managed override. AnalyseFrameAsync builds on AsyncAnalyseFrame, and Create is the
 * static way to get an instance from an application object and a setting.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Mlsdk.Common;

namespace Galvorio.Torrelio.Mlsdk.Imgseg {
	/// <summary>
	/// <para>Implementing an image segmentation analyzer.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer", DoNotGenerateAcw=true)]
	public class MLImageSegmentationAnalyzer : global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer {


		/// <summary>
		/// Awaits the Java task that AsyncAnalyseFrame returns, after CastTask turns it into a task
		/// typed to MLImageSegmentation or null. A null frame reaches Java as a zero handle.
		/// </summary>
		public async System.Threading.Tasks.Task<Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation?> 
		AnalyseFrameAsync (MLFrame frame)
		{
			return await GalvorioTaskExtensions.CastTask<Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentation?> (this.AsyncAnalyseFrame (frame));
		}
	
		/// <summary>
		/// Hides the base class_ref and returns this type's own JNI class handle, resolved through
		/// _members.
		/// </summary>
		internal static  new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for. When the object is a managed subclass, virtual invokes through _members call
		/// the Java implementation non-virtually. A subclass override that calls the base method
		/// therefore does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says whether this peer takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected MLImageSegmentationAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for Java calls into an AnalyseFrame override; the connector below
		/// builds it on first request and reuses it afterwards.
		/// </summary>
		static Delegate cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
		static Delegate GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			if (cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		/// <summary>
		/// Java calls this when the object's managed type overrides analyseFrame. It looks up the
		/// managed peers with DoNotTransfer, because those references still belong to the Java
		/// caller. It then runs the override and returns its SparseArray as a new local reference,
		/// or zero for null.
		/// </summary>
		static IntPtr n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MLImageSegmentationAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AnalyseFrame (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the connector that supplies the callback above; that
		/// link is how Java dispatches to a managed override.
		/// </summary>
		[Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public override unsafe global::Android.Util.SparseArray? AnalyseFrame (Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			const string __id = "analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;";
			try {
				// The argument array lives on the stack only for this call. A null frame is sent
				// as a zero handle.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns its release. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<Android.Util.SparseArray>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the frame's managed peer reachable until the Java call has returned, so
				// its handle stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
		static Delegate GetAsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			if (cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		/// <summary>
		/// Java calls this for an asyncAnalyseFrame override, and the override's task goes back to
		/// Java as a new local reference. AnalyseFrameAsync also depends on this method, so an
		/// override changes what that await receives.
		/// </summary>
		static IntPtr n_AsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MLImageSegmentationAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AsyncAnalyseFrame (p0));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("asyncAnalyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", "GetAsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task? AsyncAnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			const string __id = "asyncAnalyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java task object is wrapped with ownership of its local reference.
				// AnalyseFrameAsync awaits this wrapper after the cast.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.imgseg']/class[@name='MLImageSegmentationAnalyzer']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLApplication'] and parameter[2][@type='com.galvorio.torrelio.mlsdk.imgseg.MLImageSegmentationSetting']]"
		[Register ("create", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting;)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer;", "")]
		public static unsafe Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationAnalyzer? Create (Galvorio.Torrelio.Mlsdk.Common.MLApplication? p0, Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting? p1)
		{
			// The Register entry has an empty connector because a static method cannot be
			// overridden, so Java never calls back into managed code here.
			const string __id = "create.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting;)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This is a static invoke, so no instance is passed. Either argument may be null
				// and then goes over as a zero handle.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationAnalyzer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument peers alive until the Java factory call completes.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java calls this for a managed Stop override. It takes no argument, and there is no
		/// result to convert.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			// With no arguments, null stands in for the argument array, so there is nothing to
			// keep alive afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Shared lookup table for this Java class's members, keyed by the name-and-signature
		/// strings in each wrapper. Every call and handle property above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer", typeof (MLImageSegmentationAnalyzer));
	}
}
