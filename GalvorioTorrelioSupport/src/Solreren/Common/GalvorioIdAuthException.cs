/*
 * Lets managed code create and throw a Java exception object. Each public constructor builds the
 * Java instance through JNI using the constructor signature held in its `__id`. It then binds that
 * instance's handle to the managed object. It skips all of this if a handle is already bound. The
 * shared `_members` record the Java class name and the managed type. The constructors use them for
 * creation, and the overrides at the end use them to report the Java class and the managed type.
 * The protected constructor wraps an existing Java reference instead of creating one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Solreren.Common
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.common']/class[@name='GalvorioIdAuthException']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/solreren/common/GalvorioIdAuthException", DoNotGenerateAcw=true)]
	public class GalvorioIdAuthException : global::Java.Lang.Exception
	{

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.common']/class[@name='GalvorioIdAuthException']/constructor[@name='GalvorioIdAuthException' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Explicit static constructor invokes JNI handling.")]
		[Register (".ctor", "()V", "")]
		public unsafe GalvorioIdAuthException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor; the start and finish creation
			// calls use it to select the matching Java constructor.
			const global::System.String __id = "()V";

			// A non-zero handle means a Java object is already bound to this instance, so creating
			// another would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type of `this`, not the declared class, lets creation account
			// for a managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The reference from creation is a local one; `TransferLocalRef` hands it to this
			// peer, so it must not be deleted here as well.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun above with the same signature and arguments, after
			// `SetHandle` has already tied the Java object to this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.common']/class[@name='GalvorioIdAuthException']/constructor[@name='GalvorioIdAuthException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Explicit static constructor invokes JNI handling.")]
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe GalvorioIdAuthException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const global::System.String __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Converts the message into a Java string local reference that stays valid only until
			// the `finally` block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack for this call only; its length must equal
				// the parameter count in `__id`.
				var __packedArgs = stackalloc global::Java.Interop.JniArgumentValue [1];
				__packedArgs [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packedArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __packedArgs);
			} finally {
				// Runs even if creation throws, so the temporary string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.common']/class[@name='GalvorioIdAuthException']/constructor[@name='GalvorioIdAuthException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Explicit static constructor invokes JNI handling.")]
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe GalvorioIdAuthException (string? p0, global::Java.Lang.Throwable? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const global::System.String __id = "(Ljava/lang/String;Ljava/lang/Throwable;)V";

			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __packedArgs = stackalloc global::Java.Interop.JniArgumentValue [2];
				__packedArgs [0] = new JniArgumentValue (native_p0);
				// A null cause is passed as `IntPtr.Zero`, which Java receives as null.
				__packedArgs [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : p1.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packedArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __packedArgs);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps `p1` reachable until the JNI calls using its raw handle have returned, so
				// its peer cannot be collected mid-call.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.common']/class[@name='GalvorioIdAuthException']/constructor[@name='GalvorioIdAuthException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Explicit static constructor invokes JNI handling.")]
		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe GalvorioIdAuthException (global::Java.Lang.Throwable? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const global::System.String __id = "(Ljava/lang/Throwable;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				var __packedArgs = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cause is the only argument; a null one becomes a zero handle, as in the
				// two-argument constructor.
				__packedArgs [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packedArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __packedArgs);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One instance is shared by the whole class; it ties the Java class name to this managed
		/// type for creation and for the overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/solreren/common/GalvorioIdAuthException", typeof (GalvorioIdAuthException));
		/// <summary>
		/// Hides the base member of the same name and exposes this class's own Java class handle.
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
		/// Both threshold members report this class, not the instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` says whether this peer takes ownership of
		/// it.
		/// </summary>
		protected GalvorioIdAuthException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
