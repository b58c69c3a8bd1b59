/*
 * Wraps a Java result object whose accessors return a BoxResult wrapper (A), a string (B) and a
 * list of ProductResult wrappers (C). That list links this type to the ProductResult binding
 * above. Every accessor makes a virtual Java call through _members, and each has an n_ callback
 * with a lazily cached delegate, so a managed subclass can override it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.Bo
{
    [Register("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/SnapShopResult", DoNotGenerateAcw = true)]
    public class SnapShopResult : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class once. The accessors find their methods here by their
        /// "name.signature" strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/SnapShopResult", typeof(SnapShopResult));

        /// <summary>
        /// Delegates for the three n_ callbacks. Each is created when first requested and then
        /// reused.
        /// </summary>
        static Delegate cb_a;
        static Delegate cb_b;
        static Delegate cb_c;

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
        /// Used when an existing Java object is wrapped, for example by
        /// GetObject&lt;SnapShopResult&gt; in the callbacks.
        /// </summary>
        protected SnapShopResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SnapShopResult() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, so constructing must stop
            // here.
            if (Handle != IntPtr.Zero)
                return;
            // Creates the Java object for the runtime type, takes ownership of its local
            // reference, and then runs the no-argument Java constructor; the handle must be in
            // place before that constructor runs.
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
            var self = Java.Lang.Object.GetObject<SnapShopResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The BoxResult from the override goes back to Java as a new local reference to its
            // Java object.
            return JNIEnv.ToLocalJniHandle(self.A());
        }

        [Register("a", "()Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/BoxResult;", "GetAHandler")]
        public virtual unsafe BoxResult A()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("a.()Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/BoxResult;", this, null);
            // Wraps the returned Java object as a BoxResult, taking ownership of the local
            // reference.
            return Java.Lang.Object.GetObject<BoxResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetBHandler()
        {
            if (cb_b == null)
                cb_b = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_B));
            return cb_b;
        }

        static IntPtr n_B(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SnapShopResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.B());
        }

        [Register("b", "()Ljava/lang/String;", "GetBHandler")]
        public virtual unsafe string B()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("b.()Ljava/lang/String;", this, null);
            // Reads the Java string into a managed string and releases the local reference.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetCHandler()
        {
            if (cb_c == null)
                cb_c = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_C));
            return cb_c;
        }

        static IntPtr n_C(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SnapShopResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the override's list into a local reference to a Java list.
            return JavaList<ProductResult>.ToLocalJniHandle(self.C());
        }

        [Register("c", "()Ljava/util/List;", "GetCHandler")]
        public virtual unsafe IList<ProductResult> C()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("c.()Ljava/util/List;", this, null);
            // The returned IList wraps the Java list. TransferLocalRef passes the reference to
            // that wrapper, whose items are ProductResult wrappers.
            return JavaList<ProductResult>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
