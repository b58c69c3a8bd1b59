// Stand-in for Android.Net.Wifi.WifiManager: the Wi-Fi connection. Like Android 6 and later, it
// tells apps no real hardware address.
namespace Android.Net.Wifi
{
	public class WifiManager : Java.Lang.Object
	{
		internal WifiManager ()
		{
		}

		public WifiInfo ConnectionInfo { get; } = new WifiInfo ();
	}
}
