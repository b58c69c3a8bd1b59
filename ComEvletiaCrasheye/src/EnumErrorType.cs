/*
 * Gives managed code the four constants of a Java enum through JNI: Java, Ndk, Script and
 * Unityndk. Each property reads its Java static field afresh on every call, and ValueOf and Values
 * forward to the enum's static Java methods. Every lookup goes through the one static _members
 * table, which names the Java class by its JNI path. Instances are only wrapped from references
 * returned by Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumErrorType']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/EnumErrorType", DoNotGenerateAcw=true)]
	public sealed class EnumErrorType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumErrorType']/field[@name='java']"
		[Register ("java")]
		public static global::Com.Evletia.Crasheye.EnumErrorType Java {
			get {
				// The key is the lowercase Java field name "java", a dot, and the JNI descriptor
				// of this enum; it must match the Java class exactly. The local reference from the
				// field read is handed to the wrapper lookup, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumErrorType> (_members.StaticFields.GetObjectValue ("java.Lcom/evletia/crasheye/EnumErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumErrorType']/field[@name='ndk']"
		[Register ("ndk")]
		public static global::Com.Evletia.Crasheye.EnumErrorType Ndk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumErrorType> (_members.StaticFields.GetObjectValue ("ndk.Lcom/evletia/crasheye/EnumErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumErrorType']/field[@name='script']"
		[Register ("script")]
		public static global::Com.Evletia.Crasheye.EnumErrorType Script {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumErrorType> (_members.StaticFields.GetObjectValue ("script.Lcom/evletia/crasheye/EnumErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumErrorType']/field[@name='unityndk']"
		[Register ("unityndk")]
		public static global::Com.Evletia.Crasheye.EnumErrorType Unityndk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumErrorType> (_members.StaticFields.GetObjectValue ("unityndk.Lcom/evletia/crasheye/EnumErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Lets the runtime wrap a Java reference it already holds. Because it is internal, only
		/// this assembly can call it.
		/// </summary>
		internal EnumErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Java method `valueOf`:  'public static com.evletia.crasheye.EnumErrorType valueOf(java.lang.String p0)'
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evletia/crasheye/EnumErrorType;", "")]
		public static unsafe global::Com.Evletia.Crasheye.EnumErrorType ValueOf (string name)
		{
			// Java valueOf matches names exactly and is case-sensitive, so "ndk" resolves to Ndk
			// but "Ndk" makes the Java side throw IllegalArgumentException. The local reference to
			// the name string is deleted in the finally block even when that happens.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evletia/crasheye/EnumErrorType;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Java method `values`:  'public static com.evletia.crasheye.EnumErrorType[] values()'
		[global::Android.Runtime.Register ("values", "()[Lcom/evletia/crasheye/EnumErrorType;", "")]
		public static unsafe global::Com.Evletia.Crasheye.EnumErrorType[] Values ()
		{
			const string __id = "values.()[Lcom/evletia/crasheye/EnumErrorType;";

			try {
				// Copies the Java array into a new managed array in Java declaration order.
				// Changing the returned array leaves the enum's constants as they are.
				return (global::Com.Evletia.Crasheye.EnumErrorType[])global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evletia.Crasheye.EnumErrorType));
			} finally {
			}
		}

		/// <summary>
		/// This field is declared last, but it is initialized before any static member is used.
		/// Every property and method here depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/EnumErrorType", typeof (EnumErrorType));
	}
}
