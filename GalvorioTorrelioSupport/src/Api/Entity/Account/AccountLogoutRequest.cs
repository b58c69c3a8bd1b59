/*
 * Exposes a Java class to C# as a managed peer that extends AccountSignInRequest. The static
 * _members table ties this type to its JNI class name and supplies the class handle and threshold
 * values the runtime uses to dispatch calls. An instance either wraps an existing Java reference
 * or, through the parameterless constructor, has JNI build a new Java object and then adopts its
 * handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Account
{

	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/api/entity/account/AccountLogoutRequest", DoNotGenerateAcw=true)]
	public class AccountLogoutRequest : global::Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest {
		/// <summary>
		/// The new modifier hides the base class_ref, so code in this type resolves to this Java
		/// class rather than its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {  return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected AccountLogoutRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/account/AccountLogoutRequest", typeof (AccountLogoutRequest));
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe AccountLogoutRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so a managed subclass gets its own Java type created rather than
			// this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference is handed to this peer before FinishCreateInstance completes
			// construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
