// Stand-in for Com.Evletia.Crasheye.BaseDataSaver: stores crash and event records.
namespace Com.Evletia.Crasheye
{
	public class BaseDataSaver : Java.Lang.Object
	{
	}
}
