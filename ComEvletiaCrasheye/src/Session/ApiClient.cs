/*
 * Wraps the Java ApiClient class for .NET: the public constructor creates a Java instance, and
 * ApiRequestHeaderString calls the Java static getter every time it is read. The getter turns the
 * returned Java string into a .NET string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Session {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='ApiClient']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/session/ApiClient", DoNotGenerateAcw=true)]
	public class ApiClient : global::Java.Lang.Object {

		/// <summary>
		/// Ties the JNI class name to this managed type; every constructor and method lookup in the
		/// class goes through it by a "name.signature" id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/session/ApiClient", typeof (ApiClient));

		internal static IntPtr class_ref {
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

		protected ApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ApiClient ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated and its local reference is handed to this peer first;
			// only then does FinishCreateInstance run the Java ()V constructor.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		public static unsafe string ApiRequestHeaderString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='ApiClient']/method[@name='getApiRequestHeaderString' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApiRequestHeaderString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApiRequestHeaderString.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString converts the returned local reference and, under TransferLocalRef,
				// releases it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
