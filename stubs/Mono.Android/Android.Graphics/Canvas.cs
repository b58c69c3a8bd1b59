// Stand-in for Android.Graphics.Canvas: draws into a bitmap, over SkiaSharp's SKCanvas.
using SkiaSharp;

namespace Android.Graphics
{
	public class Canvas : Java.Lang.Object
	{
		internal readonly SKCanvas SK;

		public Canvas (Bitmap bitmap)
		{
			SK = new SKCanvas (bitmap.SK);
		}

		public DrawFilter DrawFilter { get; set; }

		// The paint as drawn: the draw filter's flags cleared and set, as Android applies them.
		SKPaint Filtered (Paint paint)
		{
			var sk = paint?.SK ?? new SKPaint ();
			if (DrawFilter == null)
				return sk;
			var copy = sk.Clone ();
			if ((DrawFilter.Clear & PaintFlags.AntiAlias) != 0)
				copy.IsAntialias = false;
			if ((DrawFilter.Set & PaintFlags.AntiAlias) != 0)
				copy.IsAntialias = true;
			if ((DrawFilter.Set & PaintFlags.FilterBitmap) != 0)
				copy.FilterQuality = SKFilterQuality.Low;
			return copy;
		}

		public int Save () => SK.Save ();
		public void Restore () => SK.Restore ();
		public void Translate (float dx, float dy) => SK.Translate (dx, dy);
		public bool ClipRect (float left, float top, float right, float bottom)
		{
			SK.ClipRect (new SKRect (left, top, right, bottom));
			return !SK.LocalClipBounds.IsEmpty;
		}

		public void DrawColor (Color color) => SK.DrawColor (color.ToSK (), SKBlendMode.SrcOver);

		public void DrawRect (RectF rect, Paint paint) => SK.DrawRect (rect.ToSK (), Filtered (paint));
		public void DrawPath (Path path, Paint paint) => SK.DrawPath (path.SK, Filtered (paint));
		public void DrawText (string text, float x, float y, Paint paint) => SK.DrawText (text ?? "", x, y, Filtered (paint));

		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint)
		{
			if (bitmap?.SK == null)
				return;
			var from = src == null ? new SKRect (0, 0, bitmap.Width, bitmap.Height) : new SKRect (src.Left, src.Top, src.Right, src.Bottom);
			SK.DrawBitmap (bitmap.SK, from, new SKRect (dst.Left, dst.Top, dst.Right, dst.Bottom), Filtered (paint));
		}

		public void DrawBitmap (Bitmap bitmap, Matrix matrix, Paint paint)
		{
			if (bitmap?.SK == null)
				return;
			SK.Save ();
			SK.Concat (ref matrix.SK);
			SK.DrawBitmap (bitmap.SK, 0, 0, Filtered (paint));
			SK.Restore ();
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				SK.Dispose ();
		}
	}
}
