/*
 * Wraps a Java Section object that holds a list of Coord points, a list of Line entries and a
 * double confidence. Values go in only through the three-argument constructor. Managed code then
 * reads them back through getter-only properties that call the Java getters. The static handler
 * methods carry the opposite direction, letting Java call these getters on a managed subclass. All
 * JNI lookups go through the static _members table bound to this class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo
{
    [Register("com/galvorio/torrelio/mlsdk/document/internal/client/bo/Section", DoNotGenerateAcw = true)]
    public class Section : Java.Lang.Object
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
        /// Used by the runtime to wrap an existing Java Section; it creates no Java object.
        /// </summary>
        protected Section(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a Java Section from managed coordinates, lines and a confidence value; parameter
        /// order matches the JNI signature (List, List, double).
        /// </summary>
        [Register(".ctor", "(Ljava/util/List;Ljava/util/List;D)V", "")]
        public unsafe Section(global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord> p0, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Line> p1, double p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the Java side has already supplied the handle for this peer.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/util/List;Ljava/util/List;D)V";
            // Both lists become Java list local references before the call and are deleted in
            // finally, whether or not construction succeeds.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle(p0);
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Line>.ToLocalJniHandle(p1);
            try
            {
                // Three slots: native_p0 at index 0, native_p1 at index 1, and p2 passed by value
                // as a double at index 2.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                var __st = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__st.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps the managed lists reachable until the Java constructor has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getConfidence, built on first request.
        /// </summary>
        static Delegate cb_getConfidence;
#pragma warning disable 0169
        static Delegate GetGetConfidenceHandler()
        {
            if (cb_getConfidence == null)
                cb_getConfidence = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetConfidence);
            return cb_getConfidence;
        }

        /// <summary>
        /// Java-to-managed entry; a double goes back directly, so no reference is created or
        /// released.
        /// </summary>
        static double n_GetConfidence(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Section>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Confidence;
        }
#pragma warning restore 0169

        /// <summary>
        /// Confidence stored in the Java Section; read-only here and set only through the
        /// constructor.
        /// </summary>
        public virtual unsafe double Confidence
        {
            [Register("getConfidence", "()D", "GetGetConfidenceHandler")]
            get
            {
                const string __id = "getConfidence.()D";
                try
                {
                    // A primitive result needs no reference cleanup, so the finally block has
                    // nothing to release.
                    return _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, null);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getCoords.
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
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Section>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Coords);
        }
#pragma warning restore 0169

        /// <summary>
        /// Coordinate points of the section, fetched from Java on every read.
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
                    // TransferLocalRef frees the returned local reference once it is wrapped.
                    return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getLines.
        /// </summary>
        static Delegate cb_getLines;
#pragma warning disable 0169
        static Delegate GetGetLinesHandler()
        {
            if (cb_getLines == null)
                cb_getLines = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLines);
            return cb_getLines;
        }

        static IntPtr n_GetLines(IntPtr jnienv, IntPtr native__this)
        {
            // Returns Lines to the Java caller as a new local list reference.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Line>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Section>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Lines);
        }
#pragma warning restore 0169

        /// <summary>
        /// Line entries of the section, fetched from Java on every read.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Line> Lines
        {
            [Register("getLines", "()Ljava/util/List;", "GetGetLinesHandler")]
            get
            {
                const string __id = "getLines.()Ljava/util/List;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Line>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Binds this type to the Java Section class; every class and method lookup above goes
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/document/internal/client/bo/Section", typeof(Section));
    }
}
