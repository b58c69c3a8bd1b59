// Stand-in for Com.Evletia.Crasheye.DataSaverResponse: the outcome of storing a record.
namespace Com.Evletia.Crasheye
{
	public class DataSaverResponse : Java.Lang.Object
	{
	}
}
