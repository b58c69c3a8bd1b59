// Stand-in for Android.Widget.FrameLayout: stacks its children at its top left corner.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent);

		/// <summary>
		/// MatchParent children are not measured again to the frame's final size here, as Android
		/// does when a spec is not exact.
		/// </summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = 0, height = 0;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				MeasureChild (child, widthMeasureSpec, heightMeasureSpec);
				width = Math.Max (width, child.MeasuredWidth);
				height = Math.Max (height, child.MeasuredHeight);
			}
			SetMeasuredDimension (ResolveSize (width + PaddingLeft + PaddingRight, widthMeasureSpec),
				ResolveSize (height + PaddingTop + PaddingBottom, heightMeasureSpec));
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Every child goes to the top-left padding corner here, whereas Android places each
			// one by its layout gravity and margins.
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility != ViewStates.Gone)
					child.Layout (PaddingLeft, PaddingTop, PaddingLeft + child.MeasuredWidth, PaddingTop + child.MeasuredHeight);
			}
		}
	}
}
