/*
 * Binds a Java crash-handling class: a static accessor returns its shared instance, a static field
 * holds a callback object, a static method takes a dump file path, and instance methods set it up,
 * store key/value pairs, update log settings and trigger a test. Every call goes through _members
 * by a "name.signature" string, so those strings must match the Java declarations exactly. Managed
 * strings are copied into Java local references before a call and deleted in finally blocks, so
 * each call leaves no local references behind, even when it throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/NativeExceptionHandler", DoNotGenerateAcw=true)]
	public sealed class NativeExceptionHandler : global::Java.Lang.Object {
		/// <summary>
		/// Keyed on the Java class's JNI name and shared by all members for lookups by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evletia/crasheye/NativeExceptionHandler", typeof (NativeExceptionHandler));

		/// <summary>
		/// Hides the base member of the same name and resolves to this class's Java class handle.
		/// </summary>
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
		/// Only wraps an existing handle; with no public constructor, managed code obtains
		/// instances through Instance.
		/// </summary>
		internal NativeExceptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='getInstance' and count(parameter)=0]"
		public unsafe static global::Com.Evletia.Crasheye.NativeExceptionHandler? Instance {
			[Register ("getInstance", "()Lcom/evletia/crasheye/NativeExceptionHandler;", "")]
			get {
				const string __id = "getInstance.()Lcom/evletia/crasheye/NativeExceptionHandler;";
				// A static call with no arguments; its result is a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes the peer responsible for the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.NativeExceptionHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/field[@name='ndkExceptionCallback']"
		[Register ("ndkExceptionCallback")]
		public static global::Com.Evletia.Crasheye.Crasheye.INDKExceptionCallback NdkExceptionCallback {
			get {
				// Read from Java on every get with no caching, so the value always reflects the
				// current Java field.
				var __v = _members.StaticFields.GetObjectValue ("ndkExceptionCallback.Lcom/evletia/crasheye/Crasheye$NDKExceptionCallback;");
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Crasheye.INDKExceptionCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new local reference to the value is made for the store and deleted in finally
				// even if SetValue throws; the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("ndkExceptionCallback.Lcom/evletia/crasheye/Crasheye$NDKExceptionCallback;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='hanleNativeException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hanleNativeException", "(Ljava/lang/String;)V", "")]
		public unsafe static void HanleNativeException (string? dumpFile)
		{
			const string __id = "hanleNativeException.(Ljava/lang/String;)V";
			// Copies the path into a Java string so it can be passed as an object argument.
			IntPtr native_dumpFile = JNIEnv.NewString (dumpFile);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dumpFile);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Freeing here matters on long-lived threads, where local references are otherwise
				// held until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_dumpFile);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()Z", "")]
		public unsafe bool Init ()
		{
			// Calls the Java method on this instance's handle and returns its boolean result
			// unchanged.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("init.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='initWithHandleUserspaceSig' and count(parameter)=0]"
		[Register ("initWithHandleUserspaceSig", "()Z", "")]
		public unsafe bool InitWithHandleUserspaceSig ()
		{
			// Same call pattern as Init with a different Java method and signature.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("initWithHandleUserspaceSig.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='initWithMono' and count(parameter)=0]"
		[Register ("initWithMono", "()Z", "")]
		public unsafe bool InitWithMono ()
		{
			// Same pattern again; each of these three setup methods returns the Java method's
			// boolean result.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("initWithMono.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='setNativeData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setNativeData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetNativeData (string? key, string? value)
		{
			// Both strings become Java local references, passed in declared order (key, then
			// value) and both freed in finally.
			const string __id = "setNativeData.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='testNativeCrash' and count(parameter)=0]"
		[Register ("testNativeCrash", "()V", "")]
		public unsafe void TestNativeCrash ()
		{
			const string __id = "testNativeCrash.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='NativeExceptionHandler']/method[@name='updateSystemLogConfigs' and count(parameter)=0]"
		[Register ("updateSystemLogConfigs", "()V", "")]
		public unsafe void UpdateSystemLogConfigs ()
		{
			const string __id = "updateSystemLogConfigs.()V";
			// Same no-argument call pattern as TestNativeCrash.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
