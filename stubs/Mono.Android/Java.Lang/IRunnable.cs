// Stand-in for Java.Lang.IRunnable: a task to run.
namespace Java.Lang
{
	public interface IRunnable : Android.Runtime.IJavaObject
	{
		void Run ();
	}
}
