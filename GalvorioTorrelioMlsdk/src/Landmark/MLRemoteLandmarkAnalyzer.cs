/*
 * Binds a Java remote landmark analyzer that turns an MLFrame into a list of MLRemoteLandmark
 * results. Instances come from the static Create, which passes an MLApplication and a settings
 * object to the Java factory; the only constructor wraps an existing reference. AsyncAnalyseFrame
 * starts analysis and returns the Java-side Task, and AnalyseFrameAsync turns that Task into an
 * awaitable .NET Task carrying the landmark list. Stop and Close forward to Java, with Close also
 * serving ICloseable, and the cb_ delegates and n_ methods route Java calls into managed overrides
 * of these three instance methods.
 */
using System;
using Galvorio.Hmf.Tasks;
using System.Threading.Tasks;
using Galvorio.Torrelio.Mlsdk.Common;
using Java.Util;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Landmark {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer", DoNotGenerateAcw=true)]
	public class MLRemoteLandmarkAnalyzer : global::Java.Lang.Object, global::Java.IO.ICloseable {
		/// <summary>
		/// Calls AsyncAnalyseFrame and awaits the Java Task after CastTask, with
		/// JavaList&lt;MLRemoteLandmark&gt; as the result type; since JavaList implements IList,
		/// the caller gets it as IList.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.IList<MLRemoteLandmark>> AnalyseFrameAsync (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame frame)
		{
			return await (AsyncAnalyseFrame (frame)).CastTask<global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark>> ();
		}


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wraps an existing Java analyzer; with no public constructor, new instances come from
		/// Create.
		/// </summary>
		protected MLRemoteLandmarkAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Delegate built on first use and registered as the Java-to-managed entry for
		/// asyncAnalyseFrame.
		/// </summary>
		static Delegate cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
		static Delegate GetAsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			if (cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		/// <summary>
		/// Resolves both the analyzer and the frame to managed peers without taking their
		/// references, calls AsyncAnalyseFrame and returns the Task as a new local reference.
		/// </summary>
		static IntPtr n_AsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsyncAnalyseFrame (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("asyncAnalyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", "GetAsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task AsyncAnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0)
		{
			const string __id = "asyncAnalyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame reaches Java as a null reference; the finally keeps p0 alive until
				// the call returns, so its handle stays valid.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java Task arrives as a local reference, which the returned peer takes over.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static factory: null arguments become null references, and the returned analyzer owns
		/// the local reference that Java hands back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("create", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer Create (global::Galvorio.Torrelio.Mlsdk.Common.MLApplication p0, global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer;", __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument peers alive until the static Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Goes through the virtual-call path with no arguments, so a managed override registered
		/// through GetStopHandler can take the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Member table for the Java analyzer class; it serves the instance calls and the static
		/// Create lookup alike.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer", typeof (MLRemoteLandmarkAnalyzer));
	}
}
