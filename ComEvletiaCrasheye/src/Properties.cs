/*
 * Exposes the static fields and static methods of the Java class Properties, and of its nested
 * Java class Properties$RemoteSettingsProps, to C# through JNI. Each property reads or writes a
 * Java static field through the shared _members lookup, keyed by the field name joined to its JNI
 * type descriptor. Each method call goes through the same object's static or instance method
 * table. The values live only in the Java fields, so each property read goes back to Java and sees
 * changes made by Java code. Object values cross as local references that are either handed to a
 * managed wrapper or deleted right after use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/Properties", DoNotGenerateAcw=true)]
	public class Properties : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='API_VERSION']"
		[Register ("API_VERSION")]
		public const string ApiVersion = (string) "2";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='APP_ISBETAVERSION']"
		[Register ("APP_ISBETAVERSION")]
		public static bool AppIsbetaversion {
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor; Z means
				// boolean, so "APP_ISBETAVERSION.Z" names the boolean field APP_ISBETAVERSION. A
				// wrong name or descriptor makes the lookup fail at run time, not at compile time.
				bool __ret = _members.StaticFields.GetBooleanValue ("APP_ISBETAVERSION.Z");
				return __ret;
			}
			set {
				// Writes straight into the Java static field, so Java code sees the change at
				// once; there is no managed copy to keep in sync.
				_members.StaticFields.SetValue ("APP_ISBETAVERSION.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='APP_PACKAGE']"
		[Register ("APP_PACKAGE")]
		public static string AppPackage {
			get {
				// GetObjectValue returns a local reference to the Java string, and
				// TransferLocalRef hands it to JNIEnv.GetString, which copies the text into a
				// managed string and releases the reference, so the getter needs no finally block.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("APP_PACKAGE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a new Java string as a local reference owned by this method;
				// once SetValue stores it, the field holds its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("APP_PACKAGE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally frees it even if SetValue throws;
					// without this, local references would pile up in the current JNI frame, whose
					// table is limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='APP_VERSIONNAME']"
		[Register ("APP_VERSIONNAME")]
		public static string AppVersionname {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("APP_VERSIONNAME.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("APP_VERSIONNAME.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='AppContent']"
		[Register ("AppContent")]
		public static global::Android.Content.Context AppContent {
			get {
				// Reads the Context stored in the Java field and returns its managed wrapper
				// through GetObject, which takes over the local reference; an unset Java field
				// holds null and arrives here as a zero handle.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.StaticFields.GetObjectValue ("AppContent.Landroid/content/Context;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a fresh local reference to the Java object behind the
				// managed Context, which is why it is deleted in finally, just as in the string
				// setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("AppContent.Landroid/content/Context;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='CONNECTION']"
		[Register ("CONNECTION")]
		public static string Connection {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("CONNECTION.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("CONNECTION.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='FILES_PATH']"
		[Register ("FILES_PATH")]
		public static string FilesPath {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("FILES_PATH.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("FILES_PATH.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='LOG_FILTER']"
		[Register ("LOG_FILTER")]
		public static string LogFilter {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("LOG_FILTER.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("LOG_FILTER.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='LOG_MAX_LENGTH']"
		[Register ("LOG_MAX_LENGTH")]
		public static int LogMaxLength {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("LOG_MAX_LENGTH.I");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("LOG_MAX_LENGTH.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='LOG_MAX_LINES']"
		[Register ("LOG_MAX_LINES")]
		public static int LogMaxLines {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("LOG_MAX_LINES.I");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("LOG_MAX_LINES.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='PREF_KEY_USER_IDENTIFIER']"
		[Register ("PREF_KEY_USER_IDENTIFIER")]
		protected const string PrefKeyUserIdentifier = (string) "USER_IDENTIFIER";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='PREF_NAME']"
		[Register ("PREF_NAME")]
		protected const string PrefName = (string) "CRASHEYE_USER_SETTINGS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='REST_VERSION']"
		[Register ("REST_VERSION")]
		public const string RestVersion = (string) "1.0";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='SDK_PLATFORM']"
		[Register ("SDK_PLATFORM")]
		protected const string SdkPlatform = (string) "Android";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='SDK_VERSION']"
		[Register ("SDK_VERSION")]
		protected const string SdkVersion = (string) "2.2.5";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='TIMESTAMP']"
		[Register ("TIMESTAMP")]
		public static long Timestamp {
			get {
				// J is the JNI descriptor for a Java long, matching the 64-bit C# long returned
				// here; no unit conversion is done.
				long __ret = _members.StaticFields.GetInt64Value ("TIMESTAMP.J");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("TIMESTAMP.J", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='actionTypeRegx']"
		[Register ("actionTypeRegx")]
		public static global::Java.Util.Regex.Pattern ActionTypeRegx {
			get {
				// Only a getter is exposed, so managed code can read this Pattern but cannot
				// replace it through this class; each read wraps whatever Pattern object the field
				// currently holds.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Pattern> (_members.StaticFields.GetObjectValue ("actionTypeRegx.Ljava/util/regex/Pattern;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='crasheyeInitType']"
		[Register ("crasheyeInitType")]
		public static string CrasheyeInitType {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("crasheyeInitType.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("crasheyeInitType.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='flushOnlyOverWiFi']"
		[Register ("flushOnlyOverWiFi")]
		public static bool FlushOnlyOverWiFi {
			get {
				bool __ret = _members.StaticFields.GetBooleanValue ("flushOnlyOverWiFi.Z");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("flushOnlyOverWiFi.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='isKitKat']"
		[Register ("isKitKat")]
		public static bool IsKitKat {
			get {
				bool __ret = _members.StaticFields.GetBooleanValue ("isKitKat.Z");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("isKitKat.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='lastPingTime']"
		[Register ("lastPingTime")]
		public static long LastPingTime {
			get {
				// Stored and returned as a raw 64-bit value; any meaning given to the number is
				// decided by the Java code that uses it, not here.
				long __ret = _members.StaticFields.GetInt64Value ("lastPingTime.J");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("lastPingTime.J", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='libcrasheye_stack_analyze']"
		[Register ("libcrasheye_stack_analyze")]
		public static bool LibcrasheyeStackAnalyze {
			get {
				bool __ret = _members.StaticFields.GetBooleanValue ("libcrasheye_stack_analyze.Z");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("libcrasheye_stack_analyze.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='sessionCount']"
		[Register ("sessionCount")]
		public static int SessionCount {
			get {
				// A read and a write are two separate JNI calls, so incrementing this from C#
				// (read, add one, write) is not atomic with respect to Java code touching the same
				// field.
				int __ret = _members.StaticFields.GetInt32Value ("sessionCount.I");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("sessionCount.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='transactions']"
		[Register ("transactions")]
		public static global::System.Collections.IList Transactions {
			get {
				// The field descriptor names java.util.ArrayList; FromJniHandle wraps the returned
				// local reference as an IList whose operations act on that Java list through JNI.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("transactions.Ljava/util/ArrayList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle turns the managed IList into a Java list and returns a local
				// reference to it, which the finally block deletes after the field has stored the
				// list.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("transactions.Ljava/util/ArrayList;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/field[@name='transactionsDatabase']"
		[Register ("transactionsDatabase")]
		public static global::Com.Evletia.Crasheye.TransactionsDatabase TransactionsDatabase {
			get {
				// Returns the managed wrapper for the TransactionsDatabase object currently held
				// in the Java field; GetObject takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.TransactionsDatabase> (_members.StaticFields.GetObjectValue ("transactionsDatabase.Lcom/evletia/crasheye/TransactionsDatabase;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("transactionsDatabase.Lcom/evletia/crasheye/TransactionsDatabase;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/constructor[@name='Properties' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Properties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this managed object is already bound to a Java instance,
			// so returning early avoids creating a second Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type, which may be a
			// subclass, using the no-argument constructor signature ()V.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding the handle before FinishCreateInstance runs the Java constructor lets any
			// Java-to-managed calls made during construction find this managed peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe bool IsPluginInitialized {
			[Register ("isPluginInitialized", "()Z", "")]
			get {
				// Calls the Java static method isPluginInitialized with no arguments (a null
				// argument array); nothing is cached, so each read asks Java again.
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isPluginInitialized.()Z", null);
				return __ret;
			}
		}

		public static unsafe string UserIdentifier {
			[Register ("getUserIdentifier", "()Ljava/lang/String;", "")]
			get {
				// The getter and setter map to two separate Java static methods, getUserIdentifier
				// and setUserIdentifier, so any checks or side effects belong to those methods
				// rather than to a field.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getUserIdentifier.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserIdentifier", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the single JNI argument on this method's stack; the array
					// is valid only until the method returns, which is after the Java call
					// completes.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setUserIdentifier.(Ljava/lang/String;)V", __args);
				} finally {
					// The Java string is needed only for the duration of the call, so its local
					// reference is freed whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/method[@name='findActionType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findActionType", "(Ljava/lang/String;)Lcom/evletia/crasheye/EnumActionType;", "")]
		protected static unsafe global::Com.Evletia.Crasheye.EnumActionType FindActionType (string data)
		{
			// Converts data to a Java string and passes it to findActionType; this argument
			// reference is freed in finally, while the returned EnumActionType reference is handed
			// to GetObject, which owns it.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("findActionType.(Ljava/lang/String;)Lcom/evletia/crasheye/EnumActionType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.EnumActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/method[@name='getSeparator' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.EnumActionType']]"
		[Register ("getSeparator", "(Lcom/evletia/crasheye/EnumActionType;)Ljava/lang/String;", "")]
		public static unsafe string GetSeparator (global::Com.Evletia.Crasheye.EnumActionType actionName)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null actionName is sent as a zero handle, which Java sees as null; otherwise
				// the wrapper's existing handle is passed without making a new reference, so
				// nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue (actionName == null ? IntPtr.Zero : ((global::Java.Lang.Object) actionName).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSeparator.(Lcom/evletia/crasheye/EnumActionType;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps actionName reachable until the Java call has returned, so its
				// wrapper cannot be collected and its handle released while Java still uses it.
				GC.KeepAlive (actionName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)Z", "")]
		protected static unsafe bool Initialize (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Follows the same null-to-zero-handle rule as GetSeparator; the boolean result
				// comes straight back from the Java method initialize.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("initialize.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Keeps context alive across the call for the same reason as in GetSeparator.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties.RemoteSettingsProps']"
		[global::Android.Runtime.Register ("com/evletia/crasheye/Properties$RemoteSettingsProps", DoNotGenerateAcw=true)]
		public class RemoteSettingsProps : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties.RemoteSettingsProps']/field[@name='actionCounts']"
			[Register ("actionCounts")]
			public static global::Java.Lang.Integer ActionCounts {
				get {
					// The four fields of this class are typed java.lang.Integer rather than int,
					// so they can hold null, and each read returns a boxed Integer wrapper instead
					// of a plain number.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.StaticFields.GetObjectValue ("actionCounts.Ljava/lang/Integer;").Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Inside this nested class _members refers to its own peer members, so these
					// keys resolve against Properties$RemoteSettingsProps, not against the outer
					// class.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.StaticFields.SetValue ("actionCounts.Ljava/lang/Integer;", new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties.RemoteSettingsProps']/field[@name='actionHost']"
			[Register ("actionHost")]
			public static global::Java.Lang.Integer ActionHost {
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.StaticFields.GetObjectValue ("actionHost.Ljava/lang/Integer;").Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.StaticFields.SetValue ("actionHost.Ljava/lang/Integer;", new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties.RemoteSettingsProps']/field[@name='actionSpan']"
			[Register ("actionSpan")]
			public static global::Java.Lang.Integer ActionSpan {
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.StaticFields.GetObjectValue ("actionSpan.Ljava/lang/Integer;").Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.StaticFields.SetValue ("actionSpan.Ljava/lang/Integer;", new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties.RemoteSettingsProps']/field[@name='sessionTime']"
			[Register ("sessionTime")]
			public static global::Java.Lang.Integer SessionTime {
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.StaticFields.GetObjectValue ("sessionTime.Ljava/lang/Integer;").Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.StaticFields.SetValue ("sessionTime.Ljava/lang/Integer;", new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties.RemoteSettingsProps']/constructor[@name='Properties.RemoteSettingsProps' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe RemoteSettingsProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Uses the same two-step creation as the outer constructor, but against the nested
				// Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Properties.RemoteSettingsProps']/method[@name='toReadableFormat' and count(parameter)=0]"
			[Register ("toReadableFormat", "()Ljava/lang/String;", "")]
			public static unsafe string ToReadableFormat ()
			{
				// Static, so no instance is involved; the returned local string reference is
				// copied into a managed string and released.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("toReadableFormat.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Gives the JNI class handle for Properties$RemoteSettingsProps; new hides the
			/// inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this class's _members makes calls routed through the base Java.Lang.Object
			/// use the nested class's JNI lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type this binding
			/// corresponds to, which the base class compares with an object's actual type when
			/// dispatching calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builds a managed peer over an existing Java reference; transfer states whether this
			/// object takes ownership of that reference.
			/// </summary>
			protected RemoteSettingsProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Declared last, but static field initializers run before the field is first read, so
			/// every member above sees it ready.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evletia/crasheye/Properties$RemoteSettingsProps", typeof (global::Com.Evletia.Crasheye.Properties.RemoteSettingsProps));
		}

		/// <summary>
		/// The one lookup object shared by every property, method and constructor of the outer
		/// class; all the key strings above are resolved against the Java Properties class it
		/// names.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evletia/crasheye/Properties", typeof (global::Com.Evletia.Crasheye.Properties));

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the Properties class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class calls use the outer class's JNI lookups.
		/// </summary>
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
		/// Serves the same role as the nested class's handle constructor: it wraps an existing Java
		/// Properties object under the given ownership rule.
		/// </summary>
		protected Properties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
