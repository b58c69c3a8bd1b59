/*
 * Wraps a Java response object with two string accessors, A and B, and one list accessor, C, whose
 * items are SnapShopResult wrappers. Each accessor calls the Java method of the same lowercase
 * name through _members and turns the returned local reference into a managed value. Each accessor
 * also has an n_ callback, reached through a delegate cached on first use, so a managed subclass
 * can override it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.Bo
{
    [Register("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/SnapShopResponse", DoNotGenerateAcw = true)]
    public class SnapShopResponse : Java.Lang.Object
    {
        /// <summary>
        /// Java class lookup shared by all accessors; the "name.signature" strings below must match
        /// the Java declarations.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/bo/SnapShopResponse", typeof(SnapShopResponse));

        /// <summary>
        /// Filled on first request by the matching Get...Handler and reused afterwards.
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
        /// Wraps an existing Java object, as GetObject&lt;SnapShopResponse&gt; does in the n_
        /// callbacks.
        /// </summary>
        protected SnapShopResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SnapShopResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side created this object for a managed
            // subclass, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            // The handle must be set before FinishCreateInstance runs the Java constructor, so
            // that any callback made during construction finds this wrapper.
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
            var self = Java.Lang.Object.GetObject<SnapShopResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's string is returned to Java as a new Java string.
            return JNIEnv.NewString(self.A());
        }

        [Register("a", "()Ljava/lang/String;", "GetAHandler")]
        public virtual unsafe string A()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("a.()Ljava/lang/String;", this, null);
            // TransferLocalRef releases the local reference after the string has been read.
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
            var self = Java.Lang.Object.GetObject<SnapShopResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same path as n_A, for the Java method b.
            return JNIEnv.NewString(self.B());
        }

        [Register("b", "()Ljava/lang/String;", "GetBHandler")]
        public virtual unsafe string B()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("b.()Ljava/lang/String;", this, null);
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
            var self = Java.Lang.Object.GetObject<SnapShopResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the override's managed list into a local reference to a Java list for the
            // caller.
            return JavaList<SnapShopResult>.ToLocalJniHandle(self.C());
        }

        [Register("c", "()Ljava/util/List;", "GetCHandler")]
        public virtual unsafe IList<SnapShopResult> C()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("c.()Ljava/util/List;", this, null);
            // Wraps the returned Java list as an IList<SnapShopResult>; the wrapper takes
            // ownership of the local reference.
            return JavaList<SnapShopResult>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
