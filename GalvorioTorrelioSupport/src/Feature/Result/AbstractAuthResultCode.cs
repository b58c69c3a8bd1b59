/*
 * Exposes four result codes, 2012 to 2015, as constants on a managed peer of a Java abstract class
 * that extends CommonStatusCodes. It also exposes a static Java method that maps a code to a
 * description string. The constants are compile-time values and need no JNI call. Only
 * GetResultDescription goes through the shared _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Feature.Result {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/feature/result/AbstractAuthResultCode", DoNotGenerateAcw=true)]
	public abstract class AbstractAuthResultCode : global::Galvorio.Torrelio.Common.Api.CommonStatusCodes {

		[global::Android.Runtime.Register ("RESULT_CODE_CANCELLED")]
		public new const int ResultCodeCancelled = 2012;
		[global::Android.Runtime.Register ("RESULT_CODE_EXECUTING")]
		public new const int ResultCodeExecuting = 2013;
		[global::Android.Runtime.Register ("RESULT_CODE_FAILED")]
		public new const int ResultCodeFailed = 2014;
		[global::Android.Runtime.Register ("SIGN_IN_JSONEXCEPTION")]
		public new const int SignInJsonexception = 2015;

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/feature/result/AbstractAuthResultCode", typeof (AbstractAuthResultCode));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractAuthResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AbstractAuthResultCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so no new instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start allocates the Java object and SetHandle takes its local reference. Finish
				// then runs the no-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getResultDescription", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetResultDescription (int p0)
		{
			const string __id = "getResultDescription.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, so no reference needs keeping alive. For example,
				// the call with 2014 sends 2014 unchanged.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java string is copied into a .NET string, and its local reference
				// is released through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
