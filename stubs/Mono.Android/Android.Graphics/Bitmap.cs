// Stand-in for Android.Graphics.Bitmap: a picture in memory, over SkiaSharp's SKBitmap.
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
	public class Bitmap : Java.Lang.Object
	{
		internal SKBitmap SK;

		public enum CompressFormat { Jpeg, Png }

		public enum Config { Alpha8, Rgb565, Argb4444, Argb8888 }

		internal Bitmap (SKBitmap bitmap)
		{
			SK = bitmap;
		}

		public int Width => SK?.Width ?? 0;
		public int Height => SK?.Height ?? 0;
		public bool IsRecycled => SK == null;

		public void Recycle ()
		{
			SK?.Dispose ();
			SK = null;
		}

		public static Bitmap CreateBitmap (Bitmap source) => new Bitmap (source.SK.Copy ());

		// Every config is held as 32-bit premultiplied colour; only the pixels' size differs on Android.
		public static Bitmap CreateBitmap (int width, int height, Config config)
			=> new Bitmap (new SKBitmap (width, height, SKColorType.Rgba8888, SKAlphaType.Premul));

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			var skFormat = format == CompressFormat.Jpeg ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Png;
			using (var data = SK.Encode (skFormat, quality)) {
				if (data == null)
					return false;
				data.SaveTo (stream);
			}
			return true;
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				Recycle ();
		}
	}
}
