// Stand-in for Android.Views.Gravity: gravity constants (only imported by the app, never called).
namespace Android.Views
{
	public class Gravity : Java.Lang.Object
	{
	}
}
