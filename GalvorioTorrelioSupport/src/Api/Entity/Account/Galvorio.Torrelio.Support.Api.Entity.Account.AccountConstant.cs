/*
 * Managed peer for a Java class that derives from the CommonConstant binding and adds nothing
 * except construction. A shared static JniPeerMembers table names the Java class, and the class
 * handle, threshold properties and constructor all read from it. An instance either wraps an
 * existing Java reference through the protected constructor, or is built fresh by the
 * parameterless constructor, which creates the Java object and attaches its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Account {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.account']/class[@name='AccountConstant']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/api/entity/account/AccountConstant", DoNotGenerateAcw=true)]
	public class AccountConstant : global::Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant {
		/// <summary>
		/// Hides the base class_ref, so code in this assembly gets the JNI class handle of this
		/// Java class rather than the CommonConstant one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stops at; both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AccountConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/account/AccountConstant", typeof (AccountConstant));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.account']/class[@name='AccountConstant']/constructor[@name='AccountConstant' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccountConstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this managed object is being attached to a Java
			// instance that exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}

		}
	}
}
