/*
 * Binds an abstract Java analyzer class with zoom support, and its nested ZoomContext, so C# can
 * both call it and subclass it. Each overridable Java method pairs a public member that calls into
 * Java through the shared _members table with a static n_ method that Java calls back into. A
 * delegate built once and cached in a static field links the two. Detect is abstract, so a managed
 * subclass must supply it, and Java reaches it only through n_Detect. Fields a and b, and
 * ZoomContext's fields, are read and written directly on the Java object by JNI field name and
 * type code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']"
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[] {"T"})]
    public abstract class ZoomableAnalyzer : global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer
    {
        // Holds the isZooming delegate once it is built, so it stays alive while Java can call it.
        static Delegate cb_isZooming;
#pragma warning disable 0169
        // Looked up by the name in IsZooming's Register attribute; it creates the wrapped delegate
        // the first time and returns the same one afterwards.
        static Delegate GetIsZoomingHandler ()
        {
            if (cb_isZooming == null)
                cb_isZooming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsZooming);
            return cb_isZooming;
        }

        // Java's boolean result comes from the managed IsZooming property, which a subclass may
        // override. The wrapper for native__this is found without taking ownership of the
        // reference.
        static bool n_IsZooming (IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsZooming;
        }
#pragma warning restore 0169

        // Cache for getZoomAcceptTimeout, which Java reads as an int.
        static Delegate cb_getZoomAcceptTimeout;
#pragma warning disable 0169
        static Delegate GetGetZoomAcceptTimeoutHandler ()
        {
            if (cb_getZoomAcceptTimeout == null)
                cb_getZoomAcceptTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetZoomAcceptTimeout);
            return cb_getZoomAcceptTimeout;
        }

        static int n_GetZoomAcceptTimeout (IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed ZoomAcceptTimeout value to Java unchanged.
            return __this.ZoomAcceptTimeout;
        }
#pragma warning restore 0169

        // Cache for accept, which takes an MLFrame and returns a boolean.
        static Delegate cb_accept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
        static Delegate GetAccept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
        {
            if (cb_accept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
                cb_accept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Accept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
            return cb_accept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
        }

        static bool n_Accept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero native_p0 gives a null frame, which is passed to Accept unchanged.
            global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Accept (p0);
        }
#pragma warning restore 0169

        // Cache for the abstract detect callback.
        static Delegate cb_detect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
        static Delegate GetDetect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
        {
            if (cb_detect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
                cb_detect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Detect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
            return cb_detect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
        }

        static IntPtr n_Detect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Detect's result is handed back as a new local reference, which the JNI frame owns
            // once the native call returns. A null SparseArray becomes a zero handle, which Java
            // sees as null.
            return JNIEnv.ToLocalJniHandle (__this.Detect (p0));
        }
#pragma warning restore 0169

        // Has no body that forwards to Java. Each concrete subclass implements Detect, and Java
        // calls that implementation through the handler named here and n_Detect.
        [Register ("detect", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetDetect_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
        public abstract global::Android.Util.SparseArray Detect (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0);

        // Cache for endZoom, which takes no arguments.
        static Delegate cb_endZoom;
#pragma warning disable 0169
        static Delegate GetEndZoomHandler ()
        {
            if (cb_endZoom == null)
                cb_endZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndZoom);
            return cb_endZoom;
        }

        static void n_EndZoom (IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed EndZoom, so an override runs in place of the Java method.
            __this.EndZoom ();
        }
#pragma warning restore 0169

#pragma warning disable 0649
        // Reads and writes the Java field a directly by name and JNI type code J (a 64-bit long),
        // without calling any Java method. Nothing checks or converts the value in between.
        [Register ("a")]
        public long A {
            get {
                return _members.InstanceFields.GetInt64Value ("a.J", this);
            }
            set {
                // The written value goes straight into the Java field.
                _members.InstanceFields.SetValue ("a.J", this, value);
            }
        }
#pragma warning restore 0649

#pragma warning disable 0649
        // Exposes the Java field b, typed as ZoomContext, through direct JNI field access.
        [Register ("b")]
        public global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer.ZoomContext B {
            get {
                // GetObjectValue returns a new local reference, which GetObject takes over through
                // TransferLocalRef, so no reference leaks on each read. A null field gives a null
                // ZoomContext.
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer.ZoomContext> (_members.InstanceFields.GetObjectValue ("b.Lcom/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer$ZoomContext;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter makes its own local reference for value, which is zero for null and
                // so clears the field. It deletes that reference in finally, because once set the
                // Java field keeps its own reference.
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("b.Lcom/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer$ZoomContext;", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }
#pragma warning restore 0649

        // JNI class handle for ZoomableAnalyzer; it hides MLAnalyzer's class_ref.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Sends base-class lookups to this class's table.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Lets the runtime tell an exact ZoomableAnalyzer binding from a managed subclass when it
        // chooses how to invoke a method.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java object; it is protected because the class is abstract.
        protected ZoomableAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/constructor[@name='ZoomableAnalyzer' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ZoomableAnalyzer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Java has already made the object and is activating this peer.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference reference;
            // Because the class is abstract, GetType() here is always a managed subclass. The
            // object created is therefore of that subclass's Java type, through which Java reaches
            // its overrides.
            reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/method[@name='isZooming' and count(parameter)=0]"
        public virtual unsafe bool IsZooming {
            [Register ("isZooming", "()Z", "GetIsZoomingHandler")]
            get {
                const string __id = "isZooming.()Z";
                // Invoked so that a subclass calling base.IsZooming reaches the Java method
                // instead of recursing into its own override.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/method[@name='getZoomAcceptTimeout' and count(parameter)=0]"
        public virtual unsafe int ZoomAcceptTimeout {
            [Register ("getZoomAcceptTimeout", "()I", "GetGetZoomAcceptTimeoutHandler")]
            get {
                const string __id = "getZoomAcceptTimeout.()I";
                // Same dispatch as IsZooming; the Java int is returned as is.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLFrame']]"
        [Register ("accept", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Z", "GetAccept_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
        public virtual unsafe bool Accept (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0)
        {
            const string __id = "accept.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Z";
            try {
                 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Uses the frame's existing handle without making a new reference, so nothing is
                // deleted afterwards; Accept(null) sends a null frame to Java.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Keeps the frame wrapper alive until Java returns, so its handle is not released
                // during the call.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/method[@name='endZoom' and count(parameter)=0]"
        [Register ("endZoom", "()V", "GetEndZoomHandler")]
        public virtual unsafe void EndZoom ()
        {
            const string __id = "endZoom.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Cache for startZoom, whose JNI signature (DI)V takes a double and then an int.
        static Delegate cb_startZoom_DI;
#pragma warning disable 0169
        static Delegate GetStartZoom_DIHandler ()
        {
            if (cb_startZoom_DI == null)
                cb_startZoom_DI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDI_V) n_StartZoom_DI);
            return cb_startZoom_DI;
        }

        // The double and int arrive by value, so they need no wrapper lookup or reference
        // handling.
        static void n_StartZoom_DI (IntPtr jnienv, IntPtr native__this, double p0, int p1)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartZoom (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/method[@name='startZoom' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
        [Register ("startZoom", "(DI)V", "GetStartZoom_DIHandler")]
        public virtual unsafe void StartZoom (double p0, int p1)
        {
            const string __id = "startZoom.(DI)V";
            // Primitives need no references and go straight into the two slots in signature order:
            // StartZoom(1.5, 2) puts 1.5 in slot 0 and 2 in slot 1. There is no try/finally
            // because nothing has to be released.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer']/class[@name='ZoomContext']"
        [global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer$ZoomContext", DoNotGenerateAcw=true)]
        public sealed class ZoomContext : global::Java.Lang.Object
        {

#pragma warning disable 0649
            /// <summary>
            /// Direct access to ZoomContext's Java int field a, by name and type code I. Fields b
            /// and c below work the same way, and d uses Z for boolean. No Java method runs, and no
            /// value is checked.
            /// </summary>
            [Register ("a")]
            public int A {
                get {
                    return _members.InstanceFields.GetInt32Value ("a.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("a.I", this, value);
                }
            }
#pragma warning restore 0649

#pragma warning disable 0649
            [Register ("b")]
            public int B {
                get {
                    return _members.InstanceFields.GetInt32Value ("b.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("b.I", this, value);
                }
            }
#pragma warning restore 0649

#pragma warning disable 0649
            [Register ("c")]
            public int C {
                get {
                    return _members.InstanceFields.GetInt32Value ("c.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("c.I", this, value);
                }
            }
#pragma warning restore 0649

#pragma warning disable 0649
            /// <summary>
            /// Boolean field d, passed with the JNI type code Z.
            /// </summary>
            [Register ("d")]
            public bool D {
                get {
                    return _members.InstanceFields.GetBooleanValue ("d.Z", this);
                }
                set {
                    _members.InstanceFields.SetValue ("d.Z", this, value);
                }
            }
#pragma warning restore 0649

            /// <summary>
            /// JNI class handle for the nested Java class, whose JNI name joins the outer and inner
            /// class names with $.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Sends lookups to ZoomContext's own table, not to the enclosing class's table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java ZoomContext, as happens when field B is read. Because it is
            /// internal, outside code can create a ZoomContext only through the public constructor.
            /// </summary>
            internal ZoomContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer.ZoomContext']/constructor[@name='ZoomableAnalyzer.ZoomContext' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.ZoomableAnalyzer']]"
            [Register (".ctor", "(Lcom/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer;)V", "")]
            public unsafe ZoomContext (global::Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The Java constructor receives the ZoomableAnalyzer in slot 0; a null __self
                // sends a null reference.
                const string __id = "(Lcom/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer;)V";
                if (Handle != global::System.IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
                    global::Java.Interop.JniObjectReference reference;
                    // ZoomContext is sealed, so GetType() is ZoomContext itself and the plain Java
                    // class is created. SetHandle owns the local reference before
                    // FinishCreateInstance runs the constructor with the same argument.
                    reference = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps __self alive until construction finishes, because only its borrowed
                    // handle was passed.
                    global::System.GC.KeepAlive (__self);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer.ZoomContext']/method[@name='getLastZoom' and count(parameter)=0]"
            public unsafe int LastZoom {
                // The empty connector strings on these accessors mean C# cannot override them and
                // Java never calls into managed code through them.
                [Register ("getLastZoom", "()I", "")]
                get {
                    const string __id = "getLastZoom.()I";
                    // Uses InvokeAbstract rather than InvokeVirtual. The class is sealed, so no
                    // managed subclass needs the non-virtual base path, and the Java method is
                    // called virtually.
                    return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                }
                [Register ("setLastZoom", "(I)V", "")]
                set {
                    const string __id = "setLastZoom.(I)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    // The setter passes the int by value; no reference or KeepAlive is needed.
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer.ZoomContext']/method[@name='getMaxZoom' and count(parameter)=0]"
            public unsafe int MaxZoom {
                // Pairs the Java getMaxZoom and setMaxZoom methods, with the same invocation as
                // LastZoom.
                [Register ("getMaxZoom", "()I", "")]
                get {
                    const string __id = "getMaxZoom.()I";
                    return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                }
                [Register ("setMaxZoom", "(I)V", "")]
                set {
                    const string __id = "setMaxZoom.(I)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer.ZoomContext']/method[@name='getOriginZoom' and count(parameter)=0]"
            public unsafe int OriginZoom {
                // Pairs the Java getOriginZoom and setOriginZoom methods, with the same invocation
                // as LastZoom.
                [Register ("getOriginZoom", "()I", "")]
                get {
                    const string __id = "getOriginZoom.()I";
                    return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                }
                [Register ("setOriginZoom", "(I)V", "")]
                set {
                    const string __id = "setOriginZoom.(I)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='ZoomableAnalyzer.ZoomContext']/method[@name='isZooming' and count(parameter)=0]"
            public unsafe bool Zooming {
                // These are the context's own isZooming and setZooming. They are separate from
                // ZoomableAnalyzer.IsZooming, which is read-only and calls the analyzer's
                // isZooming.
                [Register ("isZooming", "()Z", "")]
                get {
                    const string __id = "isZooming.()Z";
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                }
                [Register ("setZooming", "(Z)V", "")]
                set {
                    const string __id = "setZooming.(Z)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                }
            }

            /// <summary>
            /// Lookup table for ZoomContext alone, keyed with its $-joined JNI name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer$ZoomContext", typeof (ZoomContext));
        }

        // Lookup table shared by every ZoomableAnalyzer member, keyed by JNI method names such as
        // startZoom.(DI)V and field names such as a.J.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer", typeof (ZoomableAnalyzer));
    }
}
