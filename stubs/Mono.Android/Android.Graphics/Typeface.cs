// Stand-in for Android.Graphics.Typeface: a font face over SkiaSharp's SKTypeface.
using SkiaSharp;

namespace Android.Graphics
{
	public class Typeface : Java.Lang.Object
	{
		internal readonly SKTypeface SK;

		Typeface (SKTypeface typeface)
		{
			SK = typeface ?? SKTypeface.Default;
		}

		public static Typeface Default { get; } = new Typeface (SKTypeface.Default);

		public static Typeface CreateFromFile (Java.IO.File file) => CreateFromFile (file?.Path);

		// Android throws when the file is no font.
		public static Typeface CreateFromFile (string path)
			=> new Typeface (SKTypeface.FromFile (path) ?? throw new System.Exception ("Font asset not found " + path));
	}
}
