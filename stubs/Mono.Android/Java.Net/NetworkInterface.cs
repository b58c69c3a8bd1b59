// Stand-in for Java.Net.NetworkInterface: this machine's network interfaces, by name.
using System.Linq;

namespace Java.Net
{
	public class NetworkInterface : Java.Lang.Object
	{
		readonly System.Net.NetworkInformation.NetworkInterface nic;

		NetworkInterface (System.Net.NetworkInformation.NetworkInterface nic)
		{
			this.nic = nic;
		}

		// Null when there is no interface of that name.
		public static NetworkInterface GetByName (string name)
		{
			var nic = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces ().FirstOrDefault (n => n.Name == name);
			return nic == null ? null : new NetworkInterface (nic);
		}

		public byte [] GetHardwareAddress ()
		{
			var bytes = nic.GetPhysicalAddress ().GetAddressBytes ();
			return bytes.Length == 0 ? null : bytes;
		}
	}
}
