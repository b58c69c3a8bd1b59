// Stand-in for Android.Widget.ScrollView: shows part of a taller child and scrolls it up and down
// when a finger drags across.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class ScrollView : FrameLayout
	{
		/// <summary>
		/// This is fixed at 24 pixels here, whereas Android reads the slop per device from
		/// ViewConfiguration.
		/// </summary>
		const int TouchSlop = 24;
		float lastY, downY;
		bool dragging;

		public ScrollView (Context context) : base (context)
		{
		}

		// The child is as tall as it wants to be.
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			var child = GetChildAt (0);
			if (child != null)
				child.Measure (GetChildMeasureSpec (widthMeasureSpec, PaddingLeft + PaddingRight, child.LayoutParameters.Width),
					MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified));
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			base.OnLayout (changed, l, t, r, b);
			ScrollTo (0, ScrollY);
		}

		public void ScrollTo (int x, int y)
		{
			var child = GetChildAt (0);
			int max = child == null ? 0 : Math.Max (0, child.Height - (Height - PaddingTop - PaddingBottom));
			ScrollY = Math.Clamp (y, 0, max);
		}

		public override bool OnInterceptTouchEvent (MotionEvent ev)
		{
			switch (ev.Action) {
			case MotionEventActions.Down:
				downY = lastY = ev.GetY ();
				dragging = false;
				break;
			case MotionEventActions.Move:
				if (Math.Abs (ev.GetY () - downY) > TouchSlop) {
					dragging = true;
					lastY = ev.GetY ();
				}
				break;
			}
			return dragging;
		}

		public override bool OnTouchEvent (MotionEvent e)
		{
			switch (e.Action) {
			case MotionEventActions.Down:
				lastY = e.GetY ();
				break;
			case MotionEventActions.Move:
				ScrollTo (0, ScrollY + (int) (lastY - e.GetY ()));
				lastY = e.GetY ();
				break;
			// Lifting the finger stops the scroll at once here, whereas Android flings on with the
			// finger's velocity.
			case MotionEventActions.Up:
			case MotionEventActions.Cancel:
				dragging = false;
				break;
			}
			return true;
		}
	}
}
