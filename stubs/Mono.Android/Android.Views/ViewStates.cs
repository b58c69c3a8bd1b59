// Stand-in for Android.Views.ViewStates: whether a view shows and takes room.
namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}
}
