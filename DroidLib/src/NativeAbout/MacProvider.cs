/*
 * Returns the wlan0 hardware address as colon-separated hex. If reading the interface throws, it
 * falls back to the WifiManager connection info, and it returns null if that also fails.
 */
using Android.Content;
using Android.Net.Wifi;
using Android.Runtime;
using Android.Util;
using FenroRa;
using System;
using System.Text;

namespace DroidLib.NativeAbout
{
    public class MacProvider
    {
        public static String getMac(Context context)
        {
            String mac_s = null;

            try
            {
                var hardWareAddress = Java.Net.NetworkInterface.GetByName("wlan0").GetHardwareAddress();
                var builder = new StringBuilder();
                foreach (var b in hardWareAddress)
                {
                    // Bytes are formatted without zero padding: {0x02, 0xAB} gives "2:AB:", and
                    // the trailing colon is then removed to leave "2:AB". A null interface or
                    // address array throws inside the try, which takes the fallback path.
                    builder.Append(string.Format("{0:X}:", b));
                }
                if (builder.Length > 0)
                {
                    builder.Length--;
                }
                mac_s = builder + "";
            }
            catch (System.Exception e)
            {
                Log.Info("suihan4", e + "");
                WifiManager wifi = (WifiManager)context.GetSystemService(Context.WifiService);
                try
                {
                    mac_s = wifi.ConnectionInfo.MacAddress;
                }
                catch (System.Exception exception)
                {
                    ErrorReporter.Report(exception);
                }
            }
            return mac_s;
        }
    }
}
