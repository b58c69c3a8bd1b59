// Stand-in for Android's hidden WindowManagerImpl: a view added is a window of its own, laid out
// at its size and placed on the screen at its X and Y.
using System.Collections.Generic;

namespace Android.Views
{
	public class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		// The windows added, bottom first, for a host to draw or touch.
		public List<View> Windows { get; } = new List<View> ();

		public void AddView (View view, ViewGroup.LayoutParams @params)
		{
			Windows.Add (view);
			UpdateViewLayout (view, @params);
		}

		public void UpdateViewLayout (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			view.WindowParams = @params as WindowManagerLayoutParams ?? new WindowManagerLayoutParams ();
			var metrics = Android.App.ContextImpl.Instance.Resources.DisplayMetrics;
			view.Measure (Spec (@params.Width, metrics.WidthPixels), Spec (@params.Height, metrics.HeightPixels));
			view.Layout (0, 0, view.MeasuredWidth, view.MeasuredHeight);
		}

		static int Spec (int size, int screen)
			=> size >= 0 ? View.MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.Exactly)
			: View.MeasureSpec.MakeMeasureSpec (screen, size == ViewGroup.LayoutParams.MatchParent ? MeasureSpecMode.Exactly : MeasureSpecMode.AtMost);

		public void RemoveView (View view) => RemoveViewImmediate (view);

		public void RemoveViewImmediate (View view)
		{
			if (!Windows.Remove (view))
				throw new System.ArgumentException ("View not attached to window manager");
			view.WindowParams = null;
		}
	}
}
