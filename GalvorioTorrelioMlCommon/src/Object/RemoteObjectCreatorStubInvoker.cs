/*
 * Concrete wrapper used for Java stub objects that have no managed subclass of the abstract
 * RemoteObjectCreatorStub; it provides NewRemoteObjectDecoderDelegate by calling the Java method
 * directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Object {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/interface[@name='IRemoteObjectCreator.Stub']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator$Stub", DoNotGenerateAcw=true)]
	internal partial class RemoteObjectCreatorStubInvoker : global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreatorStub {

		/// <summary>
		/// The only constructor, which wraps an existing handle and never creates a Java object.
		/// </summary>
		public RemoteObjectCreatorStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own _members, so lookups are keyed to the invoker type while
			// still resolving against the Java Stub class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Need to override JniPeerMembers so trimmer doesn't remove it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registers the invoker type against the same Java Stub class that RemoteObjectCreatorStub
		/// uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator$Stub", typeof (RemoteObjectCreatorStubInvoker));

		[Register ("newRemoteObjectDecoderDelegate", "()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;", "GetNewRemoteObjectDecoderDelegateHandler")]
		public override unsafe global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate? NewRemoteObjectDecoderDelegate ()
		{
			const string __id = "newRemoteObjectDecoderDelegate.()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;";
			// The abstract-method call dispatches to whatever implementation the Java object has,
			// because the managed base declaration has no body; the new wrapper takes over the
			// returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
