// Stand-in for Android.Widget.AbsListView: base of list views; here only its layout params.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public abstract class AbsListView : ViewGroup
	{
		protected AbsListView (Context context) : base (context)
		{
		}

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}
}
