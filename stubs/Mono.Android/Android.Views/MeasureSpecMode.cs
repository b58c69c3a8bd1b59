// Stand-in for Android.Views.MeasureSpecMode: how a parent's size bounds a child.
namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = unchecked ((int) 0x80000000),
	}
}
