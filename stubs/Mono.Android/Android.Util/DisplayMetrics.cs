// Stand-in for Android.Util.DisplayMetrics: the screen's size and density (a phone's by default;
// a host may set others).
namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; } = 2.75f;
		public float ScaledDensity { get; set; } = 2.75f;
		public int WidthPixels { get; set; } = 1080;
		public int HeightPixels { get; set; } = 2340;
	}
}
