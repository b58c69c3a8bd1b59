// Stand-in for Android.Widget.ListView: a column of rows its adapter makes, as many as its height
// shows; a finger dragging up or down scrolls it, and rows that leave are handed back to the adapter.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class ListView : AbsListView
	{
		const int TouchSlop = 24;
		readonly Observer observer;
		readonly Stack<View> recycled = new Stack<View> ();
		BaseAdapter adapter;
		int offset;
		float lastY, downY;
		bool dragging;

		public ListView (Context context) : base (context)
		{
			observer = new Observer (this);
		}

		public bool VerticalScrollBarEnabled { get; set; } = true;

		public BaseAdapter Adapter {
			get => adapter;
			set {
				adapter?.UnregisterDataSetObserver (observer);
				adapter = value;
				adapter?.RegisterDataSetObserver (observer);
				recycled.Clear ();
				RemoveAllViews ();
				offset = 0;
				RequestLayout ();
			}
		}

		/// <summary>
		/// An Unspecified height gives 0 here, whereas Android's ListView measures its first row
		/// for it.
		/// </summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));

		// The rows from the scroll offset down to the bottom edge, each as high as it asks.
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
				recycled.Push (GetChildAt (i));
			RemoveAllViews ();
			if (adapter == null || Height <= 0)
				return;
			int y = 0;
			for (int position = 0; position < adapter.Count && y - offset < Height; position++) {
				var row = adapter.GetView (position, recycled.Count > 0 ? recycled.Pop () : null, this);
				var lp = row.LayoutParameters;
				// A row without a fixed height takes the list's whole height here, whereas Android
				// measures the row and uses the height it wraps to.
				int height = lp != null && lp.Height >= 0 ? lp.Height : Height;
				if (y + height > offset) {
					AddView (row, lp ?? new LayoutParams (LayoutParams.MatchParent, height));
					row.Measure (MeasureSpec.MakeMeasureSpec (Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (height, MeasureSpecMode.Exactly));
					row.Layout (0, y - offset, Width, y - offset + height);
				} else
					recycled.Push (row);
				y += height;
			}
			if (offset > 0 && y - offset < Height) {
				offset = Math.Max (0, y - Height);
				OnLayout (changed, l, t, r, b);
			}
		}

		public override bool OnInterceptTouchEvent (MotionEvent ev)
		{
			if (ev.Action == MotionEventActions.Down) {
				downY = lastY = ev.GetY ();
				dragging = false;
			} else if (ev.Action == MotionEventActions.Move && Math.Abs (ev.GetY () - downY) > TouchSlop) {
				dragging = true;
				lastY = ev.GetY ();
			}
			return dragging;
		}

		public override bool OnTouchEvent (MotionEvent e)
		{
			if (e.Action == MotionEventActions.Move) {
				offset = Math.Max (0, offset + (int) (lastY - e.GetY ()));
				lastY = e.GetY ();
				Layout (Left, Top, Right, Bottom);
			} else if (e.Action == MotionEventActions.Down)
				lastY = e.GetY ();
			return true;
		}

		class Observer : Android.Database.DataSetObserver
		{
			readonly ListView list;

			public Observer (ListView list) => this.list = list;

			public override void OnChanged ()
			{
				list.offset = 0;
				list.RequestLayout ();
			}
		}
	}
}
