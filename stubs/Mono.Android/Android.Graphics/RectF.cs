// Stand-in for Android.Graphics.RectF: a rectangle with float coordinates.
using SkiaSharp;

namespace Android.Graphics
{
	/// <summary>
	/// Equality here is by reference; Android's RectF equals compares the four sides.
	/// </summary>
	public class RectF : Java.Lang.Object
	{
		public float Left, Top, Right, Bottom;

		public RectF ()
		{
		}

		public RectF (float left, float top, float right, float bottom)
		{
			Set (left, top, right, bottom);
		}

		public void Set (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public void Inset (float dx, float dy)
		{
			Left += dx;
			Top += dy;
			Right -= dx;
			Bottom -= dy;
		}

		public float Width () => Right - Left;
		public float Height () => Bottom - Top;

		internal SKRect ToSK () => new SKRect (Left, Top, Right, Bottom);
	}
}
