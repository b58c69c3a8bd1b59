/*
 * Wraps a Java object of the abstract class ZoomableAnalyzer so managed code can call it when no
 * more specific managed type is bound to that object. Detect and AnalyseFrame each forward to the
 * Java method of the same name through JNI. The static _members holds the Java class binding and
 * is shared by every instance. Each call passes the frame's handle, runs the Java object's own
 * override, and wraps the returned reference as a SparseArray.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Galvorio.Torrelio.Mlsdk.Common {
	[Register ("com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer", DoNotGenerateAcw=true)]
	internal partial class ZoomableAnalyzerInvoker : global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer", typeof (ZoomableAnalyzerInvoker));

		/// <summary>
		/// Hands the shared _members to the base class, so its JNI lookups resolve against the
		/// ZoomableAnalyzer Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the type that _members was created with, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over,
		/// copies or leaves that handle.
		/// </summary>
		public ZoomableAnalyzerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/method[@name='detect' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLFrame']]"
		[Register ("detect", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetDetect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public override unsafe global::Android.Util.SparseArray Detect (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			// Java method name plus JNI signature: one MLFrame argument, returning
			// android.util.SparseArray.
			const string __id = "detect.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the method as abstract, so the Java object's own implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take the returned local reference and release
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the frame's managed wrapper alive until the Java call has finished with
				// its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/method[@name='analyseFrame' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLFrame']]"
		[Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public override unsafe global::Android.Util.SparseArray AnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			// Same steps as Detect, but aimed at the Java analyseFrame method.
			const string __id = "analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
