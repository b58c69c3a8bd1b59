/*
 * Lets managed code use a Java document-analyzer class through JNI. Create calls the Java static
 * factory and returns a wrapper; AsyncAnalyseFrame, Close and Stop forward to Java instance
 * methods, each looked up in the shared _members table by a name-plus-signature key.
 * AnalyseFrameAsync turns the Java task from AsyncAnalyseFrame into an awaitable Task<MLDocument>.
 * Each Register attribute names a Get...Handler connector, which builds a cached delegate to an n_
 * method; that method finds the managed peer for the Java object and calls its virtual method, so
 * a managed override can take effect.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Mlsdk.Common;
using Galvorio.Hmf.Tasks;
using System.Threading.Tasks;
using Galvorio.Torrelio.Mlsdk;

namespace Galvorio.Torrelio.Mlsdk.Document {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer", DoNotGenerateAcw=true)]
	public partial class MLDocumentAnalyzer : global::Java.Lang.Object, global::Java.IO.ICloseable {
		/// <summary>
		/// Calls the virtual AsyncAnalyseFrame, so an override there also feeds this method, and
		/// CastTask converts the returned Java task into a Task&lt;MLDocument&gt; for await.
		/// </summary>
		public async Task<MLDocument> AnalyseFrameAsync (MLFrame frame)
		{
			return await AsyncAnalyseFrame (frame).CastTask<MLDocument> ();
		}
		/// <summary>
		/// Hides the base class_ref so lookups against this type get its own Java class handle,
		/// taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the base Java.Lang.Object for its call dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, as GetObject in Create does; transfer tells the base
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected MLDocumentAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Filled on first request by the connector below and then reused.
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
		/// Receives calls arriving from Java: DoNotTransfer leaves both incoming references owned
		/// by the caller, and the task result goes back as a new local JNI reference.
		/// </summary>
		static IntPtr n_AsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsyncAnalyseFrame (p0));
		}
#pragma warning restore 0169

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Looks up the managed peer and runs its virtual Close, so a managed override is what Java
		/// reaches.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this type to its Java class name; every JNI lookup in this file goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer", typeof (MLDocumentAnalyzer));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.document']/class[@name='MLDocumentAnalyzer']/method[@name='asyncAnalyseFrame' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLFrame']]"
		[Register ("asyncAnalyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", "GetAsyncAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task AsyncAnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0)
		{
			// The key is the Java method name plus its JNI signature, and it must match the Java
			// declaration for the lookup to succeed.
			const string __id = "asyncAnalyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Virtual invocation, so an override of this method on the Java side runs.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// over releasing it.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its Java object stays
				// alive during the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.document']/class[@name='MLDocumentAnalyzer']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// Close takes no arguments, so null stands in for the argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.document']/class[@name='MLDocumentAnalyzer']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLApplication'] and parameter[2][@type='com.galvorio.torrelio.mlsdk.document.MLDocumentSetting']]"
		[Register ("create", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/document/MLDocumentSetting;)Lcom/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer Create (global::Galvorio.Torrelio.Mlsdk.Common.MLApplication p0, global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentSetting p1)
		{
			const string __id = "create.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/document/MLDocumentSetting;)Lcom/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// A static call, so no instance is passed; the two arguments go in the order of
				// the Java signature.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both inputs stay reachable until the factory call completes.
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

		/// <summary>
		/// Same dispatch path as n_Close, ending in the virtual Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.document']/class[@name='MLDocumentAnalyzer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			try {
				// Stop takes no arguments and returns nothing; Java exceptions are not caught
				// here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
