// Stand-in for Android.Views.ViewGroup: a view holding child views. It draws them in order,
// translated to their places, and hands a touch to the topmost child under it, in Android's order.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public abstract class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();
		View touchTarget;

		protected ViewGroup (Context context) : base (context) => SetWillNotDraw (true);
		protected ViewGroup (Context context, IAttributeSet attrs) : this (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			SetWillNotDraw (true);
		}

		IViewParent IViewParent.Parent => Parent;

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child) => AddView (child, -1);

		public virtual void AddView (View child, int index)
			=> AddView (child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams ());

		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			// A child that already has a parent throws InvalidOperationException here, where
			// Android throws Java's IllegalStateException.
			if (child.Parent != null)
				throw new InvalidOperationException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			// The params are stored as given here, whereas Android first converts params that fail
			// checkLayoutParams through generateLayoutParams.
			child.LayoutParameters = @params;
			child.Parent = this;
			// An index past the child count appends the child here, where Android throws
			// IndexOutOfBoundsException.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			RequestLayout ();
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view)) {
				view.Parent = null;
				if (touchTarget == view)
					touchTarget = null;
				RequestLayout ();
			}
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
			touchTarget = null;
			RequestLayout ();
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		protected abstract override void OnLayout (bool changed, int l, int t, int r, int b);

		// ---- measuring children ----

		// The spec a child gets from its parent's spec, the room the parent keeps, and the size the
		// child asks for.
		public static int GetChildMeasureSpec (int spec, int padding, int childDimension)
		{
			var specMode = MeasureSpec.GetMode (spec);
			var size = Math.Max (0, MeasureSpec.GetSize (spec) - padding);
			if (childDimension >= 0)
				return MeasureSpec.MakeMeasureSpec (childDimension, MeasureSpecMode.Exactly);
			// Under an Unspecified parent, a MatchParent or WrapContent child gets size 0 here,
			// while current Android passes the parent's remaining size along with that mode.
			if (childDimension == LayoutParams.MatchParent)
				return specMode == MeasureSpecMode.Unspecified ? MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified)
					: MeasureSpec.MakeMeasureSpec (size, specMode);
			return specMode == MeasureSpecMode.Unspecified ? MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified)
				: MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.AtMost);
		}

		protected void MeasureChild (View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
		{
			var lp = child.LayoutParameters;
			child.Measure (GetChildMeasureSpec (parentWidthMeasureSpec, PaddingLeft + PaddingRight, lp.Width),
				GetChildMeasureSpec (parentHeightMeasureSpec, PaddingTop + PaddingBottom, lp.Height));
		}

		// ---- drawing ----

		protected override void DispatchDraw (Canvas canvas)
		{
			foreach (var child in children.ToArray ()) {
				if (child.Visibility != ViewStates.Visible)
					continue;
				canvas.Save ();
				// Only place, scale about the center, clip and scroll are applied here; Android
				// also applies each child's translation, rotation, alpha and pivot.
				canvas.Translate (child.Left, child.Top);
				if (child.ScaleX != 1 || child.ScaleY != 1)
					canvas.SK.Scale (child.ScaleX, child.ScaleY, child.Width / 2f, child.Height / 2f);
				canvas.ClipRect (0, 0, child.Width, child.Height);
				canvas.Translate (-child.ScrollX, -child.ScrollY);
				if (child.SkipsDraw)
					child.DrawChildren (canvas);
				else
					child.Draw (canvas);
				canvas.Restore ();
			}
		}

		// ---- touch ----

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		// A down goes to the topmost visible child under it that takes it; that child then gets the
		// rest of the gesture, in its own coordinates, unless this group intercepts it (the child
		// then gets a cancel). With no such child the group handles the event as a view.
		public override bool DispatchTouchEvent (MotionEvent ev)
		{
			var action = ev.Action;
			if (action == MotionEventActions.Down)
				touchTarget = null;
			// No disallow-intercept flag is kept, so a child cannot stop this group from being
			// asked, as requestDisallowInterceptTouchEvent does on Android.
			bool intercepted = (action == MotionEventActions.Down || touchTarget != null) ? OnInterceptTouchEvent (ev) : true;
			bool handled;
			if (!intercepted && action == MotionEventActions.Down) {
				for (int i = children.Count - 1; i >= 0; i--) {
					var child = children [i];
					if (child.Visibility != ViewStates.Visible || !IsUnder (child, ev))
						continue;
					if (DispatchTo (child, ev, false)) {
						touchTarget = child;
						break;
					}
				}
				handled = touchTarget != null || base.DispatchTouchEvent (ev);
			} else if (touchTarget == null) {
				handled = base.DispatchTouchEvent (ev);
			} else {
				handled = DispatchTo (touchTarget, ev, intercepted);
				if (intercepted)
					touchTarget = null;
			}
			if (action == MotionEventActions.Up || action == MotionEventActions.Cancel)
				touchTarget = null;
			return handled;
		}

		bool IsUnder (View child, MotionEvent ev)
		{
			float x = ev.GetX () + ScrollX - child.Left;
			float y = ev.GetY () + ScrollY - child.Top;
			return x >= 0 && y >= 0 && x < child.Width && y < child.Height;
		}

		bool DispatchTo (View child, MotionEvent ev, bool cancel)
		{
			var e = MotionEvent.Obtain (ev);
			if (cancel)
				e.Action = MotionEventActions.Cancel;
			e.OffsetLocation (ScrollX - child.Left, ScrollY - child.Top);
			return child.DispatchTouchEvent (e);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}
}
