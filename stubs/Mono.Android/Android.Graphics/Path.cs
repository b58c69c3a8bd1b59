// Stand-in for Android.Graphics.Path: a drawable outline over SkiaSharp's SKPath.
using SkiaSharp;

namespace Android.Graphics
{
	/// <summary>
	/// Few of Android's Path operations exist here; LineTo, QuadTo and Close are absent.
	/// </summary>
	public class Path : Java.Lang.Object
	{
		internal readonly SKPath SK = new SKPath ();

		public enum Direction { Cw, Ccw }

		public void MoveTo (float x, float y) => SK.MoveTo (x, y);
		public void CubicTo (float x1, float y1, float x2, float y2, float x3, float y3) => SK.CubicTo (x1, y1, x2, y2, x3, y3);
		public void Rewind () => SK.Rewind ();
		public bool IsEmpty => SK.IsEmpty;

		public void AddRoundRect (RectF rect, float rx, float ry, Direction dir)
			=> SK.AddRoundRect (rect.ToSK (), rx, ry, dir == Direction.Cw ? SKPathDirection.Clockwise : SKPathDirection.CounterClockwise);

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				SK.Dispose ();
		}
	}
}
