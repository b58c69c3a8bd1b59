// Stand-in for Android.Graphics.Point: a point with int coordinates.
namespace Android.Graphics
{
	public class Point : Java.Lang.Object
	{
		public int X, Y;

		public Point ()
		{
		}

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}
	}
}
