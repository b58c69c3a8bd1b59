// Stand-in for Android.OS.ParcelableWriteFlags: flags of IParcelable.WriteToParcel.
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
	}
}
