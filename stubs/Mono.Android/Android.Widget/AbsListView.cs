// Stand-in for Android.Widget.AbsListView: base of list views; here only its layout params.
using Android.Views;

namespace Android.Widget
{
	public abstract class AbsListView
	{
		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}
}
