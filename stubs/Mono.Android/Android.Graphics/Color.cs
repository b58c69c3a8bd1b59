// Stand-in for Android.Graphics.Color: a colour as one ARGB int.
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b, int a = 255)
		{
			argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		/// <summary>
		/// Only alpha is a property here; Xamarin.Android's Color also has R, G and B properties.
		/// </summary>
		public byte A {
			get => (byte) (argb >> 24);
			set => argb = (argb & 0x00ffffff) | value << 24;
		}

		internal SKColor ToSK () => new SKColor ((uint) argb);

		public static int GetRedComponent (int color) => (color >> 16) & 0xff;
		public static int GetGreenComponent (int color) => (color >> 8) & 0xff;
		public static int GetBlueComponent (int color) => color & 0xff;

		public static explicit operator int (Color color) => color.argb;

		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Transparent => new Color (0);
		public static Color DeepSkyBlue => new Color (unchecked ((int) 0xff00bfff));

		public override string ToString () => $"#{(uint) argb:x8}";
	}
}
