// Stand-in for Java.Lang.ThreadLocal: a per-thread variable.
namespace Java.Lang
{
	public class ThreadLocal : Java.Lang.Object
	{
	}
}
