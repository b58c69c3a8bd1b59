/*
 * Lets C# report a script error to the Java class ScriptExceptionHanler by calling its static
 * logScriptException method through JNI with three strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ScriptExceptionHanler']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/ScriptExceptionHanler", DoNotGenerateAcw=true)]
	public class ScriptExceptionHanler : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ScriptExceptionHanler']/constructor[@name='ScriptExceptionHanler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScriptExceptionHanler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='ScriptExceptionHanler']/method[@name='logScriptException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("logScriptException", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void LogScriptException (string errorTitle, string stacktrace, string language)
		{
			// All three managed strings are turned into Java string local references before the
			// call, in parameter order.
			IntPtr native_errorTitle = JNIEnv.NewString (errorTitle);
			IntPtr native_stacktrace = JNIEnv.NewString (stacktrace);
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				// The three references go into a stack array in the order the JNI signature lists
				// them: errorTitle, stacktrace, then language. Swapping them would pass text to
				// the wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_errorTitle);
				__args [1] = new JniArgumentValue (native_stacktrace);
				__args [2] = new JniArgumentValue (native_language);
				_members.StaticMethods.InvokeVoidMethod ("logScriptException.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// All three local references are deleted after the call, even if the Java method
				// throws, so repeated logging does not exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_errorTitle);
				JNIEnv.DeleteLocalRef (native_stacktrace);
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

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

		/// <summary>
		/// Wraps an existing Java object under the given ownership rule instead of creating a new
		/// one.
		/// </summary>
		protected ScriptExceptionHanler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class and the logScriptException method used above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evletia/crasheye/ScriptExceptionHanler", typeof (global::Com.Evletia.Crasheye.ScriptExceptionHanler));
	}
}
