// Stand-in for Android.Widget.HorizontalScrollView: shows part of a wider child and scrolls it
// sideways when a finger drags across.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	public class HorizontalScrollView : FrameLayout
	{
		/// <summary>
		/// This is fixed at 24 pixels here, whereas Android reads the slop per device from
		/// ViewConfiguration.
		/// </summary>
		const int TouchSlop = 24;
		float lastX, downX;
		bool dragging;

		public HorizontalScrollView (Context context) : base (context)
		{
		}

		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The child is as wide as it wants to be.
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			var child = GetChildAt (0);
			if (child == null)
				return;
			var lp = child.LayoutParameters;
			child.Measure (MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified),
				GetChildMeasureSpec (heightMeasureSpec, PaddingTop + PaddingBottom, lp.Height));
			// The child is stretched here when it is MatchParent and narrower; Android stretches
			// it only when fillViewport is set, whatever its width param.
			if (child.MeasuredWidth < MeasuredWidth && lp.Width == LayoutParams.MatchParent)
				child.Measure (MeasureSpec.MakeMeasureSpec (MeasuredWidth, MeasureSpecMode.Exactly),
					MeasureSpec.MakeMeasureSpec (child.MeasuredHeight, MeasureSpecMode.Exactly));
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			base.OnLayout (changed, l, t, r, b);
			ScrollTo (ScrollX, 0);
		}

		public void ScrollTo (int x, int y)
		{
			var child = GetChildAt (0);
			int max = child == null ? 0 : Math.Max (0, child.Width - (Width - PaddingLeft - PaddingRight));
			ScrollX = Math.Clamp (x, 0, max);
		}

		public override bool OnInterceptTouchEvent (MotionEvent ev)
		{
			switch (ev.Action) {
			case MotionEventActions.Down:
				downX = lastX = ev.GetX ();
				dragging = false;
				break;
			case MotionEventActions.Move:
				if (Math.Abs (ev.GetX () - downX) > TouchSlop) {
					dragging = true;
					lastX = ev.GetX ();
				}
				break;
			}
			return dragging;
		}

		public override bool OnTouchEvent (MotionEvent e)
		{
			switch (e.Action) {
			case MotionEventActions.Down:
				lastX = e.GetX ();
				break;
			case MotionEventActions.Move:
				ScrollTo (ScrollX + (int) (lastX - e.GetX ()), 0);
				lastX = e.GetX ();
				break;
			case MotionEventActions.Up:
			case MotionEventActions.Cancel:
				dragging = false;
				break;
			}
			return true;
		}
	}
}
