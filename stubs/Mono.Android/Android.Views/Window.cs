// Stand-in for Android.Views.Window: a window's decor view (its root, holding the content) and
// attributes (its place on the screen).
using Android.Graphics;

namespace Android.Views
{
	public class Window : Java.Lang.Object
	{
		public Window (Android.Content.Context context)
		{
			DecorView = new Android.Widget.FrameLayout (context) { WindowParams = Attributes };
			Attributes.Token = new Android.OS.Binder ();
		}

		public View DecorView { get; }
		public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams ();
		public int NavigationBarColor { get; private set; } = unchecked ((int) 0xff000000);

		public void SetNavigationBarColor (Color color) => NavigationBarColor = (int) color;
	}
}
