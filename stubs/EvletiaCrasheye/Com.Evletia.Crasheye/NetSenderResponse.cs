// Stand-in for Com.Evletia.Crasheye.NetSenderResponse: the outcome of sending a record.
namespace Com.Evletia.Crasheye
{
	public class NetSenderResponse : Java.Lang.Object
	{
	}
}
