/*
 * Gives static access to Java device-information helpers: identifiers, CPU architecture, OS ROM, a
 * virtual-environment check, memory and storage statistics, and SD card mount state. Each method
 * invokes the same-named Java static method through the shared _members table and converts the
 * result. Strings go through JNIEnv.GetString and long arrays through JNIEnv.GetArray. Methods
 * that take a Context pass its handle and keep the wrapper alive until the call returns. A static
 * double field, GB_BYTE, can be read and written directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/util/DeviceUtils", DoNotGenerateAcw=true)]
	public sealed partial class DeviceUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/field[@name='GB_BYTE']"
		[Register ("GB_BYTE")]
		public static double GbByte {
			// Reads the Java static double field (JNI type D) on every access; nothing is cached
			// on the managed side.
			get {
				const string __id = "GB_BYTE.D";

				var __v = _members.StaticFields.GetDoubleValue (__id);
				return __v;
			}
			set {
				const string __id = "GB_BYTE.D";

				// Writes the Java static field itself, so any Java code reading GB_BYTE afterwards
				// sees the new value.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Member table shared by every static call and field access in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/util/DeviceUtils", typeof (DeviceUtils));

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
		/// Internal wrapping constructor; the class is sealed, so only code in this assembly can
		/// wrap existing Java instances.
		/// </summary>
		internal DeviceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/constructor[@name='DeviceUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getAndroidId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAndroidId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAndroidId (global::Android.Content.Context context)
		{
			// No temporary JNI strings are made here, so the finally block only keeps the context
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds just the context's handle; the managed wrapper must stay
				// reachable until the call returns.
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAndroidId.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// The returned String reference is transferred to GetString, which copies it into
				// a managed string and releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents the context wrapper from being collected, and its Java reference
				// released, while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getCpuArch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCpuArch", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetCpuArch (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Same pattern as GetAndroidId: one Context in and a String back.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCpuArch.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getDirectoryAvailableAndTotalSpace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDirectoryAvailableAndTotalSpace", "(Ljava/lang/String;)[J", "")]
		public static unsafe long[] GetDirectoryAvailableAndTotalSpace (string? directory)
		{
			// The directory path becomes a temporary Java string, deleted in finally after the
			// call.
			IntPtr native_directory = JNIEnv.NewString (directory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_directory);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDirectoryAvailableAndTotalSpace.(Ljava/lang/String;)[J", __args);
				// [J is the JNI form of long[]. GetArray copies the Java array into a new managed
				// long[] and releases the returned reference.
				return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				JNIEnv.DeleteLocalRef (native_directory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getIMEI' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getIMEI", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetIMEI (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Same call pattern as the other Context-to-String methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIMEI.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getIMSI' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getIMSI", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetIMSI (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Same call pattern as the other Context-to-String methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIMSI.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getOSROM' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getOSROM", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetOSROM (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Same call pattern as the other Context-to-String methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOSROM.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getRAMStat' and count(parameter)=0]"
		[Register ("getRAMStat", "()[J", "")]
		public static unsafe long[] GetRAMStat ()
		{
			// No arguments, so null is passed for the argument pointer. The Java array is copied
			// into a managed long[] in one expression.
			return (long[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getRAMStat.()[J", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getROMStat' and count(parameter)=0]"
		[Register ("getROMStat", "()[J", "")]
		public static unsafe long[] GetROMStat ()
		{
			// Same no-argument long[] pattern as GetRAMStat.
			return (long[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getROMStat.()[J", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getSDCardSpace' and count(parameter)=0]"
		[Register ("getSDCardSpace", "()[J", "")]
		public static unsafe long[] GetSDCardSpace ()
		{
			// Same no-argument long[] pattern as GetRAMStat.
			return (long[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getSDCardSpace.()[J", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='getVirtualCheck' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getVirtualCheck", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetVirtualCheck (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Same call pattern as the other Context-to-String methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getVirtualCheck.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Exposed as a property because the Java method is a no-argument boolean getter. Every
		/// read makes a fresh JNI call.
		/// </summary>
		public static unsafe bool IsSDCardMounted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='DeviceUtils']/method[@name='isSDCardMounted' and count(parameter)=0]"
			[Register ("isSDCardMounted", "()Z", "")]
			get {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSDCardMounted.()Z", null);
				return __rm;
			}
		}

	}
}
