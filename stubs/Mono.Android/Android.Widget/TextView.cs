// Stand-in for Android.Widget.TextView: a view showing a line of text.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	/// <summary>
	/// Draws the text, or the hint when the text is empty, on one unwrapped line in the text color,
	/// and SetSingleLine only records its flag, whereas Android's TextView wraps text over lines
	/// and draws the hint in its own hint color.
	/// </summary>
	public class TextView : View
	{
		readonly Paint paint = new Paint { AntiAlias = true };
		string text = "";

		public TextView (Context context) : base (context)
		{
			TextSize = 14;
			paint.Color = Color.Black;
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Text {
			get => text;
			set {
				text = value ?? "";
				RequestLayout ();
			}
		}

		public string Hint { get; set; }
		public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
		public new TextAlignment TextAlignment { get; set; } = TextAlignment.Gravity;
		public bool SingleLine { get; private set; }

		// Set in sp, read in pixels, as on Android.
		public float TextSize {
			get => paint.TextSize;
			set {
				paint.TextSize = value * (Context?.Resources.DisplayMetrics.ScaledDensity ?? 1);
				RequestLayout ();
			}
		}

		public void SetTextColor (Color color) => paint.Color = color;

		public void SetSingleLine (bool singleLine) => SingleLine = singleLine;

		string Shown => text.Length > 0 ? text : Hint ?? "";

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			var m = paint.GetFontMetrics ();
			SetMeasuredDimension (ResolveSize ((int) Math.Ceiling (paint.MeasureText (Shown)) + PaddingLeft + PaddingRight, widthMeasureSpec),
				ResolveSize ((int) Math.Ceiling (m.Descent - m.Ascent) + PaddingTop + PaddingBottom, heightMeasureSpec));
		}

		protected override void OnDraw (Canvas canvas)
		{
			var m = paint.GetFontMetrics ();
			float width = paint.MeasureText (Shown), inner = Width - PaddingLeft - PaddingRight, lineHeight = m.Descent - m.Ascent;
			var horizontal = (GravityFlags) ((int) Gravity & 0x07);
			var vertical = (GravityFlags) ((int) Gravity & 0x70);
			bool centered = TextAlignment == TextAlignment.Center || horizontal == GravityFlags.CenterHorizontal;
			bool right = TextAlignment == TextAlignment.ViewEnd || TextAlignment == TextAlignment.TextEnd || horizontal == GravityFlags.Right;
			float x = PaddingLeft + (centered ? (inner - width) / 2 : right ? inner - width : 0);
			float y = PaddingTop + (vertical == GravityFlags.CenterVertical ? (Height - PaddingTop - PaddingBottom - lineHeight) / 2
				: vertical == GravityFlags.Bottom ? Height - PaddingTop - PaddingBottom - lineHeight : 0) - m.Ascent;
			paint.TextAlign = Paint.Align.Left;
			canvas.DrawText (Shown, x, y, paint);
		}
	}
}
