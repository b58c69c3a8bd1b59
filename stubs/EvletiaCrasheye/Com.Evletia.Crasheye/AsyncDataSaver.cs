// Stand-in for Com.Evletia.Crasheye.AsyncDataSaver: stores records off the calling thread.
namespace Com.Evletia.Crasheye
{
	public class AsyncDataSaver : Java.Lang.Object
	{
	}
}
