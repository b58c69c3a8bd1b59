/*
 * Binds a Java class to managed code as a sealed peer whose static members forward calls, with
 * converted arguments, to same-named Java static methods and fields through JNI. One shared
 * JniPeerMembers table resolves the Java class and caches field and method lookups. The outer
 * class's static members route through it, keyed by a Java name joined to its JNI signature. A
 * typical call turns each string or dictionary argument into a JNI local reference and packs the
 * arguments into a stack-allocated array. It then invokes the Java method and, in a finally block,
 * deletes those references and keeps peer arguments alive until the call returns. A nested invoker
 * and interface let Java callback objects be called from managed code, and let managed
 * implementations be called from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {
    /// <summary>
    /// Maps this type to its Java class by JNI name. DoNotGenerateAcw stops the build from emitting
    /// a Java wrapper class for it, since the Java class it binds already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/evletia/crasheye/Crasheye", DoNotGenerateAcw=true)]
    public sealed class Crasheye : global::Java.Lang.Object {
        /// <summary>
        /// The one lookup table for the outer class. It resolves the Java class from its JNI name
        /// and caches field and method IDs, so each "name.signature" key below is resolved once and
        /// then reused. As a static field initializer it is set before the static constructor body
        /// runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/Crasheye", typeof (Crasheye));

        /// <summary>
        /// Runs once, before the first use of any static member or the first instance creation.
        /// </summary>
        static Crasheye ()
        {
            // Loads the native library before any Java method is invoked through this class. An
            // exception from the load is caught and dropped, so type initialization still
            // completes and later calls are attempted as normal.
            try {
                global::Java.Lang.JavaSystem.LoadLibrary ("CrasheyeNDK");
            } catch (Exception) {
            }
        }

        /// <summary>
        /// The key "DEBUG.Z" joins the Java field name with the JNI type code Z (boolean). A
        /// different type code would look up a different, or missing, field.
        /// </summary>
        [global::Android.Runtime.Register ("DEBUG")]
        public static bool Debug {
            // Reads the value from Java on every get. Nothing is cached on the managed side, so
            // changes made by Java code show up at once.
            get { return global::Com.Evletia.Crasheye.Crasheye._members.StaticFields.GetBooleanValue ("DEBUG.Z"); }
            // Writes straight into the Java static field, so every reader of that field on the
            // Java side sees the new value.
            set { global::Com.Evletia.Crasheye.Crasheye._members.StaticFields.SetValue ("DEBUG.Z", value); }
        }

        /// <summary>
        /// Reads and writes the Java static field directly, typed as the callback interface. It
        /// does not go through the Java setter method that SetCrasheyeCallback calls.
        /// </summary>
        [global::Android.Runtime.Register ("crasheyeCallback")]
        public static  global::Com.Evletia.Crasheye.ICrasheyeCallback CrasheyeCallback {
            // GetObjectValue returns a local reference. TransferLocalRef hands it to GetObject,
            // which finds the existing managed peer or wraps the Java object and takes over
            // releasing that reference.
            get { return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.ICrasheyeCallback> (_members.StaticFields.GetObjectValue ("crasheyeCallback.Lcom/evletia/crasheye/CrasheyeCallback;").Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // ToLocalJniHandle makes a new local reference for the managed value, and this
                // setter owns it.
                global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
					// Once stored in the field, the JVM holds its own reference to the object, so
					// the local reference is no longer needed after SetValue returns.
					global::Com.Evletia.Crasheye.Crasheye._members.StaticFields.SetValue ("crasheyeCallback.Lcom/evletia/crasheye/CrasheyeCallback;", new JniObjectReference (native_value));
                } finally {
                    // Deleting in finally frees the local reference even when SetValue throws.
                    // This keeps repeated sets from filling the thread's limited local-reference
                    // table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Exposes the raw JNI class handle to other internal code. The reference is owned by
        /// _members, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the shared table means member access on any instance of this type uses the
        /// same cached lookups as the static calls.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members come from _members, so they name the same Java class and managed
        /// type that every static call uses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance. transfer decides whether this peer takes ownership of
        /// javaReference (TransferLocalRef makes it responsible for releasing that local reference)
        /// or leaves the reference with the caller.
        /// </summary>
        internal Crasheye (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java instance through its no-argument ()V constructor and attaches it to
        /// this peer.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Crasheye () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            
            // The base call passes IntPtr.Zero, so Handle is normally zero here. A non-zero value
            // means a Java object was bound to this peer before the body ran, so no second Java
            // object is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

			// Allocates the Java object for the runtime type. The class is sealed, so GetType() is
			// always Crasheye here.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes ownership of the returned local reference. This must happen before
			// FinishCreateInstance, which runs the Java constructor on the handle now stored in
			// this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// There is no setter. Each read calls the Java static method again, so the value is not
        /// cached and may differ between reads.
        /// </summary>
        public static unsafe string CrasheyeUUID {
            [global::Android.Runtime.Register ("getCrasheyeUUID", "()Ljava/lang/String;", "")]
            get {
                // InvokeObjectMethod returns a local reference to a Java String. GetString
                // converts it into a managed string and, because of TransferLocalRef, releases
                // that reference.
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCrasheyeUUID.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns a managed wrapper for the JSON object that getDevSettings produces. Ownership of
        /// the returned local reference passes to GetObject.
        /// </summary>
        public static unsafe global::Org.Json.JSONObject DevSettings {
            [global::Android.Runtime.Register ("getDevSettings", "()Lorg/json/JSONObject;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.StaticMethods.InvokeObjectMethod ("getDevSettings.()Lorg/json/JSONObject;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java method returns a HashMap, which FromJniHandle presents as an IDictionary and
        /// takes ownership of. Values remain Java objects, so callers convert them as needed.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ExtraData {
            [global::Android.Runtime.Register ("getExtraData", "()Ljava/util/HashMap;", "")]
            get {
                return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getExtraData.()Ljava/util/HashMap;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as CrasheyeUUID: one Java call per read, and the result is converted to a
        /// managed string.
        /// </summary>
        public static unsafe string SDKVersion {
            [global::Android.Runtime.Register ("getSDKVersion", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSDKVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read through a fresh Java call each time, like the other string getters.
        /// </summary>
        public static unsafe string SessionId {
            [global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSessionId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='addExtraData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("addExtraData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void AddExtraData (string key, string value)
        {
            // Each NewString creates a Java string whose local reference this method owns. Both
            // are created before the try, so the finally block has both handles to delete.
            IntPtr native_key = JNIEnv.NewString (key);
            IntPtr native_value = JNIEnv.NewString (value);
            try {
				// stackalloc keeps the argument array on the stack, avoiding a heap allocation per
				// call. Entry order must match the parameter order in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// The key pairs the Java method name with its signature (two Strings, void
				// return). That pairing selects this method among any overloads sharing the name.
				_members.StaticMethods.InvokeVoidMethod ("addExtraData.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                // Deleted in finally, so the references are freed even when the Java method
                // throws. Anything Java stored holds its own reference and is unaffected.
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='addExtraDataMap' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
        [Register ("addExtraDataMap", "(Ljava/util/HashMap;)V", "")]
        public static unsafe void AddExtraDataMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> extras)
        {
            // Converts the managed dictionary to a Java map for the HashMap parameter and returns
            // a local reference owned here, which the finally block deletes.
            IntPtr native_extras = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extras);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extras);
				_members.StaticMethods.InvokeVoidMethod ("addExtraDataMap.(Ljava/util/HashMap;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_extras);
                // Keeps the managed dictionary reachable until the Java call has finished, so a
                // finalizer cannot release its Java side while the handle is in use.
                GC.KeepAlive (extras);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='clearExtraData' and count(parameter)=0]"
        [Register ("clearExtraData", "()V", "")]
        public static unsafe void ClearExtraData ()
        {
            // The method takes no arguments, so null replaces the argument array.
            _members.StaticMethods.InvokeVoidMethod ("clearExtraData.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='closeSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("closeSession", "(Landroid/content/Context;)V", "")]
        public static unsafe void CloseSession (global::Android.Content.Context context)
        {
            // The context is already a Java peer, so its existing handle is passed as is. No local
            // reference is created, and the finally block only keeps it alive.
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes IntPtr.Zero, which Java receives as null. How that is
				// handled is up to the Java method.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("closeSession.(Landroid/content/Context;)V", __args);
            } finally {
                // Keeps the context peer reachable until after the call, so finalization cannot
                // release its handle mid-call.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='enableDebug' and count(parameter)=0]"
        [Register ("enableDebug", "()V", "")]
        public static unsafe void EnableDebug ()
        {
            // Calls the Java static method with no arguments. This is a separate path from the
            // Debug property, which writes the field directly.
            _members.StaticMethods.InvokeVoidMethod ("enableDebug.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='enableLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("enableLogging", "(Z)V", "")]
        public static unsafe void EnableLogging (bool enable)
        {
            // A bool needs no JNI reference, so there is nothing to release and no try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enable);
            _members.StaticMethods.InvokeVoidMethod ("enableLogging.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='flush' and count(parameter)=0]"
        [Register ("flush", "()V", "")]
        public static unsafe void Flush ()
        {
            // Nothing comes back from Java. Only an exception raised by the Java method can reach
            // the caller.
            _members.StaticMethods.InvokeVoidMethod ("flush.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void Init (global::Android.Content.Context context, string appKey)
        {
            // appKey is converted to a Java string before the try. The context needs no conversion
            // because it already has a Java handle.
            IntPtr native_appKey = JNIEnv.NewString (appKey);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the context handle (or IntPtr.Zero for null) and slot 1 the key
				// string, matching the (Context, String) order of the signature.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				// Init and the three InitWith methods below share the same (Context, String)
				// signature and marshalling. Only the Java method name in the key differs, so
				// choosing among them only chooses which Java method runs.
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                // Both cleanup steps run after the call has returned, so their order does not
                // matter. The key's local reference is freed and the context is kept reachable up
                // to this point.
                JNIEnv.DeleteLocalRef (native_appKey);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='initWithMonoNativeHandle' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("initWithMonoNativeHandle", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void InitWithMonoNativeHandle (global::Android.Content.Context context, string appKey)
        {
            // Same marshalling as Init; only the Java method name in the key differs.
            IntPtr native_appKey = JNIEnv.NewString (appKey);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				// The name part of this key is the only thing that routes the call to
				// initWithMonoNativeHandle rather than init.
				_members.StaticMethods.InvokeVoidMethod ("initWithMonoNativeHandle.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_appKey);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='initWithNativeHandle' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("initWithNativeHandle", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void InitWithNativeHandle (global::Android.Content.Context context, string appKey)
        {
            // Argument handling is identical to Init and InitWithMonoNativeHandle.
            IntPtr native_appKey = JNIEnv.NewString (appKey);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				// Keyed to initWithNativeHandle with the shared (Context, String)V signature.
				_members.StaticMethods.InvokeVoidMethod ("initWithNativeHandle.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_appKey);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='initWithNativeHandleUserspaceSig' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("initWithNativeHandleUserspaceSig", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void InitWithNativeHandleUserspaceSig (global::Android.Content.Context context, string appKey)
        {
            // Fourth variant of the same two-argument marshalling.
            IntPtr native_appKey = JNIEnv.NewString (appKey);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				// Only the method name in this key differs from the other initializers.
				_members.StaticMethods.InvokeVoidMethod ("initWithNativeHandleUserspaceSig.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_appKey);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='leaveBreadcrumb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("leaveBreadcrumb", "(Ljava/lang/String;)V", "")]
        public static unsafe void LeaveBreadcrumb (string breadcrumb)
        {
            // One string argument, converted to a local reference that the finally block frees.
            IntPtr native_breadcrumb = JNIEnv.NewString (breadcrumb);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_breadcrumb);
				// The text is passed unchanged; no length or content checks happen on the managed
				// side.
				_members.StaticMethods.InvokeVoidMethod ("leaveBreadcrumb.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_breadcrumb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("logEvent", "(Ljava/lang/String;)V", "")]
        public static unsafe void LogEvent (string eventName)
        {
            // Single-argument logEvent overload. The other three overloads add a log level and
            // extra data.
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				// The signature part "(Ljava/lang/String;)V" is what separates this key from the
				// other logEvent keys.
				_members.StaticMethods.InvokeVoidMethod ("logEvent.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evletia.crasheye.CrasheyeLogLevel']]"
        [Register ("logEvent", "(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;)V", "")]
        public static unsafe void LogEvent (string eventName, global::Com.Evletia.Crasheye.CrasheyeLogLevel logLevel)
        {
            // logLevel is an existing Java peer, so unlike eventName it is passed by its own
            // handle. It is only kept alive, never deleted here.
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				// A null logLevel is sent to Java as null.
				__args [1] = new JniArgumentValue (logLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				_members.StaticMethods.InvokeVoidMethod ("logEvent.(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
                // KeepAlive covers only logLevel. eventName reached Java through a separate local
                // reference, so the managed string needs no keep-alive.
                GC.KeepAlive (logLevel);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evletia.crasheye.CrasheyeLogLevel'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("logEvent", "(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void LogEvent (string eventName, global::Com.Evletia.Crasheye.CrasheyeLogLevel logLevel, string keyName, string keyValue)
        {
            // Three strings become three local references. All are created before the try, so the
            // finally block deletes each one.
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            IntPtr native_keyName = JNIEnv.NewString (keyName);
            IntPtr native_keyValue = JNIEnv.NewString (keyValue);
            try {
				// Four slots in signature order: event name, level handle, key name, key value.
				// For LogEvent("start", level, "user", "42"), slots 0, 2 and 3 hold string
				// references and slot 1 holds the level's handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (logLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				__args [2] = new JniArgumentValue (native_keyName);
				__args [3] = new JniArgumentValue (native_keyValue);
				// The signature lists four parameters, so the array must hold exactly four entries
				// in that order.
				_members.StaticMethods.InvokeVoidMethod ("logEvent.(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                // All three string references are released. logLevel is only kept alive, because
                // its handle belongs to its managed peer.
                JNIEnv.DeleteLocalRef (native_eventName);
                JNIEnv.DeleteLocalRef (native_keyName);
                JNIEnv.DeleteLocalRef (native_keyValue);
                GC.KeepAlive (logLevel);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evletia.crasheye.CrasheyeLogLevel'] and parameter[3][@type='java.util.HashMap']]"
        [Register ("logEvent", "(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;Ljava/util/HashMap;)V", "")]
        public static unsafe void LogEvent (string eventName, global::Com.Evletia.Crasheye.CrasheyeLogLevel logLevel, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData)
        {
            // Two local references are created here, the event name and the Java map built from
            // customData, and both are deleted in finally.
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            // Converts customData into a Java map for the HashMap parameter in slot 2.
            IntPtr native_customData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (customData);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (logLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				__args [2] = new JniArgumentValue (native_customData);
				_members.StaticMethods.InvokeVoidMethod ("logEvent.(Ljava/lang/String;Lcom/evletia/crasheye/CrasheyeLogLevel;Ljava/util/HashMap;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
                JNIEnv.DeleteLocalRef (native_customData);
                // Both managed arguments that own Java handles are kept reachable past the call.
                GC.KeepAlive (logLevel);
                GC.KeepAlive (customData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
        [Register ("logException", "(Ljava/lang/Exception;)V", "")]
        public static unsafe void LogException (global::Java.Lang.Exception ex)
        {
            // No local references are created. The exception already has a Java handle, so the
            // finally block only keeps it alive.
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java.Lang.Exception derives from Java.Lang.Object, so Handle is read without a
				// cast. A null exception becomes Java null.
				__args [0] = new JniArgumentValue (ex == null ? IntPtr.Zero : ex.Handle);
				_members.StaticMethods.InvokeVoidMethod ("logException.(Ljava/lang/Exception;)V", __args);
            } finally {
                GC.KeepAlive (ex);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logExceptionMap' and count(parameter)=2 and parameter[1][@type='java.util.HashMap'] and parameter[2][@type='java.lang.Exception']]"
        [Register ("logExceptionMap", "(Ljava/util/HashMap;Ljava/lang/Exception;)V", "")]
        public static unsafe void LogExceptionMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> customData, global::Java.Lang.Exception exception)
        {
            // Parameter order follows the Java signature: the map comes first and the exception
            // second.
            IntPtr native_customData = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (customData);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_customData);
				// A null exception reaches Java as null.
				__args [1] = new JniArgumentValue (exception == null ? IntPtr.Zero : exception.Handle);
				_members.StaticMethods.InvokeVoidMethod ("logExceptionMap.(Ljava/util/HashMap;Ljava/lang/Exception;)V", __args);
            } finally {
                // The map's local reference is owned here and deleted. Both managed arguments are
                // then kept alive up to this point.
                JNIEnv.DeleteLocalRef (native_customData);
                GC.KeepAlive (customData);
                GC.KeepAlive (exception);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logExceptionMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Exception']]"
        [Register ("logExceptionMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "")]
        public static unsafe void LogExceptionMessage (string key, string value, global::Java.Lang.Exception exception)
        {
            // key and value become two Java strings, while the exception is passed by its existing
            // handle.
            IntPtr native_key = JNIEnv.NewString (key);
            IntPtr native_value = JNIEnv.NewString (value);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// The third slot carries the exception handle, or IntPtr.Zero when it is null.
				__args [2] = new JniArgumentValue (exception == null ? IntPtr.Zero : exception.Handle);
				_members.StaticMethods.InvokeVoidMethod ("logExceptionMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_value);
                // Only the exception needs KeepAlive, since the strings were carried entirely by
                // the local references deleted above.
                GC.KeepAlive (exception);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='logView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("logView", "(Ljava/lang/String;)V", "")]
        public static unsafe void LogView (string view)
        {
            // One string is converted and freed, the same as in LeaveBreadcrumb.
            IntPtr native_view = JNIEnv.NewString (view);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_view);
				_members.StaticMethods.InvokeVoidMethod ("logView.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_view);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='removeExtraData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("removeExtraData", "(Ljava/lang/String;)V", "")]
        public static unsafe void RemoveExtraData (string key)
        {
            // The key is converted to a Java string. The finally block frees it whatever the Java
            // method does with the key.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				_members.StaticMethods.InvokeVoidMethod ("removeExtraData.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='sendScriptException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("sendScriptException", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SendScriptException (string errorTitle, string stacktrace)
        {
            // Two-argument overload; the three-argument overload below adds a language string.
            IntPtr native_errorTitle = JNIEnv.NewString (errorTitle);
            IntPtr native_stacktrace = JNIEnv.NewString (stacktrace);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorTitle);
				__args [1] = new JniArgumentValue (native_stacktrace);
				// The signature with two String parameters selects this overload of
				// sendScriptException.
				_members.StaticMethods.InvokeVoidMethod ("sendScriptException.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorTitle);
                JNIEnv.DeleteLocalRef (native_stacktrace);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='sendScriptException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("sendScriptException", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SendScriptException (string errorTitle, string stacktrace, string language)
        {
            // Three strings give three local references, all released in finally in the order they
            // were created.
            IntPtr native_errorTitle = JNIEnv.NewString (errorTitle);
            IntPtr native_stacktrace = JNIEnv.NewString (stacktrace);
            IntPtr native_language = JNIEnv.NewString (language);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_errorTitle);
				__args [1] = new JniArgumentValue (native_stacktrace);
				__args [2] = new JniArgumentValue (native_language);
				// The three String parameters in the key route the call to the three-argument Java
				// overload.
				_members.StaticMethods.InvokeVoidMethod ("sendScriptException.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorTitle);
                JNIEnv.DeleteLocalRef (native_stacktrace);
                JNIEnv.DeleteLocalRef (native_language);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setAppVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setAppVersion", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetAppVersion (string YourAppVersion)
        {
            // The parameter is passed to Java as a string, with no managed-side validation.
            IntPtr native_YourAppVersion = JNIEnv.NewString (YourAppVersion);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_YourAppVersion);
				_members.StaticMethods.InvokeVoidMethod ("setAppVersion.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_YourAppVersion);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setChannelID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setChannelID", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetChannelID (string YourChannelID)
        {
            // Same single-string pattern: convert, call setChannelID, release.
            IntPtr native_YourChannelID = JNIEnv.NewString (YourChannelID);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_YourChannelID);
				_members.StaticMethods.InvokeVoidMethod ("setChannelID.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_YourChannelID);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setCrasheyeCallback' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.CrasheyeCallback']]"
        [Register ("setCrasheyeCallback", "(Lcom/evletia/crasheye/CrasheyeCallback;)V", "")]
        public static unsafe void SetCrasheyeCallback (global::Com.Evletia.Crasheye.ICrasheyeCallback mintCallback)
        {
            // Goes through the Java setter method, whereas the CrasheyeCallback property writes
            // the static field directly. The handle belongs to the callback peer, so nothing is
            // created or deleted here.
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches Handle. An implementation must therefore
				// derive from Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (mintCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) mintCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCrasheyeCallback.(Lcom/evletia/crasheye/CrasheyeCallback;)V", __args);
            } finally {
                GC.KeepAlive (mintCallback);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setFlushOnlyOverWiFi' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setFlushOnlyOverWiFi", "(Z)V", "")]
        public static unsafe void SetFlushOnlyOverWiFi (bool enabled)
        {
            // Primitive boolean argument: no references to manage, so no finally block.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            _members.StaticMethods.InvokeVoidMethod ("setFlushOnlyOverWiFi.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setIsBetaVersion' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setIsBetaVersion", "(Z)V", "")]
        public static unsafe void SetIsBetaVersion (bool isBeta)
        {
            // Same bool-only pattern as SetFlushOnlyOverWiFi.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isBeta);
            _members.StaticMethods.InvokeVoidMethod ("setIsBetaVersion.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setLocalStackAnalyze' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setLocalStackAnalyze", "(Z)V", "")]
        public static unsafe void SetLocalStackAnalyze (bool enabled)
        {
            // The flag goes straight through as the JNI Z argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            _members.StaticMethods.InvokeVoidMethod ("setLocalStackAnalyze.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setLogging' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setLogging", "(I)V", "")]
        public static unsafe void SetLogging (int lines)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (lines);
            _members.StaticMethods.InvokeVoidMethod ("setLogging.(I)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setLogging' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register ("setLogging", "(ILjava/lang/String;)V", "")]
        public static unsafe void SetLogging (int lines, string filter)
        {
            // Overload taking both a line count and a filter. The filter string is the only
            // reference to free.
            IntPtr native_filter = JNIEnv.NewString (filter);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows "(ILjava/lang/String;)V". For SetLogging(100, "tag"), slot 0
				// holds 100 and slot 1 a local reference to "tag".
				__args [0] = new JniArgumentValue (lines);
				__args [1] = new JniArgumentValue (native_filter);
				_members.StaticMethods.InvokeVoidMethod ("setLogging.(ILjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filter);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setLogging' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setLogging", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetLogging (string filter)
        {
            // String-only overload. Its signature "(Ljava/lang/String;)V" differs from "(I)V" and
            // "(ILjava/lang/String;)V", so the three SetLogging overloads reach three distinct
            // Java methods.
            IntPtr native_filter = JNIEnv.NewString (filter);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filter);
				_members.StaticMethods.InvokeVoidMethod ("setLogging.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filter);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setNDKExceptionCallback' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.Crasheye.NDKExceptionCallback']]"
        [Register ("setNDKExceptionCallback", "(Lcom/evletia/crasheye/Crasheye$NDKExceptionCallback;)V", "")]
        public static unsafe void SetNDKExceptionCallback (global::Com.Evletia.Crasheye.Crasheye.INDKExceptionCallback ndkExceiptn)
        {
            // The callback peer's handle is passed as is. As with SetCrasheyeCallback, an
            // implementation must derive from Java.Lang.Object for the cast to succeed.
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (ndkExceiptn == null ? IntPtr.Zero : ((global::Java.Lang.Object) ndkExceiptn).Handle);
				// The '$' in the signature denotes a nested Java type, matching the nested
				// interface declared at the end of this class.
				_members.StaticMethods.InvokeVoidMethod ("setNDKExceptionCallback.(Lcom/evletia/crasheye/Crasheye$NDKExceptionCallback;)V", __args);
            } finally {
                // KeepAlive covers only the duration of this call.
                GC.KeepAlive (ndkExceiptn);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='setUserIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setUserIdentifier", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetUserIdentifier (string userIdentifier)
        {
            // Single string, converted and freed like the other setters.
            IntPtr native_userIdentifier = JNIEnv.NewString (userIdentifier);
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userIdentifier);
				_members.StaticMethods.InvokeVoidMethod ("setUserIdentifier.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_userIdentifier);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='Crasheye']/method[@name='startSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("startSession", "(Landroid/content/Context;)V", "")]
        public static unsafe void StartSession (global::Android.Content.Context context)
        {
            // Same context-only marshalling as CloseSession, but it calls startSession.
            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startSession.(Landroid/content/Context;)V", __args);
            } finally {
                // Keeps the context peer reachable until the Java call has returned.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the nested callback interface when it has no managed
        /// peer. It is registered under the same nested Java name as the interface, and no Java
        /// wrapper is generated because it only calls into existing Java objects.
        /// </summary>
        [Register ("com/evletia/crasheye/Crasheye$NDKExceptionCallback", DoNotGenerateAcw=true)]
        internal class INDKExceptionCallbackInvoker : global::Java.Lang.Object, INDKExceptionCallback {
            
            /// <summary>
            /// Global reference to the wrapped object's own runtime class rather than the
            /// interface. It is set once in the constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Inside this class, _members names the nested static field declared at the end, which
            /// describes the interface. So this handle is the interface class that Validate tests
            /// against.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike the outer class, the threshold class here is the wrapped object's concrete
            /// class held in class_ref.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed object already bound to handle, or one built by the runtime.
            /// Ownership of handle follows transfer.
            /// </summary>
            public static INDKExceptionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<INDKExceptionCallback> (handle, transfer);
            }

            /// <summary>
            /// Runs as the base constructor's argument, so a handle that does not implement the
            /// interface is rejected before any peer takes ownership of it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // Tests the handle against the interface class. On failure the message names the
                // object's actual Java class and the expected interface.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                        JNIEnv.GetClassNameFromInstance (handle), "com.evletia.crasheye.Crasheye.NDKExceptionCallback"));
                return handle;
            }

            /// <summary>
            /// Deleting the global reference and zeroing class_ref make a second Dispose skip this
            /// step. The base Dispose then handles the object handle itself.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate(handle) is evaluated before base(...) stores the handle, so an invalid
            /// handle throws without ever being owned by this instance.
            /// </summary>
            public INDKExceptionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass gives a local reference, which becomes invalid once the current
                // JNI frame ends. It is promoted to a global reference because class_ref must last
                // as long as this object, and the local reference is then deleted.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate shared by all invoker instances, built on first request.
            /// </summary>
            static Delegate cb_execute;
#pragma warning disable 0169
            /// <summary>
            /// Named as the connector in the interface's Register attribute, so the runtime calls
            /// it when binding the Java execute method to managed implementations.
            /// </summary>
            static Delegate GetExecuteHandler ()
            {
                // JNINativeWrapper.CreateDelegate wraps n_Execute so managed exceptions are
                // handled at the JNI boundary rather than unwinding into Java frames.
                if (cb_execute == null)
                    cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
                return cb_execute;
            }

            /// <summary>
            /// Entry point Java calls when execute runs on a Java object backed by a managed
            /// implementation. jnienv is the calling thread's JNI environment and native__this the
            /// Java object.
            /// </summary>
            static void n_Execute (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer because the reference belongs to the Java caller. GetObject finds
                // the managed object bound to native__this, and the trailing ! asserts it is not
                // null.
                INDKExceptionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Crasheye.INDKExceptionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Dispatches to the managed Execute, which for a user implementation is that
                // implementation's own code.
                __this.Execute ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per invoker instance; zero means it has not been looked up yet.
            /// </summary>
            IntPtr id_execute;
            public void Execute ()
            {
                // The lookup uses class_ref, the object's concrete class, and happens only on the
                // first Execute. Later calls reuse the ID.
                if (id_execute == IntPtr.Zero)
                    id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
                // Calls the Java execute method on the wrapped object. A Java exception raised
                // there is not caught in this method.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_execute);
            }
            /// <summary>
            /// Though declared last, as a static field initializer it is set before the class's
            /// static members use it. It describes the nested Java interface and is separate from
            /// the outer class's _members.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/Crasheye$NDKExceptionCallback", typeof (INDKExceptionCallbackInvoker));
        }
        
        /// <summary>
        /// The third argument names the invoker type, which the runtime uses to wrap Java objects
        /// of this interface that arrive without a managed peer.
        /// </summary>
        [global::Android.Runtime.Register ("com/evletia/crasheye/Crasheye$NDKExceptionCallback", "", "Com.Evletia.Crasheye.Crasheye/INDKExceptionCallbackInvoker")]
        public interface INDKExceptionCallback : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
            /// <summary>
            /// The connector string points at GetExecuteHandler on the invoker, the hook that binds
            /// Java's execute to managed implementations.
            /// </summary>
            [global::Android.Runtime.Register ("execute", "()V", "GetExecuteHandler:Com.Evletia.Crasheye.Crasheye/INDKExceptionCallbackInvoker, CrashEyeTestPlus")]
            void Execute ();
        }
    }
}
