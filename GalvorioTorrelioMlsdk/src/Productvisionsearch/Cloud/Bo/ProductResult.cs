/*
 * Wraps a Java result object that has three string accessors (A, C and D) and one list accessor
 * (B). Each accessor makes a virtual call into the Java method of the same lowercase name through
 * the shared _members table. Strings come back as managed strings, and the list comes back as a
 * JavaList<ImageResult> over the Java list. Each accessor also has an n_ callback and a cached
 * delegate, so a managed subclass can override it; those callbacks turn the override's value back
 * into a new Java reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.Bo
{
    [Register("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/ProductResult", DoNotGenerateAcw = true)]
    public class ProductResult : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class once. Each accessor looks up its method here by its
        /// "name.signature" string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/ProductResult", typeof(ProductResult));

        /// <summary>
        /// Delegates for the n_ callbacks. Each is created on first request by its Get...Handler
        /// and reused afterwards.
        /// </summary>
        static Delegate cb_a;
        static Delegate cb_b;
        static Delegate cb_c;
        static Delegate cb_d;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object, as GetObject&lt;ProductResult&gt; does in the n_ methods.
        /// </summary>
        protected ProductResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ProductResult() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists, created from the Java
            // side for a managed subclass, so a second one must not be made.
            if (Handle != IntPtr.Zero)
                return;
            // Creates the Java object for GetType(), so a subclass gets its own Java type. The
            // handle is set before FinishCreateInstance runs the no-argument Java constructor, so
            // callbacks made during construction can find this wrapper.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetAHandler()
        {
            if (cb_a == null)
                cb_a = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_A));
            return cb_a;
        }

        static IntPtr n_A(IntPtr jnienv, IntPtr native__this)
        {
            // Java owns the this reference, hence DoNotTransfer. The managed string goes back to
            // Java as a new Java string.
            var self = Java.Lang.Object.GetObject<ProductResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.A());
        }

        [Register("a", "()Ljava/lang/String;", "GetAHandler")]
        public virtual unsafe string A()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("a.()Ljava/lang/String;", this, null);
            // Reads the Java string into a managed string; TransferLocalRef releases the local
            // reference once it has been read.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetBHandler()
        {
            if (cb_b == null)
                cb_b = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_B));
            return cb_b;
        }

        static IntPtr n_B(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<ProductResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands the managed list back to Java as a local reference to a Java list.
            return JavaList<ImageResult>.ToLocalJniHandle(self.B());
        }

        [Register("b", "()Ljava/util/List;", "GetBHandler")]
        public virtual unsafe IList<ImageResult> B()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("b.()Ljava/util/List;", this, null);
            // The returned list wraps the Java list reference, which TransferLocalRef hands over
            // to it.
            return JavaList<ImageResult>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetCHandler()
        {
            if (cb_c == null)
                cb_c = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_C));
            return cb_c;
        }

        static IntPtr n_C(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<ProductResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.C());
        }

        [Register("c", "()Ljava/lang/String;", "GetCHandler")]
        public virtual unsafe string C()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("c.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetDHandler()
        {
            if (cb_d == null)
                cb_d = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_D));
            return cb_d;
        }

        static IntPtr n_D(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<ProductResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same string path as n_A and n_C.
            return JNIEnv.NewString(self.D());
        }

        [Register("d", "()Ljava/lang/String;", "GetDHandler")]
        public virtual unsafe string D()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("d.()Ljava/lang/String;", this, null);
            // Same conversion as A and C: the Java string becomes a managed string, and its local
            // reference is released.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
