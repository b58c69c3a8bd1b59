// Stand-in for Android.Views.IViewManager: adds and removes views of a container.
namespace Android.Views
{
	public interface IViewManager : Android.Runtime.IJavaObject
	{
		void AddView (View view, ViewGroup.LayoutParams @params);
		void UpdateViewLayout (View view, ViewGroup.LayoutParams @params);
		void RemoveView (View view);
	}
}
