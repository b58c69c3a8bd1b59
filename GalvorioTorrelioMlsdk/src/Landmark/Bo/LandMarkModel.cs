/*
 * Exposes three Java data classes to .NET as Java.Lang.Object wrappers: a response holding a
 * return code, a message and a list of results; a result holding a description, two doubles and
 * lists of Location and Vertex objects; and a location holding latitude and longitude. Each
 * property getter calls the Java getter through JNI and turns the returned reference into a .NET
 * string, double or list. Each setter turns the value into a JNI argument and calls the Java
 * setter. Every class keeps one static peer-members table that looks up and caches Java method IDs
 * by name and signature. The static connector methods and n_ callbacks form the reverse path: when
 * Java calls an accessor on an instance of a managed subclass, the call is routed into the managed
 * virtual property so that overrides run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Landmark.Bo
{
    /// <summary>
    /// Binds this managed type to the Java class at that JNI path. DoNotGenerateAcw means the build
    /// emits no Java wrapper for this type, because the Java class already exists and is the one
    /// StartCreateInstance creates for plain instances.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/landmark/bo/LandMarkResponse", DoNotGenerateAcw = true)]
    public class LandMarkResponse : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared _members table; `new` hides the
        /// base class_ref, so code in this assembly gets this class and not java.lang.Object.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery this class's own peer-members table, so base
        /// operations resolve methods and type data against the bound Java class and not against
        /// java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle the base object uses as this type's threshold; together with
        /// ThresholdType it marks where the bound Java class ends and managed subclasses begin.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the CLR type registered in _members, which is
        /// LandMarkResponse itself and never the runtime type of a subclass instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor: wraps a Java object that already exists, such as the instance
        /// behind a Java-to-managed callback. transfer says whether the wrapper takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected LandMarkResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResponse']"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe LandMarkResponse() : base(
                 global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {

            // The base call passed IntPtr.Zero, so a non-zero Handle here means a Java peer was
            // already attached while this instance was being built; creating another would give
            // one wrapper two Java objects.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // StartCreateInstance gets this.GetType(), so for a managed subclass it allocates that
            // subclass's Java wrapper class instead of the plain Java class, and Java calls on the
            // new object can reach managed overrides.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // TransferLocalRef makes the wrapper own the new local reference: it keeps a lasting
            // reference of its own and releases the local one, so the Java object outlives this
            // JNI frame.
            SetHandle(peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // The Java no-argument constructor runs only after SetHandle, so a callback the Java
            // constructor makes into managed code already finds this wrapper attached.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Connector delegates for the getter and the setter. Each is built on first request by its
        /// Get...Handler method and reused after that.
        /// </summary>
        static global::System.Delegate cb_getLandMarkResults;
        static global::System.Delegate cb_setLandMarkResults_Ljava_util_List_;
        /// <summary>
        /// Each get asks Java afresh through getLandMarkResults and each set passes the list to
        /// setLandMarkResults; this class keeps no managed copy between calls.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult> LandMarkResults
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResponse']/method[@name='getLandMarkResults' and count(parameter)=0]"
            [global::Android.Runtime.Register("getLandMarkResults", "()Ljava/util/List;", "GetGetLandMarkResultsHandler")]
            get
            {
                // The key is the Java method name, a dot, and its JNI signature (no parameters,
                // returns java.util.List). It must match the Java declaration exactly or the
                // lookup fails on first use. TransferLocalRef hands the returned local reference
                // to the list wrapper so it is not leaked.
                return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getLandMarkResults.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResponse']/method[@name='setLandMarkResults' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.galvorio.torrelio.mlsdk.landmark.bo.LandMarkResult&gt;']]"
            [global::Android.Runtime.Register("setLandMarkResults", "(Ljava/util/List;)V", "GetSetLandMarkResults_Ljava_util_List_Handler")]
            set
            {
                // Turns the managed list into a JNI local reference to a java.util.List that the
                // Java setter can take; this method owns that reference until the finally block.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>.ToLocalJniHandle(value);
                try
                {
                    // One JniArgumentValue slot per Java parameter, and setLandMarkResults takes
                    // exactly one. stackalloc puts it on the stack, which is why the accessor is
                    // unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // For an instance of exactly this type the Java method is called virtually.
                    // For a managed subclass it is called non-virtually on this class, so a
                    // managed override that calls base does not loop back into itself.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setLandMarkResults.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    // Runs even when the Java call throws, so a set leaves no local reference
                    // behind. JNI local references are a limited per-frame resource, and repeated
                    // sets in one native frame could otherwise use them up.
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list reachable until the Java call above has returned, so
                    // the collector cannot finalize it, or any Java object behind it, while Java
                    // is still reading it.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Connector named in the getter's Register attribute. The runtime calls it when a managed
        /// subclass's Java wrapper registers its native methods, and binds the returned delegate to
        /// that wrapper's getLandMarkResults.
        /// </summary>
        static global::System.Delegate GetGetLandMarkResultsHandler()
        {
            // Stored in a static field so the delegate stays referenced for as long as Java may
            // call through it; a delegate held only by native code could be garbage-collected.
            if (cb_getLandMarkResults == null)
                cb_getLandMarkResults = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLandMarkResults);
            return cb_getLandMarkResults;
        }

        /// <summary>
        /// Reached when Java invokes getLandMarkResults on a managed subclass instance: jnienv is
        /// the calling thread's JNI environment and native__this is the Java object.
        /// </summary>
        static IntPtr n_GetLandMarkResults(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller's frame. The lookup
            // returns the managed peer registered for that Java object, or builds one through the
            // activation constructor.
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a managed override supplies the value. It returns a
            // new local reference, which JNI passes back to Java as the method result.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>.ToLocalJniHandle(__this.LandMarkResults);
        }

        /// <summary>
        /// Connector for setLandMarkResults; like the getter's, it builds its delegate lazily and
        /// keeps it in a static field.
        /// </summary>
        static Delegate GetSetLandMarkResults_Ljava_util_List_Handler()
        {
            if (cb_setLandMarkResults_Ljava_util_List_ == null)
                cb_setLandMarkResults_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLandMarkResults_Ljava_util_List_);
            return cb_setLandMarkResults_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed path for setLandMarkResults; native_p0 is the list argument Java passed
        /// in.
        /// </summary>
        static void n_SetLandMarkResults_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer again: the argument reference is owned by the Java caller, so the list
            // wrapper must not release it.
            global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult> p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual setter, so a subclass override receives the list; if that
            // override calls base, the setter above forwards the list to Java non-virtually.
            __this.LandMarkResults = p0;
        }

        /// <summary>
        /// Connector cache for RetCode, filled on first request as for LandMarkResults.
        /// </summary>
        static global::System.Delegate cb_getRetCode;
        static global::System.Delegate cb_setRetCode_Ljava_lang_String_;
        /// <summary>
        /// Return code of the response as a .NET string, read and written through Java getRetCode
        /// and setRetCode. The value crosses JNI as a java.lang.String reference and is converted
        /// on each access.
        /// </summary>
        public virtual unsafe string RetCode
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResponse']/method[@name='getRetCode' and count(parameter)=0]"
            [global::Android.Runtime.Register("getRetCode", "()Ljava/lang/String;", "GetGetRetCodeHandler")]
            get
            {
                // GetString builds a .NET string from the returned java.lang.String. With
                // TransferLocalRef it deletes that local reference once the string is converted.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getRetCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResponse']/method[@name='setRetCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setRetCode", "(Ljava/lang/String;)V", "GetSetRetCode_Ljava_lang_String_Handler")]
            set
            {
                // NewString creates a Java string from the managed text as a local reference that
                // this setter owns.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRetCode.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Unlike the list setters there is no GC.KeepAlive here, because once
                    // NewString has produced the Java string the call no longer needs the managed
                    // string.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector bound to getRetCode for managed subclasses; the delegate matches
        /// n_GetRetCode's (IntPtr, IntPtr) to IntPtr shape.
        /// </summary>
        static global::System.Delegate GetGetRetCodeHandler()
        {
            if (cb_getRetCode == null)
                cb_getRetCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRetCode);
            return cb_getRetCode;
        }

        static IntPtr n_GetRetCode(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a fresh java.lang.String local reference from the managed RetCode, which may
            // be overridden; JNI returns it to Java as the result.
            return JNIEnv.NewString(__this.RetCode);
        }

        /// <summary>
        /// Connector for setRetCode, cached the same way as the getter's.
        /// </summary>
        static Delegate GetSetRetCode_Ljava_lang_String_Handler()
        {
            if (cb_setRetCode_Ljava_lang_String_ == null)
                cb_setRetCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRetCode_Ljava_lang_String_);
            return cb_setRetCode_Ljava_lang_String_;
        }

        static void n_SetRetCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the incoming Java string without taking ownership, since native_p0 belongs
            // to the Java caller.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The virtual setter runs, so an override sees the converted text before anything
            // reaches Java.
            __this.RetCode = p0;
        }

        /// <summary>
        /// Connector cache for RetMsg, filled lazily like the RetCode pair.
        /// </summary>
        static global::System.Delegate cb_getRetMsg;
        static global::System.Delegate cb_setRetMsg_Ljava_lang_String_;
        /// <summary>
        /// Message text that sits beside RetCode. It is marshalled exactly like RetCode; only the
        /// Java method names in the keys differ.
        /// </summary>
        public virtual unsafe string RetMsg
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResponse']/method[@name='getRetMsg' and count(parameter)=0]"
            [global::Android.Runtime.Register("getRetMsg", "()Ljava/lang/String;", "GetGetRetMsgHandler")]
            get
            {
                // Same ownership as RetCode: the returned local reference is released once
                // converted to a .NET string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getRetMsg.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResponse']/method[@name='setRetMsg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setRetMsg", "(Ljava/lang/String;)V", "GetSetRetMsg_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // The key "setRetMsg.(Ljava/lang/String;)V" reads as one java.lang.String
                    // parameter and a void return.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRetMsg.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Frees the Java string made by NewString, even if setRetMsg throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static global::System.Delegate GetGetRetMsgHandler()
        {
            if (cb_getRetMsg == null)
                cb_getRetMsg = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRetMsg);
            return cb_getRetMsg;
        }

        /// <summary>
        /// Java-to-managed getter path for RetMsg; it mirrors n_GetRetCode.
        /// </summary>
        static IntPtr n_GetRetMsg(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.RetMsg);
        }

        static Delegate GetSetRetMsg_Ljava_lang_String_Handler()
        {
            if (cb_setRetMsg_Ljava_lang_String_ == null)
                cb_setRetMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRetMsg_Ljava_lang_String_);
            return cb_setRetMsg_Ljava_lang_String_;
        }

        static void n_SetRetMsg_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is converted without taking ownership before the virtual setter
            // receives it.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RetMsg = p0;
        }

        /// <summary>
        /// Peer-members table shared by every LandMarkResponse instance; it resolves and caches the
        /// Java class and the method IDs for the keys used above. Static initialization runs it
        /// before any member above can use it, even though it is declared last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/landmark/bo/LandMarkResponse", typeof(LandMarkResponse));
    }

    /// <summary>
    /// Java object with two double properties; LandMarkResult.Locations exposes lists of it.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/landmark/bo/Location", DoNotGenerateAcw = true)]
    public class Location : global::Java.Lang.Object
    {
        /// <summary>
        /// Same role as _members in LandMarkResponse. Declaring it first here does not change when
        /// it is initialized.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/landmark/bo/Location", typeof(Location));

        /// <summary>
        /// JNI handle of the Location Java class, hiding the base class_ref for code in this
        /// assembly.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor, which the runtime can use to wrap an existing Java Location, for
        /// example an element read from LandMarkResult.Locations.
        /// </summary>
        protected Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Location']"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Location() : base(
                 global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {

            // Skips creation when a Java peer is already attached, as in the LandMarkResponse
            // constructor.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass of Location get its own Java
            // wrapper class.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Calls the Java no-argument constructor only after the handle is set.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static global::System.Delegate cb_getLatitude;
        static global::System.Delegate cb_setLatitude_D;
        /// <summary>
        /// Doubles go through JNI by value, so no references are created or released and the
        /// accessors need no try/finally.
        /// </summary>
        public virtual unsafe double Latitude
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Location']/method[@name='getLatitude' and count(parameter)=0]"
            [global::Android.Runtime.Register("getLatitude", "()D", "GetGetLatitudeHandler")]
            get
            {
                // "getLatitude.()D" names a method with no parameters that returns a Java double.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getLatitude.()D", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Location']/method[@name='setLatitude' and count(parameter)=1 and parameter[1][@type='double']]"
            [global::Android.Runtime.Register("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
            set
            {
                // The value goes straight into the single argument slot as a Java double.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // "(D)V" is one double parameter and a void return; as elsewhere, subclass
                // instances get a non-virtual call.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLatitude.(D)V", this, __args);
            }
        }

        /// <summary>
        /// Connector for getLatitude; the delegate matches n_GetLatitude's (IntPtr, IntPtr) to
        /// double shape.
        /// </summary>
        static global::System.Delegate GetGetLatitudeHandler()
        {
            if (cb_getLatitude == null)
                cb_getLatitude = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetLatitude);
            return cb_getLatitude;
        }

        /// <summary>
        /// Returns the possibly overridden managed value directly; a double needs no marshalling
        /// back to Java.
        /// </summary>
        static double n_GetLatitude(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Latitude;
        }

        static Delegate GetSetLatitude_DHandler()
        {
            if (cb_setLatitude_D == null)
                cb_setLatitude_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_V)n_SetLatitude_D);
            return cb_setLatitude_D;
        }

        /// <summary>
        /// p0 arrives as a plain double and is handed to the virtual setter, so an override can
        /// intercept it.
        /// </summary>
        static void n_SetLatitude_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Latitude = p0;
        }

        static global::System.Delegate cb_getLongitude;
        static global::System.Delegate cb_setLongitude_D;
        /// <summary>
        /// Mirrors Latitude with the Java getLongitude and setLongitude methods; only the method
        /// keys differ.
        /// </summary>
        public virtual unsafe double Longitude
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Location']/method[@name='getLongitude' and count(parameter)=0]"
            [global::Android.Runtime.Register("getLongitude", "()D", "GetGetLongitudeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getLongitude.()D", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Location']/method[@name='setLongitude' and count(parameter)=1 and parameter[1][@type='double']]"
            [global::Android.Runtime.Register("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // "setLongitude.(D)V": one double in, nothing returned.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLongitude.(D)V", this, __args);
            }
        }

        /// <summary>
        /// Lazily built connector for getLongitude, kept in a static field so Java can keep calling
        /// through it.
        /// </summary>
        static global::System.Delegate GetGetLongitudeHandler()
        {
            if (cb_getLongitude == null)
                cb_getLongitude = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetLongitude);
            return cb_getLongitude;
        }

        /// <summary>
        /// Java-to-managed getter for Longitude on subclass instances.
        /// </summary>
        static double n_GetLongitude(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Longitude;
        }

        static Delegate GetSetLongitude_DHandler()
        {
            if (cb_setLongitude_D == null)
                cb_setLongitude_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_V)n_SetLongitude_D);
            return cb_setLongitude_D;
        }

        /// <summary>
        /// Java-to-managed setter for Longitude; the double needs no conversion.
        /// </summary>
        static void n_SetLongitude_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Longitude = p0;
        }

    }

    /// <summary>
    /// One entry of LandMarkResponse.LandMarkResults: a description string, two doubles, and lists
    /// of Location and Vertex wrappers, each property backed by a Java getter and setter.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/landmark/bo/LandMarkResult", DoNotGenerateAcw = true)]
    public class LandMarkResult : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer-members table for LandMarkResult, shared by all its instances and looked up by the
        /// method keys below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/landmark/bo/LandMarkResult", typeof(LandMarkResult));

        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = ".NET Developers cannot use fields that start with `__`")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor, which the runtime can use when wrapping an existing Java
        /// LandMarkResult such as one read from a response's list.
        /// </summary>
        protected LandMarkResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe LandMarkResult() : base(
                 global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {

            // A handle already set during construction means the Java object exists and must not
            // be created again.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Allocates the Java object, or a subclass's Java wrapper when this is a managed
            // subclass.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java "()V" constructor with the handle already attached.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static global::System.Delegate cb_getDescription;
        static global::System.Delegate cb_setDescription_Ljava_lang_String_;
        /// <summary>
        /// Description text, marshalled like LandMarkResponse.RetCode: a java.lang.String reference
        /// that is converted on every read and write.
        /// </summary>
        public virtual unsafe string Description
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='getDescription' and count(parameter)=0]"
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get
            {
                // TransferLocalRef releases the returned java.lang.String reference once it is
                // converted.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
            set
            {
                // Local reference owned by this setter; it is released in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Always deletes the Java string made by NewString, whether or not
                    // setDescription throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for getDescription, built once and cached.
        /// </summary>
        static global::System.Delegate GetGetDescriptionHandler()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDescription);
            return cb_getDescription;
        }

        static IntPtr n_GetDescription(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java string built from the managed Description, which may be
            // overridden.
            return JNIEnv.NewString(__this.Description);
        }

        static Delegate GetSetDescription_Ljava_lang_String_Handler()
        {
            if (cb_setDescription_Ljava_lang_String_ == null)
                cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDescription_Ljava_lang_String_);
            return cb_setDescription_Ljava_lang_String_;
        }

        static void n_SetDescription_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java argument without taking ownership of the caller's reference.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Description = p0;
        }

        static global::System.Delegate cb_getLocations;
        static global::System.Delegate cb_setLocations_Ljava_util_List_;
        /// <summary>
        /// List of Location wrappers, marshalled like LandMarkResponse.LandMarkResults.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location> Locations
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='getLocations' and count(parameter)=0]"
            [global::Android.Runtime.Register("getLocations", "()Ljava/util/List;", "GetGetLocationsHandler")]
            get
            {
                // "getLocations.()Ljava/util/List;" must match the Java declaration exactly; the
                // returned local reference is handed to the list wrapper.
                return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getLocations.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='setLocations' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.galvorio.torrelio.mlsdk.landmark.bo.Location&gt;']]"
            [global::Android.Runtime.Register("setLocations", "(Ljava/util/List;)V", "GetSetLocations_Ljava_util_List_Handler")]
            set
            {
                // The setter owns this local reference until the finally block below.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setLocations.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list alive until setLocations has returned.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        static global::System.Delegate GetGetLocationsHandler()
        {
            if (cb_getLocations == null)
                cb_getLocations = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLocations);
            return cb_getLocations;
        }

        /// <summary>
        /// Java-to-managed getter for Locations on subclass instances.
        /// </summary>
        static IntPtr n_GetLocations(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list into a local java.util.List reference, which JNI returns
            // to Java.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>.ToLocalJniHandle(__this.Locations);
        }

        static Delegate GetSetLocations_Ljava_util_List_Handler()
        {
            if (cb_setLocations_Ljava_util_List_ == null)
                cb_setLocations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLocations_Ljava_util_List_);
            return cb_setLocations_Ljava_util_List_;
        }

        static void n_SetLocations_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the caller's list without taking ownership of native_p0.
            global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location> p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Location>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual setter so an override receives the list.
            __this.Locations = p0;
        }

        static global::System.Delegate cb_getRelativity;
        static global::System.Delegate cb_setRelativity_D;
        /// <summary>
        /// Double property read and written through getRelativity and setRelativity, with no
        /// references to manage.
        /// </summary>
        public virtual unsafe double Relativity
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='getRelativity' and count(parameter)=0]"
            [global::Android.Runtime.Register("getRelativity", "()D", "GetGetRelativityHandler")]
            get
            {
                // "getRelativity.()D": no parameters, double return.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getRelativity.()D", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='setRelativity' and count(parameter)=1 and parameter[1][@type='double']]"
            [global::Android.Runtime.Register("setRelativity", "(D)V", "GetSetRelativity_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // "(D)V" key: one double parameter, void return.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRelativity.(D)V", this, __args);
            }
        }

        static global::System.Delegate GetGetRelativityHandler()
        {
            if (cb_getRelativity == null)
                cb_getRelativity = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetRelativity);
            return cb_getRelativity;
        }

        /// <summary>
        /// Returns the managed value, which may be overridden, straight back to Java.
        /// </summary>
        static double n_GetRelativity(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Relativity;
        }

        static Delegate GetSetRelativity_DHandler()
        {
            if (cb_setRelativity_D == null)
                cb_setRelativity_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_V)n_SetRelativity_D);
            return cb_setRelativity_D;
        }

        /// <summary>
        /// The double from Java goes to the virtual setter unchanged.
        /// </summary>
        static void n_SetRelativity_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Relativity = p0;
        }

        static global::System.Delegate cb_getScore;
        static global::System.Delegate cb_setScore_D;
        /// <summary>
        /// Double property backed by getScore and setScore; it is marshalled like Relativity.
        /// </summary>
        public virtual unsafe double Score
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='getScore' and count(parameter)=0]"
            [global::Android.Runtime.Register("getScore", "()D", "GetGetScoreHandler")]
            get
            {
                // Non-virtual for managed subclasses, as with every accessor here.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getScore.()D", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='setScore' and count(parameter)=1 and parameter[1][@type='double']]"
            [global::Android.Runtime.Register("setScore", "(D)V", "GetSetScore_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // One double argument in the single stack slot.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScore.(D)V", this, __args);
            }
        }

        static global::System.Delegate GetGetScoreHandler()
        {
            if (cb_getScore == null)
                cb_getScore = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetScore);
            return cb_getScore;
        }

        /// <summary>
        /// Java-to-managed getter for Score.
        /// </summary>
        static double n_GetScore(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Score;
        }

        static Delegate GetSetScore_DHandler()
        {
            if (cb_setScore_D == null)
                cb_setScore_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_V)n_SetScore_D);
            return cb_setScore_D;
        }

        /// <summary>
        /// Java-to-managed setter for Score.
        /// </summary>
        static void n_SetScore_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Score = p0;
        }

        static global::System.Delegate cb_getVertices;
        static global::System.Delegate cb_setVertices_Ljava_util_List_;
        /// <summary>
        /// List of Vertex wrappers, marshalled like Locations: one local reference per call,
        /// released or transferred before the accessor returns.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex> Vertices
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='getVertices' and count(parameter)=0]"
            [global::Android.Runtime.Register("getVertices", "()Ljava/util/List;", "GetGetVerticesHandler")]
            get
            {
                // TransferLocalRef gives the list wrapper ownership of the reference that
                // getVertices returns.
                return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getVertices.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='LandMarkResult']/method[@name='setVertices' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.galvorio.torrelio.mlsdk.landmark.bo.Vertex&gt;']]"
            [global::Android.Runtime.Register("setVertices", "(Ljava/util/List;)V", "GetSetVertices_Ljava_util_List_Handler")]
            set
            {
                // Local java.util.List reference owned by this setter until the finally block.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setVertices.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list reachable until the Java setVertices call is done.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        static global::System.Delegate GetGetVerticesHandler()
        {
            if (cb_getVertices == null)
                cb_getVertices = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVertices);
            return cb_getVertices;
        }

        /// <summary>
        /// Java-to-managed getter for Vertices on subclass instances.
        /// </summary>
        static IntPtr n_GetVertices(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a local java.util.List reference built from the managed property.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex>.ToLocalJniHandle(__this.Vertices);
        }

        static Delegate GetSetVertices_Ljava_util_List_Handler()
        {
            if (cb_setVertices_Ljava_util_List_ == null)
                cb_setVertices_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetVertices_Ljava_util_List_);
            return cb_setVertices_Ljava_util_List_;
        }

        static void n_SetVertices_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.LandMarkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the caller's list without taking ownership, as in the other list setters.
            global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex> p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // Routes the list through the virtual setter, so an override that calls base sends it
            // on to Java non-virtually.
            __this.Vertices = p0;
        }

    }
}
