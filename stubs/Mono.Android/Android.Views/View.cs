// Stand-in for Android.Views.View: a rectangle of the screen that measures, lays out, draws itself
// and handles touches in Android's order. Drawing goes to a SkiaSharp canvas; nothing shows on a
// screen, and Invalidate has nothing to redraw.
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		internal const int LongPressTimeout = 500;

		ViewStates visibility;
		Color? background;
		bool willNotDraw;
		bool pressed, longPressPerformed;
		long downTime;
		int measuredWidth, measuredHeight;
		IOnTouchListener touchListener;
		EventHandler click;
		EventHandler<LongClickEventArgs> longClick;
		Bitmap drawingCache;

		// The window a root view stands for: its place on the screen and its token.
		internal WindowManagerLayoutParams WindowParams;

		public View (Context context)
		{
			Context = context;
		}

		/// <summary>
		/// The attribute set is ignored here, as are the style arguments in the overloads below;
		/// Android reads padding, background and more from them.
		/// </summary>
		public View (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; }
		public IViewParent Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public bool Clickable { get; set; }
		public bool LongClickable { get; set; }

		public ViewStates Visibility {
			get => visibility;
			set {
				if (visibility == value)
					return;
				visibility = value;
				RequestLayout ();
			}
		}

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth => measuredWidth;
		public int MeasuredHeight => measuredHeight;
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		public int ScrollX { get; set; }
		public int ScrollY { get; set; }
		public float ScaleX { get; set; } = 1;
		public float ScaleY { get; set; } = 1;
		/// <summary>
		/// Android adds TranslationX and TranslationY to Left and Top; there is no translation
		/// here.
		/// </summary>
		public float GetX () => Left;
		public float GetY () => Top;
		public bool IsLayoutRequested { get; private set; } = true;
		public virtual bool HasOverlappingRendering => true;
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public bool DrawingCacheEnabled { get; set; }
		/// <summary>
		/// Null until BuildDrawingCache runs; Android's getter builds the cache itself when it is
		/// enabled and not yet built.
		/// </summary>
		public Bitmap DrawingCache => DrawingCacheEnabled ? drawingCache : null;

		public IBinder WindowToken => Root.WindowParams?.Token;

		View Root {
			get {
				View view = this;
				while (view.Parent is View parent)
					view = parent;
				return view;
			}
		}

		public void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
			RequestLayout ();
		}

		public void SetBackgroundColor (Color color)
		{
			background = color;
			Invalidate ();
		}

		public void SetWillNotDraw (bool willNotDraw) => this.willNotDraw = willNotDraw;

		// A view that says it will not draw and has no background is only a container: its
		// children are drawn, Draw itself is skipped.
		internal bool SkipsDraw => willNotDraw && background == null;

		/// <summary>
		/// Ignored here; Android records the type and may compose the view in an off-screen layer.
		/// </summary>
		public void SetLayerType (LayerType layerType, Paint paint)
		{
		}

		public void Invalidate ()
		{
		}

		public void Invalidate (Rect dirty)
		{
		}

		public void PostInvalidate ()
		{
		}

		public bool Post (Action action) => new Handler (Looper.MainLooper).Post (action);

		// No vibrator here; the feedback counts as given.
		public bool PerformHapticFeedback (FeedbackConstants feedbackConstant, FeedbackFlags flags) => true;

		// Up the parent chain to the first view that has a layout requested already.
		public virtual void RequestLayout ()
		{
			IsLayoutRequested = true;
			if (Parent is View parent && !parent.IsLayoutRequested)
				parent.RequestLayout ();
		}

		// ---- measure and layout ----

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);

		/// <summary>
		/// Size 0 stands in for Android's suggested minimum, which counts the minimum size and the
		/// background.
		/// </summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth;
			this.measuredHeight = measuredHeight;
		}

		public static int GetDefaultSize (int size, int measureSpec)
			=> MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);

		public static int ResolveSize (int size, int measureSpec)
		{
			var specSize = MeasureSpec.GetSize (measureSpec);
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.AtMost: return Math.Min (size, specSize);
			case MeasureSpecMode.Exactly: return specSize;
			default: return size;
			}
		}

		public void Layout (int l, int t, int r, int b)
		{
			int oldW = Width, oldH = Height;
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			if (oldW != Width || oldH != Height)
				OnSizeChanged (Width, Height, oldW, oldH);
			// Runs on every call here; Android calls OnLayout only when the frame changed or a
			// layout was requested.
			OnLayout (changed, l, t, r, b);
			IsLayoutRequested = false;
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		// ---- where it is ----

		public void GetLocationInWindow (int [] location)
		{
			float x = 0, y = 0;
			for (View view = this; view != null; view = view.Parent as View) {
				x += view.GetX ();
				y += view.GetY ();
				if (view.Parent is View parent) {
					x -= parent.ScrollX;
					y -= parent.ScrollY;
				}
			}
			var root = Root;
			location [0] = (int) (x - root.Left);
			location [1] = (int) (y - root.Top);
		}

		public void GetLocationOnScreen (int [] location)
		{
			GetLocationInWindow (location);
			var window = Root.WindowParams;
			if (window != null) {
				location [0] += window.X;
				location [1] += window.Y;
			}
		}

		// The part of the view its ancestors leave visible, in the root's coordinates.
		public bool GetGlobalVisibleRect (Rect r)
		{
			var location = new int [2];
			GetLocationInWindow (location);
			int left = location [0], top = location [1], right = left + Width, bottom = top + Height;
			for (var parent = Parent as View; parent != null; parent = parent.Parent as View) {
				parent.GetLocationInWindow (location);
				left = Math.Max (left, location [0]);
				top = Math.Max (top, location [1]);
				right = Math.Min (right, location [0] + parent.Width);
				bottom = Math.Min (bottom, location [1] + parent.Height);
			}
			r.Set (left, top, right, bottom);
			return right > left && bottom > top;
		}

		// ---- drawing ----

		public virtual void Draw (Canvas canvas)
		{
			if (background is Color color)
				canvas.DrawColor (color);
			OnDraw (canvas);
			DispatchDraw (canvas);
		}

		protected virtual void OnDraw (Canvas canvas)
		{
		}

		protected virtual void DispatchDraw (Canvas canvas)
		{
		}

		internal void DrawChildren (Canvas canvas) => DispatchDraw (canvas);

		public void BuildDrawingCache (bool autoScale)
		{
			if (Width <= 0 || Height <= 0)
				return;
			drawingCache?.Recycle ();
			drawingCache = Bitmap.CreateBitmap (Width, Height, Bitmap.Config.Argb8888);
			Draw (new Canvas (drawingCache));
		}

		// ---- touch ----

		public interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		public void SetOnTouchListener (IOnTouchListener l) => touchListener = l;

		public event EventHandler Click {
			add { click += value; Clickable = true; }
			remove => click -= value;
		}

		public event EventHandler<LongClickEventArgs> LongClick {
			add { longClick += value; LongClickable = true; }
			remove => longClick -= value;
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}

		/// <summary>
		/// Android also plays the click sound and sends an accessibility event; neither happens
		/// here.
		/// </summary>
		public virtual bool PerformClick ()
		{
			if (click == null)
				return false;
			click (this, EventArgs.Empty);
			return true;
		}

		public bool PerformLongClick ()
		{
			if (longClick == null)
				return false;
			var e = new LongClickEventArgs (true);
			longClick (this, e);
			return e.Handled;
		}

		// The touch listener first (when enabled), then OnTouchEvent.
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (Enabled && touchListener != null && touchListener.OnTouch (this, e))
				return true;
			return OnTouchEvent (e);
		}

		// Clickable views take the gesture: a long click once the finger has been down
		// LongPressTimeout ms (seen at the next event), else a click when it lifts inside.
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			if (!Clickable && !LongClickable)
				return false;
			if (!Enabled)
				return true;
			switch (e.Action) {
			case MotionEventActions.Down:
				pressed = true;
				longPressPerformed = false;
				downTime = e.EventTime;
				break;
			case MotionEventActions.Move:
				CheckLongPress (e);
				// Exact bounds here; Android allows a touch-slop margin outside the view before it
				// unpresses.
				if (e.GetX () < 0 || e.GetY () < 0 || e.GetX () >= Width || e.GetY () >= Height)
					pressed = false;
				break;
			case MotionEventActions.Up:
				CheckLongPress (e);
				if (pressed && !longPressPerformed)
					PerformClick ();
				pressed = false;
				break;
			case MotionEventActions.Cancel:
				pressed = false;
				break;
			}
			return true;
		}

		void CheckLongPress (MotionEvent e)
		{
			if (pressed && !longPressPerformed && LongClickable && e.EventTime - downTime >= LongPressTimeout)
				longPressPerformed = PerformLongClick ();
		}

		public static class MeasureSpec
		{
			const int ModeMask = unchecked ((int) 0xc0000000);

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				drawingCache?.Recycle ();
		}
	}
}
