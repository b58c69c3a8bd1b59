// Stand-in for Android.Views.WindowManagerLayoutParams: a window's size, place and kind.
using Android.Graphics;
using Android.OS;

namespace Android.Views
{
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		/// <summary>
		/// Type stays 0 here, whereas Android's default constructor sets TYPE_APPLICATION.
		/// </summary>
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent)
		{
		}

		public int X { get; set; }
		public int Y { get; set; }
		public GravityFlags Gravity { get; set; }
		public Format Format { get; set; }
		public WindowManagerFlags Flags { get; set; }
		public WindowManagerTypes Type { get; set; }
		public IBinder Token { get; set; }
		public SoftInput SoftInputMode { get; set; }
		public string Title { get; set; }
	}
}
