// Stand-in for Android.Graphics.Matrix: a 3x3 transform over SkiaSharp's SKMatrix.
using SkiaSharp;

namespace Android.Graphics
{
	public class Matrix : Java.Lang.Object
	{
		internal SKMatrix SK = SKMatrix.Identity;

		public void Reset () => SK = SKMatrix.Identity;

		// Post: the new transform applies after the current one.
		public bool PostTranslate (float dx, float dy) => Post (SKMatrix.CreateTranslation (dx, dy));
		public bool PostScale (float sx, float sy) => Post (SKMatrix.CreateScale (sx, sy));
		public bool PostRotate (float degrees) => Post (SKMatrix.CreateRotationDegrees (degrees));

		bool Post (SKMatrix m)
		{
			SK = SK.PostConcat (m);
			return true;
		}
	}
}
