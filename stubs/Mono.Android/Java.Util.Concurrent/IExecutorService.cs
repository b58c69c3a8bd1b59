// Stand-in for Java.Util.Concurrent.IExecutorService: an executor that can be managed.
namespace Java.Util.Concurrent
{
	public interface IExecutorService : IExecutor
	{
	}
}
