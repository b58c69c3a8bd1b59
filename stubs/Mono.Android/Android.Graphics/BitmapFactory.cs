// Stand-in for Android.Graphics.BitmapFactory: decodes PNG, JPEG and other pictures with SkiaSharp.
using SkiaSharp;

namespace Android.Graphics
{
	public class BitmapFactory : Java.Lang.Object
	{
		// Like Android, null when the data is no picture.
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			var bytes = new byte [length];
			System.Array.Copy (data, offset, bytes, 0, length);
			var bitmap = SKBitmap.Decode (bytes);
			return bitmap == null ? null : new Bitmap (bitmap);
		}

		// The app ships no drawable resources here, so a resource id decodes to nothing.
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) => null;
	}
}
