// Stand-in for Android.Views.InputEvent: a key or touch event.
namespace Android.Views
{
	public abstract class InputEvent : Java.Lang.Object
	{
	}
}
