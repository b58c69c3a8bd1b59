// Stand-in for Java.Util.Concurrent.IExecutor: runs tasks.
namespace Java.Util.Concurrent
{
	public interface IExecutor : Android.Runtime.IJavaObject
	{
		void Execute (Java.Lang.IRunnable command);
	}
}
