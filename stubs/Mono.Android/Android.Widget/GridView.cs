// Stand-in for Android.Widget.GridView: a grid of items (only imported by the app, never called).
namespace Android.Widget
{
	public class GridView : Java.Lang.Object
	{
	}
}
