// Stand-in for Android.Views.WindowManagerTypes: the kinds of window.
namespace Android.Views
{
	public enum WindowManagerTypes
	{
		ApplicationPanel = 1000,
		ApplicationOverlay = 2038,
	}
}
