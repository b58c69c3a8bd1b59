// Stand-in for Android.Widget.Toolbar: an app bar (only imported by the app, never called).
namespace Android.Widget
{
	public class Toolbar : Java.Lang.Object
	{
	}
}
