/*
 * Gives C# a handle on the Java AccountAuthResultCode class. It declares no methods of its own, so
 * everything it offers comes from the base type. Because it is sealed, it has no managed override
 * path and needs no callback handlers.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Galvorio.Torrelio.Support.Account.Result
{
    [Register("com/galvorio/torrelio/support/account/result/AccountAuthResultCode", DoNotGenerateAcw = true)]
    public sealed class AccountAuthResultCode : Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResultCode
    {
        /// <summary>
        /// Lookup table tying this managed type to the Java class; the constructor uses it to
        /// create the Java instance.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/support/account/result/AccountAuthResultCode", typeof(AccountAuthResultCode));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so only this assembly can wrap an existing Java reference in this type.
        /// </summary>
        internal AccountAuthResultCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AccountAuthResultCode() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already attached; otherwise the three calls
            // below allocate the Java object, adopt its reference and run its constructor.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
