// Stand-in for Android.Widget.LinearLayout: lines its children up in a row or a column; room left
// over is shared out by the children's weights.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		/// <summary>
		/// The attributes are ignored here; Android reads orientation, weightSum, gravity and the
		/// like from them.
		/// </summary>
		public LinearLayout (Context context, IAttributeSet attrs) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Setting this does not request a layout here, whereas Android's setOrientation does.
		/// </summary>
		public Orientation Orientation { get; set; } = Orientation.Horizontal;

		// Not above 0: the sum of the children's weights.
		public float WeightSum { get; set; } = -1;

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams ()
			=> Orientation == Orientation.Horizontal ? new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
			: new LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

		/// <summary>
		/// Params of another class give zero margins and zero weight here; Android converts them
		/// when the child is added and copies the margins from MarginLayoutParams.
		/// </summary>
		static LayoutParams Params (View child) => child.LayoutParameters as LayoutParams ?? new LayoutParams (child.LayoutParameters.Width, child.LayoutParameters.Height);

		// Children first take what they ask for along the line; the rest of the room, when the
		// line's size is known, goes to weighted children by weight.
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			bool horizontal = Orientation == Orientation.Horizontal;
			int mainSpec = horizontal ? widthMeasureSpec : heightMeasureSpec;
			int crossSpec = horizontal ? heightMeasureSpec : widthMeasureSpec;
			int mainPadding = horizontal ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom;
			int crossPadding = horizontal ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight;
			int used = 0, cross = 0;
			float totalWeight = 0;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				var lp = Params (child);
				int margins = horizontal ? lp.LeftMargin + lp.RightMargin : lp.TopMargin + lp.BottomMargin;
				totalWeight += lp.Weight;
				if (lp.Weight > 0 && (horizontal ? lp.Width : lp.Height) == 0 && MeasureSpec.GetMode (mainSpec) == MeasureSpecMode.Exactly) {
					used += margins;
					continue;
				}
				MeasureLine (child, lp, horizontal, mainSpec, crossSpec, mainPadding + used, crossPadding);
				used += (horizontal ? child.MeasuredWidth : child.MeasuredHeight) + margins;
				cross = Math.Max (cross, CrossSize (child, lp, horizontal));
			}
			int mainSize = MeasureSpec.GetMode (mainSpec) == MeasureSpecMode.Unspecified ? used + mainPadding : MeasureSpec.GetSize (mainSpec);
			int remaining = mainSize - mainPadding - used;
			if (totalWeight > 0 && MeasureSpec.GetMode (mainSpec) != MeasureSpecMode.Unspecified) {
				float weightSum = WeightSum > 0 ? WeightSum : totalWeight;
				for (int i = 0; i < ChildCount; i++) {
					var child = GetChildAt (i);
					var lp = Params (child);
					if (child.Visibility == ViewStates.Gone || lp.Weight <= 0)
						continue;
					int share = (int) (remaining * lp.Weight / weightSum);
					remaining -= share;
					weightSum -= lp.Weight;
					bool measuredBefore = (horizontal ? lp.Width : lp.Height) != 0 || MeasureSpec.GetMode (mainSpec) != MeasureSpecMode.Exactly;
					int size = Math.Max (0, (measuredBefore ? (horizontal ? child.MeasuredWidth : child.MeasuredHeight) : 0) + share);
					int crossChildSpec = GetChildMeasureSpec (crossSpec, crossPadding + (horizontal ? lp.TopMargin + lp.BottomMargin : lp.LeftMargin + lp.RightMargin), horizontal ? lp.Height : lp.Width);
					int mainChildSpec = MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.Exactly);
					if (horizontal)
						child.Measure (mainChildSpec, crossChildSpec);
					else
						child.Measure (crossChildSpec, mainChildSpec);
					cross = Math.Max (cross, CrossSize (child, lp, horizontal));
				}
				used = mainSize - mainPadding;
			}
			// Children that are MatchParent across are not measured again to the final cross size
			// here; Android does that when the cross spec is not exact.
			int width = horizontal ? ResolveSize (used + mainPadding, widthMeasureSpec) : ResolveSize (cross + crossPadding, widthMeasureSpec);
			int height = horizontal ? ResolveSize (cross + crossPadding, heightMeasureSpec) : ResolveSize (used + mainPadding, heightMeasureSpec);
			SetMeasuredDimension (width, height);
		}

		void MeasureLine (View child, LayoutParams lp, bool horizontal, int mainSpec, int crossSpec, int mainUsed, int crossPadding)
		{
			int w = GetChildMeasureSpec (horizontal ? mainSpec : crossSpec, (horizontal ? mainUsed : crossPadding) + lp.LeftMargin + lp.RightMargin, lp.Width);
			int h = GetChildMeasureSpec (horizontal ? crossSpec : mainSpec, (horizontal ? crossPadding : mainUsed) + lp.TopMargin + lp.BottomMargin, lp.Height);
			child.Measure (w, h);
		}

		static int CrossSize (View child, LayoutParams lp, bool horizontal)
			=> horizontal ? child.MeasuredHeight + lp.TopMargin + lp.BottomMargin : child.MeasuredWidth + lp.LeftMargin + lp.RightMargin;

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			bool horizontal = Orientation == Orientation.Horizontal;
			int pos = horizontal ? PaddingLeft : PaddingTop;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				var lp = Params (child);
				// Children sit at the top or left edge here; Android also honours the layout's
				// gravity and each child's layout gravity.
				if (horizontal) {
					pos += lp.LeftMargin;
					int top = PaddingTop + lp.TopMargin;
					child.Layout (pos, top, pos + child.MeasuredWidth, top + child.MeasuredHeight);
					pos += child.MeasuredWidth + lp.RightMargin;
				} else {
					pos += lp.TopMargin;
					int left = PaddingLeft + lp.LeftMargin;
					child.Layout (left, pos, left + child.MeasuredWidth, pos + child.MeasuredHeight);
					pos += child.MeasuredHeight + lp.BottomMargin;
				}
			}
		}

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
		}
	}
}
