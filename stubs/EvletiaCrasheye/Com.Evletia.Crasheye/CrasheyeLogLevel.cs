// Stand-in for Com.Evletia.Crasheye.CrasheyeLogLevel: the level of a logged event (a Java enum).
namespace Com.Evletia.Crasheye
{
	public class CrasheyeLogLevel : Java.Lang.Object
	{
	}
}
