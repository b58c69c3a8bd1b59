// Stand-in for Android.Graphics.Matrix: a 3x3 transform.
namespace Android.Graphics
{
	public class Matrix : Java.Lang.Object
	{
	}
}
