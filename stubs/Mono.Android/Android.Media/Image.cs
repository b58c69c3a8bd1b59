// Stand-in for Android.Media.Image: a camera frame.
namespace Android.Media
{
	public class Image : Java.Lang.Object
	{
	}
}
