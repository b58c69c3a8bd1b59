// Stand-in for Android.Graphics.Drawables.Drawable: something that can be drawn (only imported by the app, never called).
namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
	}
}
