// Stand-in for Java.Util.Concurrent.IThreadFactory: makes the threads of a pool.
namespace Java.Util.Concurrent
{
	public interface IThreadFactory : Android.Runtime.IJavaObject
	{
		Java.Lang.Thread NewThread (Java.Lang.IRunnable r);
	}
}
