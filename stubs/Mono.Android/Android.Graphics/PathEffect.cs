// Stand-in for Android.Graphics.PathEffect: how a paint's strokes are shaped, over SKPathEffect.
using SkiaSharp;

namespace Android.Graphics
{
	public class PathEffect : Java.Lang.Object
	{
		internal SKPathEffect SK;
	}
}
