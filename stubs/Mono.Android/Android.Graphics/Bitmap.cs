// Stand-in for Android.Graphics.Bitmap: a picture in memory.
namespace Android.Graphics
{
	public class Bitmap : Java.Lang.Object
	{
	}
}
