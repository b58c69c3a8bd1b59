// Stand-in for Java.Lang.Thread: a thread running a task, over a managed thread.
namespace Java.Lang
{
	public class Thread : Java.Lang.Object
	{
		public const int MaxPriority = 10;

		readonly System.Threading.Thread thread;

		public Thread (IRunnable runnable)
		{
			thread = new System.Threading.Thread (runnable.Run) { IsBackground = true };
		}

		// Java's 1..10, on the managed thread's five levels.
		public int Priority {
			get => (int) thread.Priority * 2 + 1;
			set => thread.Priority = (System.Threading.ThreadPriority) System.Math.Clamp ((value - 1) / 2, 0, 4);
		}

		public void Start () => thread.Start ();
	}
}
