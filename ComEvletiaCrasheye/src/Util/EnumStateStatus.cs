/*
 * Wraps a Java enum with the three constants NA, OFF and ON, each exposed as a static property
 * that reads the Java static field and returns its managed peer. ValueOf and Values forward to the
 * Java enum's standard static methods for lookup by name and for listing all constants. Instances
 * cannot be created from managed code; they only come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='EnumStateStatus']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/util/EnumStateStatus", DoNotGenerateAcw=true)]
	public sealed partial class EnumStateStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='EnumStateStatus']/field[@name='NA']"
		[Register ("NA")]
		public static global::Com.Evletia.Crasheye.Util.EnumStateStatus Na {
			// Each read performs a JNI static field fetch. The reference is transferred to
			// GetObject, which returns the managed peer for the Java constant.
			get {
				const string __id = "NA.Lcom/evletia/crasheye/util/EnumStateStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.Util.EnumStateStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='EnumStateStatus']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Com.Evletia.Crasheye.Util.EnumStateStatus Off {
			get {
				const string __id = "OFF.Lcom/evletia/crasheye/util/EnumStateStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.Util.EnumStateStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='EnumStateStatus']/field[@name='ON']"
		[Register ("ON")]
		public static global::Com.Evletia.Crasheye.Util.EnumStateStatus On {
			get {
				const string __id = "ON.Lcom/evletia/crasheye/util/EnumStateStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.Util.EnumStateStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table for the enum class, used by the constant properties and both static
		/// methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/util/EnumStateStatus", typeof (EnumStateStatus));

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
		/// The only constructor is internal and wraps existing Java objects, because enum constants
		/// are created by Java alone.
		/// </summary>
		internal EnumStateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='EnumStateStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evletia/crasheye/util/EnumStateStatus;", "")]
		public static unsafe global::Com.Evletia.Crasheye.Util.EnumStateStatus ValueOf (string? name)
		{
			// The name becomes a temporary Java string. A Java enum's valueOf throws when no
			// constant has that name, and that Java exception reaches the caller.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evletia/crasheye/util/EnumStateStatus;", __args);
				return global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.Util.EnumStateStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary name string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='EnumStateStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evletia/crasheye/util/EnumStateStatus;", "")]
		public static unsafe global::Com.Evletia.Crasheye.Util.EnumStateStatus[]? Values ()
		{
			// The Java values() method returns a fresh array on each call. GetArray then copies it
			// into a managed array of wrappers and releases the Java reference.
			return (global::Com.Evletia.Crasheye.Util.EnumStateStatus[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evletia/crasheye/util/EnumStateStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Evletia.Crasheye.Util.EnumStateStatus));
		}

	}
}
