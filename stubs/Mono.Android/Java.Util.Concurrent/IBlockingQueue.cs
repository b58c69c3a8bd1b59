// Stand-in for Java.Util.Concurrent.IBlockingQueue: a queue of a pool's waiting tasks.
namespace Java.Util.Concurrent
{
	public interface IBlockingQueue : Android.Runtime.IJavaObject
	{
	}
}
