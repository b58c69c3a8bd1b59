// Stand-in for Android.Graphics.Rect: a rectangle with int coordinates.
namespace Android.Graphics
{
	/// <summary>
	/// Equality here is by reference; Android's Rect equals compares the four sides.
	/// </summary>
	public class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;

		public Rect ()
		{
		}

		public Rect (int left, int top, int right, int bottom)
		{
			Set (left, top, right, bottom);
		}

		public void Set (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public int CenterX () => (Left + Right) >> 1;
		public int CenterY () => (Top + Bottom) >> 1;
		public bool IsEmpty => Left >= Right || Top >= Bottom;

		public void Union (Rect r)
		{
			if (r.IsEmpty)
				return;
			if (IsEmpty) {
				Set (r.Left, r.Top, r.Right, r.Bottom);
				return;
			}
			Set (System.Math.Min (Left, r.Left), System.Math.Min (Top, r.Top), System.Math.Max (Right, r.Right), System.Math.Max (Bottom, r.Bottom));
		}

		public override string ToString () => $"Rect({Left}, {Top} - {Right}, {Bottom})";
	}
}
