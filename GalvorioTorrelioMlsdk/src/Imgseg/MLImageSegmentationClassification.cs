/*
 * Gives a no-argument constructor for the Java class and copies its category codes as C#
 * constants. Each constant's Register attribute carries the Java field name. Because the values
 * are const, they are compiled into every assembly that uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Galvorio.Torrelio.Mlsdk.Imgseg
{
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationClassification", DoNotGenerateAcw = true)]
    public class MLImageSegmentationClassification : global::Java.Lang.Object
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

        protected MLImageSegmentationClassification(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Constructor
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MLImageSegmentationClassification() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when a peer is already bound. Otherwise it allocates
            // the object, binds it, and then runs the Java no-argument constructor, in that order.
            if (Handle != IntPtr.Zero)
                return;

            // The argument pointer is null because the "()V" signature takes no arguments.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// The codes run from 0 to 10 with no gaps or repeats: TypeBackgournd 0, TypeHuman 1,
        /// TypeSky 2, TypeGrass 3, TypeFood 4, TypeCat 5, TypeBuild 6, TypeFlower 7, TypeWater 8,
        /// TypeSand 9, TypeMountain 10. They are declared in name order, not value order.
        /// </summary>
        [global::Android.Runtime.Register("TYPE_BACKGOURND")]
        public const int TypeBackgournd = (int)0;

        [global::Android.Runtime.Register("TYPE_BUILD")]
        public const int TypeBuild = (int)6;

        [global::Android.Runtime.Register("TYPE_CAT")]
        public const int TypeCat = (int)5;

        [global::Android.Runtime.Register("TYPE_FLOWER")]
        public const int TypeFlower = (int)7;

        [global::Android.Runtime.Register("TYPE_FOOD")]
        public const int TypeFood = (int)4;

        [global::Android.Runtime.Register("TYPE_GRASS")]
        public const int TypeGrass = (int)3;

        [global::Android.Runtime.Register("TYPE_HUMAN")]
        public const int TypeHuman = (int)1;

        [global::Android.Runtime.Register("TYPE_MOUNTAIN")]
        public const int TypeMountain = (int)10;

        [global::Android.Runtime.Register("TYPE_SAND")]
        public const int TypeSand = (int)9;

        [global::Android.Runtime.Register("TYPE_SKY")]
        public const int TypeSky = (int)2;

        [global::Android.Runtime.Register("TYPE_WATER")]
        public const int TypeWater = (int)8;

        /// <summary>
        /// Binds this wrapper to the Java class by name; the constructor and the class handle
        /// properties use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationClassification", typeof(MLImageSegmentationClassification));
    }
}
