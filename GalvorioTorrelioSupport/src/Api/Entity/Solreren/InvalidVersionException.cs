/*
 * Wraps a Java exception that is built from a Status and exposes a Status through its Error
 * property. The constructor and the Error getter call into Java over JNI, and n_GetError serves
 * Java calls to getError when a managed subclass overrides Error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Galvorio.Torrelio.Support.Api.Client;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Solreren
{
	[Register ("com/galvorio/torrelio/support/api/entity/solreren/InvalidVersionException", DoNotGenerateAcw = true)]
	public class InvalidVersionException : Java.Lang.Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/solreren/InvalidVersionException", typeof (InvalidVersionException));

		static Delegate cb_getError;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception reference; transfer decides whether this wrapper owns
		/// it.
		/// </summary>
		protected InvalidVersionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/galvorio/torrelio/support/api/client/Status;)V", "")]
		public unsafe InvalidVersionException (Status p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when Java activates a managed subclass; creating another Java object
			// would leave one unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null Status reaches the Java constructor as null.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/torrelio/support/api/client/Status;)V", GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/torrelio/support/api/client/Status;)V", this, args);
			} finally {
				// Holds the managed Status alive until the Java constructor has used its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetError));
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			var exception = Java.Lang.Object.GetObject<InvalidVersionException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java, or IntPtr.Zero when Error is null.
			return JNIEnv.ToLocalJniHandle (exception.Error);
		}

		/// <summary>
		/// Read-only: only the Java getter is bound.
		/// </summary>
		public virtual unsafe Status Error {
			[Register ("getError", "()Lcom/galvorio/torrelio/support/api/client/Status;", "GetGetErrorHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getError.()Lcom/galvorio/torrelio/support/api/client/Status;", this, null);
				// The wrapper takes over the returned local reference; a null result yields null.
				return Java.Lang.Object.GetObject<Status> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
