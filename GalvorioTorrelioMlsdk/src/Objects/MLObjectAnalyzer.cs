/*
 * Binds a Java analyzer class to managed code. Each managed call packs its arguments as JNI values
 * and invokes the Java method by name and signature through the shared _members table. The Java
 * reference that comes back is then wrapped as a managed object. The reverse path runs through the
 * n_ methods, which Java reaches through delegates that the Get...Handler methods create and
 * cache, so a managed subclass can override AnalyseFrame, AsyncAnalyseFrame and Stop. Instances
 * come from the static Create or from wrapping an existing Java reference. AnalyseFrameAsync puts
 * a .NET Task over the Java task that AsyncAnalyseFrame returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Util;
using Galvorio.Torrelio.Mlsdk.Common;
using Java.Interop;
using SOE = System.OperationCanceledException;

namespace Galvorio.Torrelio.Mlsdk.Objects
{
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer", DoNotGenerateAcw = true)]
    public class MLObjectAnalyzer : MLAnalyzer
    {
        /// <summary>
        /// Holds the Java class lookup and the method IDs for this type. Every call below finds its
        /// Java method here by its "name.signature" string, so each string must match the Java
        /// declaration exactly or the lookup fails at call time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer", typeof(MLObjectAnalyzer));

        /// <summary>
        /// Callback delegates, one per overridable Java method. Each stays null until its
        /// Get...Handler first runs, and that same delegate is returned afterwards.
        /// </summary>
        static Delegate cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
        static Delegate cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
        static Delegate cb_stop;

        public async System.Threading.Tasks.Task<IList<MLObject>> AnalyseFrameAsync(MLFrame frame)
        {
            // AsyncAnalyseFrame starts the work on the Java side. CastTask turns the returned Java
            // task into an awaitable whose value is typed as JavaList<MLObject>, which this method
            // hands back through the IList<MLObject> interface.
            return await GalvorioTaskExtensions.CastTask<JavaList<MLObject>>(AsyncAnalyseFrame(frame));
        }

        /// <summary>
        /// Raw JNI handle of the Java class, for code in this assembly that needs the class itself
        /// rather than an instance.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether this wrapper takes
        /// over the given reference. GetObject&lt;MLObjectAnalyzer&gt; in Create and in the n_
        /// methods reaches this constructor.
        /// </summary>
        protected MLObjectAnalyzer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler()
        {
            // Built on first request, when the runtime registers an override named in the Register
            // attribute; later requests reuse the same delegate.
            if (cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
                cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_));
            return cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
        }

        /// <summary>
        /// Java enters here when analyseFrame is called on an object backed by a managed subclass.
        /// The this and frame references belong to the Java caller, hence DoNotTransfer. The
        /// SparseArray from the managed override goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<MLObjectAnalyzer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<MLFrame>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.AnalyseFrame(frame));
        }

        [Register("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
        public override unsafe SparseArray AnalyseFrame(MLFrame p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null frame is passed to Java as a null reference rather than being rejected
                // here.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", this, args);
                // TransferLocalRef makes the wrapper own the local reference from the call, so the
                // reference is released by the wrapper and not left open.
                return Java.Lang.Object.GetObject<SparseArray>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed frame reachable until the Java call returns. Without this it
                // could be collected mid-call and its handle released while Java still reads it.
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetAsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler()
        {
            if (cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
                cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_AsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_));
            return cb_asyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
        }

        static IntPtr n_AsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<MLObjectAnalyzer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<MLFrame>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Same path as n_AnalyseFrame, except that the value returned to Java is the task from
            // AsyncAnalyseFrame.
            return JNIEnv.ToLocalJniHandle(self.AsyncAnalyseFrame(frame));
        }

        [Register("asyncAnalyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", "GetAsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
        public virtual unsafe Galvorio.Hmf.Tasks.Task AsyncAnalyseFrame(MLFrame p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("asyncAnalyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", this, args);
                return Java.Lang.Object.GetObject<Galvorio.Hmf.Tasks.Task>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Static factory with an empty connector, so no subclass overrides it. Each argument goes
        /// to Java as its handle, with null becoming a Java null, and the Java result is wrapped as
        /// an MLObjectAnalyzer.
        /// </summary>
        [Register("create", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer;", "")]
        public static unsafe MLObjectAnalyzer Create(MLApplication p0, MLObjectAnalyzerSetting p1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer;", args);
                return Java.Lang.Object.GetObject<MLObjectAnalyzer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both arguments stay reachable until the Java factory has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Stop));
            return cb_stop;
        }

        /// <summary>
        /// Java calls this when stop runs on an instance of a managed subclass; it forwards to the
        /// managed Stop.
        /// </summary>
        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<MLObjectAnalyzer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Stop();
        }

        [Register("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop()
        {
            // The Java method takes no arguments, so null is passed instead of an argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod("stop.()V", this, null);
        }
    }
}
