// Stand-in for Android.Widget.Orientation: a row or a column.
namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}
}
