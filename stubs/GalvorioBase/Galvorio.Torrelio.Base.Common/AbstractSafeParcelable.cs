// Stand-in for Galvorio.Torrelio.Base.Common.AbstractSafeParcelable: the base of the SDK's Parcelable data classes.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Base.Common
{
	public abstract class AbstractSafeParcelable : Java.Lang.Object
	{
		protected AbstractSafeParcelable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract void WriteToParcel (global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags);
	}
}
