/*
 * Wraps a Java Term object built from three lists, of Language entries, Coord points and Char
 * entries, plus a double confidence. The four-argument constructor is the only way to set them
 * from managed code. The getter-only properties each call the matching Java getter and wrap the
 * result. Handler methods with their cached delegates give Java a route back into a managed
 * subclass's overrides. All JNI access goes through the static _members table tied to this Java
 * class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo
{
    /// <summary>
    /// Maps the class to the Java Term class; no Java wrapper class is produced for it.
    /// </summary>
    [Register("com/galvorio/torrelio/mlsdk/document/internal/client/bo/Term", DoNotGenerateAcw = true)]
    public class Term : Java.Lang.Object
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java Term without creating a new one.
        /// </summary>
        protected Term(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Parameter order is languages, coords, chars, confidence, matching the JNI signature; the
        /// properties below are declared in a different order.
        /// </summary>
        [Register(".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;D)V", "")]
        public unsafe Term(global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language> p0, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord> p1, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Char> p2, double p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means Java already created the object, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/util/List;Ljava/util/List;Ljava/util/List;D)V";
            // Each list becomes its own Java list local reference; all three are deleted in the
            // finally block even if construction throws.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language>.ToLocalJniHandle(p0);
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle(p1);
            IntPtr native_p2 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Char>.ToLocalJniHandle(p2);
            try
            {
                // Four slots in signature order: the three list references at indices 0 to 2 and
                // the double p3 at index 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(p3);
                // SetHandle must run between the start and finish steps so the wrapper owns the
                // new Java object before its constructor completes.
                var __st = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__st.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                // Keeps all three managed lists reachable until the Java constructor returns.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Lazily built delegate for Java calls of getChars.
        /// </summary>
        static Delegate cb_getChars;
#pragma warning disable 0169
        static Delegate GetGetCharsHandler()
        {
            if (cb_getChars == null)
                cb_getChars = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetChars);
            return cb_getChars;
        }

        static IntPtr n_GetChars(IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed Term for native__this and returns its Chars as a new Java list
            // local reference.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Char>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Term>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Chars);
        }
#pragma warning restore 0169

        /// <summary>
        /// Char entries of the term, read from Java on each access.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Char> Chars
        {
            [Register("getChars", "()Ljava/util/List;", "GetGetCharsHandler")]
            get
            {
                const string __id = "getChars.()Ljava/util/List;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef releases the returned list reference after wrapping.
                    return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Char>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Lazily built delegate for Java calls of getConfidence.
        /// </summary>
        static Delegate cb_getConfidence;
#pragma warning disable 0169
        static Delegate GetGetConfidenceHandler()
        {
            if (cb_getConfidence == null)
                cb_getConfidence = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetConfidence);
            return cb_getConfidence;
        }

        static double n_GetConfidence(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the double directly; primitives need no JNI reference.
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Term>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Confidence;
        }
#pragma warning restore 0169

        /// <summary>
        /// Confidence of the term as a double; read-only from managed code.
        /// </summary>
        public virtual unsafe double Confidence
        {
            [Register("getConfidence", "()D", "GetGetConfidenceHandler")]
            get
            {
                const string __id = "getConfidence.()D";
                try
                {
                    // Nothing to release in finally, since the result is a primitive.
                    return _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, null);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Lazily built delegate for Java calls of getCoords.
        /// </summary>
        static Delegate cb_getCoords;
#pragma warning disable 0169
        static Delegate GetGetCoordsHandler()
        {
            if (cb_getCoords == null)
                cb_getCoords = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCoords);
            return cb_getCoords;
        }

        static IntPtr n_GetCoords(IntPtr jnienv, IntPtr native__this)
        {
            // Returns Coords to the Java caller as a new local list reference.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Term>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Coords);
        }
#pragma warning restore 0169

        /// <summary>
        /// Coordinate points of the term, read from Java on each access.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord> Coords
        {
            [Register("getCoords", "()Ljava/util/List;", "GetGetCoordsHandler")]
            get
            {
                const string __id = "getCoords.()Ljava/util/List;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Lazily built delegate for Java calls of getLanguages.
        /// </summary>
        static Delegate cb_getLanguages;
#pragma warning disable 0169
        static Delegate GetGetLanguagesHandler()
        {
            if (cb_getLanguages == null)
                cb_getLanguages = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLanguages);
            return cb_getLanguages;
        }

        static IntPtr n_GetLanguages(IntPtr jnienv, IntPtr native__this)
        {
            // Returns Languages to the Java caller as a new local list reference.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Term>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Languages);
        }
#pragma warning restore 0169

        /// <summary>
        /// Language entries of the term, read from Java on each access.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language> Languages
        {
            [Register("getLanguages", "()Ljava/util/List;", "GetGetLanguagesHandler")]
            get
            {
                const string __id = "getLanguages.()Ljava/util/List;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned local reference is released by TransferLocalRef once wrapped.
                    return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Binds this type to the Java Term class; every class and method lookup above goes through
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/document/internal/client/bo/Term", typeof(Term));
    }
}
