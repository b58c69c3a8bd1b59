// Stand-in for Android.Widget.Switch: an on/off switch, drawn as a track with its thumb at the
// side it is on.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Widget
{
	public class Switch : CompoundButton
	{
		public Switch (Context context) : base (context)
		{
		}

		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);
			float h = Math.Min (Height, Width / 2f), top = (Height - h) / 2, left = Width - 2 * h;
			var paint = new Paint { AntiAlias = true, Color = new Color (unchecked ((int) (Checked ? 0xff4caf50 : 0xffbdbdbd))) };
			canvas.DrawRect (new RectF (left, top + h / 4, Width, top + 3 * h / 4), paint);
			paint.Color = Color.White;
			float thumb = Checked ? Width - h : left;
			canvas.DrawRect (new RectF (thumb, top, thumb + h, top + h), paint);
		}
	}
}
