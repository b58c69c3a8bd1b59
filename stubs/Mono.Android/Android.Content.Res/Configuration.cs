// Stand-in for Android.Content.Res.Configuration: the device configuration the app runs in.
namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; } = Orientation.Portrait;
		public UiMode UiMode { get; set; } = UiMode.NightNo;
	}
}
