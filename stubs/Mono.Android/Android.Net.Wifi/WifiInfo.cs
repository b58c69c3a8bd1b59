// Stand-in for Android.Net.Wifi.WifiInfo: the state of the Wi-Fi connection.
namespace Android.Net.Wifi
{
	public class WifiInfo : Java.Lang.Object
	{
		public string MacAddress => "02:00:00:00:00:00";
	}
}
