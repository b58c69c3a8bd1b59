// Stand-in for Android.Graphics.Paint: how to draw (colour, stroke, text), over SkiaSharp's SKPaint.
using SkiaSharp;

namespace Android.Graphics
{
	/// <summary>
	/// No flags are held here: there is no Flags property or Paint(PaintFlags) constructor as in
	/// Xamarin.Android.
	/// </summary>
	public class Paint : Java.Lang.Object
	{
		internal readonly SKPaint SK = new SKPaint { TextSize = 12 };
		Typeface typeface;
		PathEffect pathEffect;

		public enum Align { Left, Center, Right }
		public enum Cap { Butt, Round, Square }
		public enum Join { Miter, Round, Bevel }
		public enum Style { Fill, Stroke, FillAndStroke }

		public class FontMetrics : Java.Lang.Object
		{
			public float Ascent, Bottom, Descent, Leading, Top;
		}

		public bool AntiAlias { get => SK.IsAntialias; set => SK.IsAntialias = value; }
		public bool Dither { get => SK.IsDither; set => SK.IsDither = value; }
		public Color Color { get => new Color ((int) (uint) SK.Color); set => SK.Color = value.ToSK (); }
		public int Alpha { get => SK.Color.Alpha; set => SK.Color = SK.Color.WithAlpha ((byte) value); }
		public float TextSize { get => SK.TextSize; set => SK.TextSize = value; }
		public float StrokeWidth { get => SK.StrokeWidth; set => SK.StrokeWidth = value; }

		public Align TextAlign {
			get => (Align) (int) SK.TextAlign;
			set => SK.TextAlign = value == Align.Left ? SKTextAlign.Left : value == Align.Center ? SKTextAlign.Center : SKTextAlign.Right;
		}

		public Cap StrokeCap {
			get => (Cap) (int) SK.StrokeCap;
			set => SK.StrokeCap = value == Cap.Butt ? SKStrokeCap.Butt : value == Cap.Round ? SKStrokeCap.Round : SKStrokeCap.Square;
		}

		public Join StrokeJoin {
			get => (Join) (int) SK.StrokeJoin;
			set => SK.StrokeJoin = value == Join.Miter ? SKStrokeJoin.Miter : value == Join.Round ? SKStrokeJoin.Round : SKStrokeJoin.Bevel;
		}

		public void SetStyle (Style style)
			=> SK.Style = style == Style.Fill ? SKPaintStyle.Fill : style == Style.Stroke ? SKPaintStyle.Stroke : SKPaintStyle.StrokeAndFill;

		public Typeface SetTypeface (Typeface value)
		{
			typeface = value;
			SK.Typeface = value?.SK;
			return value;
		}

		public PathEffect SetPathEffect (PathEffect effect)
		{
			pathEffect = effect;
			SK.PathEffect = effect?.SK;
			return effect;
		}

		public FontMetrics GetFontMetrics ()
		{
			var m = SK.FontMetrics;
			return new FontMetrics { Ascent = m.Ascent, Bottom = m.Bottom, Descent = m.Descent, Leading = m.Leading, Top = m.Top };
		}

		/// <summary>
		/// Null text measures 0 here, unlike Android, which throws IllegalArgumentException.
		/// </summary>
		public float MeasureText (string text) => string.IsNullOrEmpty (text) ? 0 : SK.MeasureText (text);

		public float MeasureText (string text, int start, int end) => MeasureText (text.Substring (start, end - start));

		// The advance of each UTF-16 unit; a surrogate pair's width goes to its first unit.
		public int GetTextWidths (string text, float [] widths)
		{
			for (int i = 0; i < text.Length; i++) {
				if (char.IsHighSurrogate (text [i]) && i + 1 < text.Length) {
					widths [i] = SK.MeasureText (text.Substring (i, 2));
					widths [++i] = 0;
				} else
					widths [i] = SK.MeasureText (text [i].ToString ());
			}
			return text.Length;
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				SK.Dispose ();
		}
	}
}
