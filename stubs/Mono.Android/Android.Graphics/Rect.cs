// Stand-in for Android.Graphics.Rect: a rectangle with int coordinates.
namespace Android.Graphics
{
	public class Rect : Java.Lang.Object
	{
	}
}
