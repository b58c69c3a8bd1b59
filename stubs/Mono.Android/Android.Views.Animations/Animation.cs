// Stand-in for Android.Views.Animations.Animation: an animation of a view (only imported by the app, never called).
namespace Android.Views.Animations
{
	public abstract class Animation : Java.Lang.Object
	{
	}
}
