/*
 * Exposes a Java result-callback class to C#, so managed code can call its four callback methods
 * on a Java instance and can also override them for Java to call back. Each callback has three
 * linked pieces. A public virtual method forwards a C# call through JNI using the shared _members
 * table. A static n_ method is what Java invokes; it finds the managed peer and calls that virtual
 * method. A delegate, built on first request and cached in a static field, connects the two. The
 * Java class is generic in T, which reaches C# erased to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLResultTrailer']"
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/common/MLResultTrailer", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[] {"T"})]
    public class MLResultTrailer : global::Java.Lang.Object
    {
        // Holds the wrapped delegate for completeCallback once it is built; keeping it in a static
        // field stops the garbage collector from freeing a delegate that native code may still
        // call.
        static Delegate cb_completeCallback;
#pragma warning disable 0169
        // The Register attribute on CompleteCallback names this method, and it is looked up by
        // that name when a managed subclass overrides CompleteCallback. It builds the delegate on
        // the first request and returns the cached one afterwards. JNINativeWrapper.CreateDelegate
        // wraps n_CompleteCallback so that managed exceptions raised inside it go to the runtime's
        // handling rather than escaping across the JNI boundary.
        static Delegate GetCompleteCallbackHandler ()
        {
            if (cb_completeCallback == null)
                cb_completeCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CompleteCallback);
            return cb_completeCallback;
        }

        // Entry point that Java calls. The peer is found with DoNotTransfer because the JNI frame
        // owns native__this, so the wrapper must neither take nor release that reference. The call
        // then dispatches virtually to the managed override.
        static void n_CompleteCallback (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CompleteCallback ();
        }
#pragma warning restore 0169

        // JNI class handle for the Java type; it hides the base class_ref of the same name.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Points the base Java.Lang.Object machinery at this class's method and field table
        // instead of the base one.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType tell the runtime which Java class and managed type
        // these bindings describe, so it can tell an exact instance of this binding from a managed
        // subclass.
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

        // Wraps an existing Java object; transfer says whether this wrapper takes over the
        // reference.
        protected MLResultTrailer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLResultTrailer']/constructor[@name='MLResultTrailer' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe MLResultTrailer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object first and is now activating its
            // managed peer; creating a second Java object here would leave one of the two
            // orphaned.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference reference;
            // Passing GetType() lets a managed subclass get an instance of its own Java type
            // rather than the plain Java class, so Java can reach its overrides. SetHandle takes
            // ownership of the local reference before FinishCreateInstance runs the ()V
            // constructor on it.
            reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLResultTrailer']/method[@name='completeCallback' and count(parameter)=0]"
        [Register ("completeCallback", "()V", "GetCompleteCallbackHandler")]
        public virtual unsafe void CompleteCallback ()
        {
            const string __id = "completeCallback.()V";
            // When a managed subclass overrides this method and calls base, the call goes to the
            // Java implementation instead of looping back into the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Same caching as cb_completeCallback, here for lostCallback, which takes one
        // MLAnalyzer.Result argument.
        static Delegate cb_lostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_;
#pragma warning disable 0169
        static Delegate GetLostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Handler ()
        {
            if (cb_lostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_ == null)
                cb_lostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_);
            return cb_lostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_;
        }

        static void n_LostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is looked up without taking ownership; a zero native_p0 gives a null
            // p0, which the override receives unchanged.
            global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LostCallback (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLResultTrailer']/method[@name='lostCallback' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLAnalyzer.Result']]"
        [Register ("lostCallback", "(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result;)V", "GetLostCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Handler")]
        public virtual unsafe void LostCallback (global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result p0)
        {
            const string __id = "lostCallback.(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result;)V";
            try {
                 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Borrows p0's existing handle rather than making a new reference, so nothing has
                // to be freed afterwards. LostCallback(null) sends IntPtr.Zero, which Java sees as
                // null.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 reachable until the call returns, so its finalizer cannot release a
                // handle that Java is still reading.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Cache for objectCreateCallback, whose first argument is an int and whose second is the
        // erased T.
        static Delegate cb_objectCreateCallback_ILjava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetObjectCreateCallback_ILjava_lang_Object_Handler ()
        {
            if (cb_objectCreateCallback_ILjava_lang_Object_ == null)
                cb_objectCreateCallback_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ObjectCreateCallback_ILjava_lang_Object_);
            return cb_objectCreateCallback_ILjava_lang_Object_;
        }

        static void n_ObjectCreateCallback_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p1 arrives as a plain Java.Lang.Object because T is erased; no cast to a concrete
            // type happens here.
            global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ObjectCreateCallback (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLResultTrailer']/method[@name='objectCreateCallback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='T']]"
        [Register ("objectCreateCallback", "(ILjava/lang/Object;)V", "GetObjectCreateCallback_ILjava_lang_Object_Handler")]
        public virtual unsafe void ObjectCreateCallback (int p0, global::Java.Lang.Object p1)
        {
            const string __id = "objectCreateCallback.(ILjava/lang/Object;)V";
            // A new local reference is made for p1 (IntPtr.Zero when p1 is null). The finally
            // block deletes it whether or not the call throws, which stops repeated calls from
            // filling the JNI local-reference table.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slots follow the (ILjava/lang/Object;)V signature. ObjectCreateCallback(3, obj)
                // puts 3 in slot 0 and obj's new local reference in slot 1.
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Cache for objectUpdateCallback, which takes a Result and the erased T.
        static Delegate cb_objectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetObjectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_Handler ()
        {
            if (cb_objectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_ == null)
                cb_objectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ObjectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_);
            return cb_objectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_;
        }

        static void n_ObjectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ObjectUpdateCallback (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLResultTrailer']/method[@name='objectUpdateCallback' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLAnalyzer.Result'] and parameter[2][@type='T']]"
        [Register ("objectUpdateCallback", "(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result;Ljava/lang/Object;)V", "GetObjectUpdateCallback_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Ljava_lang_Object_Handler")]
        public virtual unsafe void ObjectUpdateCallback (global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result p0, global::Java.Lang.Object p1)
        {
            const string __id = "objectUpdateCallback.(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result;Ljava/lang/Object;)V";
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The Result borrows its handle, as in LostCallback, while the T argument uses the
                // local reference made above, so only native_p1 is deleted afterwards.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // Both wrappers stay alive until after the JNI call.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Lookup table shared by every member above, keyed by JNI names such as
        // completeCallback.()V. C# runs this static initializer before the class is first used, so
        // its place at the end does not matter.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLResultTrailer", typeof (MLResultTrailer));
    }
}
