/*
 * Gives a no-argument constructor for the Java class and copies four of its int codes as C#
 * constants. The Register attribute on each constant records its Java field name. Because the
 * values are const, they are fixed into any assembly that uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Galvorio.Torrelio.Mlsdk.Imgseg
{
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationScene", DoNotGenerateAcw = true)]
    public class MLImageSegmentationScene : global::Java.Lang.Object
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

        protected MLImageSegmentationScene(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Constructor
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MLImageSegmentationScene() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer that is already bound is kept. Otherwise the Java object is allocated and
            // bound before its constructor runs, so callbacks during construction can find this
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// Four distinct codes, 0 to 3: All 0, MaskOnly 1, ForegroundOnly 2, GrayscaleOnly 3. They
        /// are declared in name order, so the numeric order has to be read from the values.
        /// </summary>
        [global::Android.Runtime.Register("ALL")]
        public const int All = (int)0;

        [global::Android.Runtime.Register("FOREGROUND_ONLY")]
        public const int ForegroundOnly = (int)2;

        [global::Android.Runtime.Register("GRAYSCALE_ONLY")]
        public const int GrayscaleOnly = (int)3;

        [global::Android.Runtime.Register("MASK_ONLY")]
        public const int MaskOnly = (int)1;

        /// <summary>
        /// The per-class lookup table keyed by the Java class name; it is static and shared by all
        /// instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationScene", typeof(MLImageSegmentationScene));
    }
}
