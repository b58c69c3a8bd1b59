/*
 * Gives managed code access to the twelve constants of a Java enum class through JNI, without
 * copying them into a C# enum. Each static property reads the matching Java static field on every
 * call and wraps the reference that comes back. ValueOf and Values call the enum's own static Java
 * methods. All of these lookups go through the single static _members table, which names the Java
 * class by its JNI path. Instances are only ever wrapped from references the Java side hands back,
 * never created here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/EnumActionType", DoNotGenerateAcw=true)]
	public sealed class EnumActionType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='error']"
		[Register ("error")]
		public static global::Com.Evletia.Crasheye.EnumActionType Error {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// descriptor. Both halves must match the Java class exactly, including the
				// lowercase name "error", or the field lookup fails at run time. Nothing is cached
				// here, so every read crosses JNI again; Java enum constants are singletons, so
				// repeated reads still name the same Java object. TransferLocalRef hands the local
				// reference to the wrapper lookup, so it is released rather than leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("error.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='event']"
		[Register ("event")]
		public static global::Com.Evletia.Crasheye.EnumActionType Event {
			get {
				// The key follows the same pattern as Error. The Java field name "event" is
				// lowercase even though the property is capitalized, and only the key decides
				// which field is read.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("event.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='gnip']"
		[Register ("gnip")]
		public static global::Com.Evletia.Crasheye.EnumActionType Gnip {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("gnip.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='invalid']"
		[Register ("invalid")]
		public static global::Com.Evletia.Crasheye.EnumActionType Invalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("invalid.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='log']"
		[Register ("log")]
		public static global::Com.Evletia.Crasheye.EnumActionType Log {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("log.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='ndkerror']"
		[Register ("ndkerror")]
		public static global::Com.Evletia.Crasheye.EnumActionType Ndkerror {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("ndkerror.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='network']"
		[Register ("network")]
		public static global::Com.Evletia.Crasheye.EnumActionType Network {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("network.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='performance']"
		[Register ("performance")]
		public static global::Com.Evletia.Crasheye.EnumActionType Performance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("performance.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='ping']"
		[Register ("ping")]
		public static global::Com.Evletia.Crasheye.EnumActionType Ping {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("ping.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='trstart']"
		[Register ("trstart")]
		public static global::Com.Evletia.Crasheye.EnumActionType Trstart {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("trstart.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='trstop']"
		[Register ("trstop")]
		public static global::Com.Evletia.Crasheye.EnumActionType Trstop {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("trstop.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='EnumActionType']/field[@name='view']"
		[Register ("view")]
		public static global::Com.Evletia.Crasheye.EnumActionType View {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (_members.StaticFields.GetObjectValue ("view.Lcom/evletia/crasheye/EnumActionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Hides the base class_ref so code in this assembly gets the JNI class handle of
				// this enum, not of java.lang.Enum. The handle comes from _members, so it is ready
				// once the type's static fields are initialized.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding ends at. The runtime uses them when deciding how to dispatch
		/// calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Being internal, this constructor is reachable only from this assembly. The runtime uses
		/// it to wrap a Java reference that already exists, and transfer says whether the new
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal EnumActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Java method `valueOf`:  'public static com.evletia.crasheye.EnumActionType valueOf(java.lang.String p0)'
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evletia/crasheye/EnumActionType;", "")]
		public static unsafe global::Com.Evletia.Crasheye.EnumActionType ValueOf (string name)
		{
			// The name is turned into a Java string held as a local reference. The Java valueOf
			// matches it against the constant names exactly, so "error" resolves to Error, while
			// "Error" or an unknown name makes the Java side throw IllegalArgumentException.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evletia/crasheye/EnumActionType;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the local reference to the name string is
				// never leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Java method `values`:  'public static com.evletia.crasheye.EnumActionType[] values()'
		[global::Android.Runtime.Register ("values", "()[Lcom/evletia/crasheye/EnumActionType;", "")]
		public static unsafe global::Com.Evletia.Crasheye.EnumActionType[] Values ()
		{
			const string __id = "values.()[Lcom/evletia/crasheye/EnumActionType;";

			try {
				// The Java values() array is copied into a new managed array of wrappers, and the
				// local array reference is handed over to be released. Elements come in the Java
				// declaration order, which need not match the order of the properties above.
				return (global::Com.Evletia.Crasheye.EnumActionType[])global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evletia.Crasheye.EnumActionType));
			} finally {
			}
		}

		/// <summary>
		/// This field is declared last, yet static field initializers run before any static member
		/// of the type is used, so every property and method above can rely on it. The JNI class
		/// path must name the Java enum exactly, or the first lookup through it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/EnumActionType", typeof (EnumActionType));
	}
}
