// Stand-in for Android.Views.StatusBarVisibility: a view's system UI flags, as one value.
namespace Android.Views
{
	public enum StatusBarVisibility
	{
		Visible = 0,
	}
}
