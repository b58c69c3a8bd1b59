// Stand-in for Android.Graphics.PaintFlags: a paint's flag bits.
using System;

namespace Android.Graphics
{
	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		FilterBitmap = 2,
		Dither = 4,
	}
}
