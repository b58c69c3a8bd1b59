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

		// Told each text drawn, for a host that reads what a view shows.
		public System.Action<string> TextDrawn { get; set; }

		// Draws with the paint as Android applies it: the draw filter's flags cleared and set.
		void With (Paint paint, System.Action<SKPaint> draw)
		{
			if (DrawFilter == null && paint != null) {
				draw (paint.SK);
				return;
			}
			using var sk = paint?.SK.Clone () ?? new SKPaint ();
			// Only the AntiAlias bit is honoured when cleared, and only AntiAlias and FilterBitmap
			// when set, unlike Android, which applies every flag bit, Dither included.
			if (DrawFilter != null) {
				if ((DrawFilter.Clear & PaintFlags.AntiAlias) != 0)
					sk.IsAntialias = false;
				if ((DrawFilter.Set & PaintFlags.AntiAlias) != 0)
					sk.IsAntialias = true;
				if ((DrawFilter.Set & PaintFlags.FilterBitmap) != 0)
					sk.FilterQuality = SKFilterQuality.Low;
			}
			draw (sk);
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

		public void DrawRect (RectF rect, Paint paint) => With (paint, p => SK.DrawRect (rect.ToSK (), p));
		public void DrawPath (Path path, Paint paint) => With (paint, p => SK.DrawPath (path.SK, p));
		public void DrawText (string text, float x, float y, Paint paint)
		{
			TextDrawn?.Invoke (text);
			// Null text draws nothing in this stub, unlike Android, which throws.
			With (paint, p => SK.DrawText (text ?? "", x, y, p));
		}

		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint)
		{
			// A null or recycled bitmap is skipped silently, unlike Android, which throws for
			// both.
			if (bitmap?.SK == null)
				return;
			var from = src == null ? new SKRect (0, 0, bitmap.Width, bitmap.Height) : new SKRect (src.Left, src.Top, src.Right, src.Bottom);
			With (paint, p => SK.DrawBitmap (bitmap.SK, from, new SKRect (dst.Left, dst.Top, dst.Right, dst.Bottom), p));
		}

		public void DrawBitmap (Bitmap bitmap, Matrix matrix, Paint paint)
		{
			if (bitmap?.SK == null)
				return;
			SK.Save ();
			SK.Concat (ref matrix.SK);
			With (paint, p => SK.DrawBitmap (bitmap.SK, 0, 0, p));
			SK.Restore ();
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				SK.Dispose ();
		}
	}
}
