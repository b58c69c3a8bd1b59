/*
 * Wraps a Java settings object that reports an analyzer type, a scene code and an exact flag,
 * together with a nested Factory that builds one. Settings have no public constructor, so managed
 * code gets one from Factory.Create or by wrapping an existing handle. Each Factory setter calls
 * Java and wraps the Factory that Java returns, which lets the calls be chained before Create.
 * Getters go through the shared _members table. The n_ callbacks let Java reach managed overrides
 * of the getters and the Factory methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Imgseg
{
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting", DoNotGenerateAcw = true)]
    public class MLImageSegmentationSetting : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Besides Factory.Create, the only way to get a wrapper: it wraps an existing Java handle.
        /// </summary>
        protected MLImageSegmentationSetting(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate built once by GetGetAnalyzerTypeHandler, for Java calls into a managed
        /// AnalyzerType override.
        /// </summary>
        static Delegate cb_getAnalyzerType;
#pragma warning disable 0169
        static Delegate GetGetAnalyzerTypeHandler()
        {
            if (cb_getAnalyzerType == null)
                cb_getAnalyzerType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAnalyzerType));
            return cb_getAnalyzerType;
        }

        /// <summary>
        /// The int result goes back to Java as a plain value, so unlike the object callbacks there
        /// is no reference to create or release.
        /// </summary>
        static int n_GetAnalyzerType(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AnalyzerType;
        }
#pragma warning restore 0169

        public virtual unsafe int AnalyzerType
        {
            [global::Android.Runtime.Register("getAnalyzerType", "()I", "GetGetAnalyzerTypeHandler")]
            get
            {
                const string __id = "getAnalyzerType.()I";
                // Calls Java getAnalyzerType and returns the int exactly as Java gave it.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Same caching pattern, for the boolean isExact.
        /// </summary>
        static Delegate cb_isExact;
#pragma warning disable 0169
        static Delegate GetIsExactHandler()
        {
            if (cb_isExact == null)
                cb_isExact = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsExact));
            return cb_isExact;
        }

        /// <summary>
        /// Java-to-managed entry for isExact; the managed bool is returned as the JNI boolean
        /// result.
        /// </summary>
        static bool n_IsExact(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsExact;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsExact
        {
            [global::Android.Runtime.Register("isExact", "()Z", "GetIsExactHandler")]
            get
            {
                const string __id = "isExact.()Z";
                // The Java boolean comes back as a C# bool with no further conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Same caching pattern, for getScene.
        /// </summary>
        static Delegate cb_getScene;
#pragma warning disable 0169
        static Delegate GetGetSceneHandler()
        {
            if (cb_getScene == null)
                cb_getScene = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetScene));
            return cb_getScene;
        }

        /// <summary>
        /// Java-to-managed entry for getScene; it looks up the peer without taking over the
        /// borrowed reference.
        /// </summary>
        static int n_GetScene(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Scene;
        }
#pragma warning restore 0169

        public virtual unsafe int Scene
        {
            [global::Android.Runtime.Register("getScene", "()I", "GetGetSceneHandler")]
            get
            {
                const string __id = "getScene.()I";
                // Returns the Java int unchanged; no check against any constant set happens here.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Builder for settings. It holds no managed state: each setter and Create forward to the
        /// Java factory object this wrapper is bound to.
        /// </summary>
        [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory", DoNotGenerateAcw=true)]
        public class Factory : global::Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java factory handle instead of creating a new one.
            /// </summary>
            protected Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Creates a new Java factory unless a peer is already bound; the Java object is
            /// allocated and bound before its constructor runs.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Factory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            static Delegate cb_create;
#pragma warning disable 0169
            static Delegate GetCreateHandler()
            {
                if (cb_create == null)
                    cb_create = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Create));
                return cb_create;
            }

            /// <summary>
            /// Runs when Java calls create on a managed Factory subclass; the managed result goes
            /// back to Java as a new local reference.
            /// </summary>
            static IntPtr n_Create(IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Create());
            }
#pragma warning restore 0169

            [global::Android.Runtime.Register("create", "()Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting;", "GetCreateHandler")]
            public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting Create()
            {
                const string __id = "create.()Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting;";
                // Calls Java create with no arguments and wraps the returned settings object,
                // taking ownership of the local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setAnalyzerType_I;
#pragma warning disable 0169
            static Delegate GetSetAnalyzerType_IHandler()
            {
                if (cb_setAnalyzerType_I == null)
                    cb_setAnalyzerType_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetAnalyzerType_I));
                return cb_setAnalyzerType_I;
            }

            /// <summary>
            /// p0 arrives as a plain JNI int; the Factory that SetAnalyzerType returns goes back to
            /// Java as a new local reference.
            /// </summary>
            static IntPtr n_SetAnalyzerType_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetAnalyzerType(p0));
            }
#pragma warning restore 0169
            [global::Android.Runtime.Register("setAnalyzerType", "(I)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory;", "GetSetAnalyzerType_IHandler")]
            public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory SetAnalyzerType(int p0)
            {
                const string __id = "setAnalyzerType.(I)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory;";
                // The try has an empty finally: a single int argument holds no JNI reference that
                // needs releasing.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps whatever Factory Java returns. Whether it is the same Java object as
                    // this depends on the Java implementation, so when chaining, use the returned
                    // value.
                    return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            static Delegate cb_setExact_Z;
#pragma warning disable 0169
            static Delegate GetSetExact_ZHandler()
            {
                if (cb_setExact_Z == null)
                    cb_setExact_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetExact_Z));
                return cb_setExact_Z;
            }

            /// <summary>
            /// The JNI boolean from Java is passed straight to the managed SetExact.
            /// </summary>
            static IntPtr n_SetExact_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetExact(p0));
            }
#pragma warning restore 0169
            [global::Android.Runtime.Register("setExact", "(Z)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory;", "GetSetExact_ZHandler")]
            public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory SetExact(bool p0)
            {
                const string __id = "setExact.(Z)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A bool argument becomes a JNI boolean, which matches the Z in the signature.
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same caching pattern, for setScene with an int argument.
            /// </summary>
            static Delegate cb_setScene_I;
#pragma warning disable 0169
            static Delegate GetSetScene_IHandler()
            {
                if (cb_setScene_I == null)
                    cb_setScene_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetScene_I));
                return cb_setScene_I;
            }

            /// <summary>
            /// Java-to-managed entry for setScene; its argument and return handling mirror
            /// n_SetAnalyzerType_I.
            /// </summary>
            static IntPtr n_SetScene_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetScene(p0));
            }
#pragma warning restore 0169

            [global::Android.Runtime.Register("setScene", "(I)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory;", "GetSetScene_IHandler")]
            public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory SetScene(int p0)
            {
                const string __id = "setScene.(I)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // As with SetAnalyzerType, the returned wrapper is the one to keep when
                    // chaining.
                    return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// The Factory's own table, keyed by the nested Java name with "$", separate from the
            /// outer class's table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting$Factory", typeof (Factory));
        }

        /// <summary>
        /// Three distinct codes: BodySeg 0, ImageSeg 1, HairSeg 2, declared out of numeric order.
        /// </summary>
        [global::Android.Runtime.Register("BODY_SEG")]
        public const int BodySeg = (int) 0;

        [global::Android.Runtime.Register("HAIR_SEG")]
        public const int HairSeg = (int) 2;

        [global::Android.Runtime.Register("IMAGE_SEG")]
        public const int ImageSeg = (int) 1;

        /// <summary>
        /// The outer class's lookup table; the AnalyzerType, IsExact and Scene getters resolve
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting", typeof (MLImageSegmentationSetting));
	}
}
