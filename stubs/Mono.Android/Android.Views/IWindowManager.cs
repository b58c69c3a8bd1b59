// Stand-in for Android.Views.IWindowManager: the windows on the screen.
namespace Android.Views
{
	public interface IWindowManager : IViewManager
	{
		void RemoveViewImmediate (View view);
	}
}
