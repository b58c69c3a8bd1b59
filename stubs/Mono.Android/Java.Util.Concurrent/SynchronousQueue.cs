// Stand-in for Java.Util.Concurrent.SynchronousQueue: a queue that holds nothing; each task goes
// straight to a thread.
namespace Java.Util.Concurrent
{
	public class SynchronousQueue : Java.Lang.Object, IBlockingQueue
	{
	}
}
