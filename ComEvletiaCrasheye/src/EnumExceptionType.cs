/*
 * Exposes the two constants of a Java enum, Handled and Unhandled, to managed code over JNI. Each
 * property re-reads its Java static field on every call, and ValueOf and Values forward to the
 * Java enum's static methods. All lookups go through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumExceptionType']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/EnumExceptionType", DoNotGenerateAcw=true)]
	public sealed class EnumExceptionType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumExceptionType']/field[@name='HANDLED']"
		[Register ("HANDLED")]
		public static global::Com.Evletia.Crasheye.EnumExceptionType Handled {
			get {
				// Unlike the two enums above, this one has uppercase Java field names, so the key
				// is "HANDLED" plus the JNI descriptor. The C# property name plays no part in the
				// lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumExceptionType> (_members.StaticFields.GetObjectValue ("HANDLED.Lcom/evletia/crasheye/EnumExceptionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumExceptionType']/field[@name='UNHANDLED']"
		[Register ("UNHANDLED")]
		public static global::Com.Evletia.Crasheye.EnumExceptionType Unhandled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumExceptionType> (_members.StaticFields.GetObjectValue ("UNHANDLED.Lcom/evletia/crasheye/EnumExceptionType;").Handle, JniHandleOwnership.TransferLocalRef);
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

		internal EnumExceptionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Java method `valueOf`:  'public static com.evletia.crasheye.EnumExceptionType valueOf(java.lang.String p0)'
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evletia/crasheye/EnumExceptionType;", "")]
		public static unsafe global::Com.Evletia.Crasheye.EnumExceptionType ValueOf (string name)
		{
			// Names must be spelled as the Java constants are: "HANDLED" resolves to Handled,
			// while "Handled" makes the Java side throw IllegalArgumentException. The Java string
			// is a local reference, deleted in the finally block even when that exception is
			// thrown.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evletia/crasheye/EnumExceptionType;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumExceptionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Java method `values`:  'public static com.evletia.crasheye.EnumExceptionType[] values()'
		[global::Android.Runtime.Register ("values", "()[Lcom/evletia/crasheye/EnumExceptionType;", "")]
		public static unsafe global::Com.Evletia.Crasheye.EnumExceptionType[] Values ()
		{
			const string __id = "values.()[Lcom/evletia/crasheye/EnumExceptionType;";

			try {
				// Returns a new managed array of wrappers in Java declaration order, copied from
				// the Java array. The Java array's local reference is handed over to be released.
				return (global::Com.Evletia.Crasheye.EnumExceptionType[])global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evletia.Crasheye.EnumExceptionType));
			} finally {
			}
		}

		/// <summary>
		/// The static initializer runs before any static member is touched, so the properties and
		/// methods above can use this field even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/EnumExceptionType", typeof (EnumExceptionType));
	}
}
