// Stand-in for Android.Graphics.PointF: a point with float coordinates.
namespace Android.Graphics
{
	public class PointF : Java.Lang.Object
	{
	}
}
