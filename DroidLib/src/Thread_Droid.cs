/*
 * Runs actions on one shared Java thread pool whose threads have maximum priority.
 */
using System;
using FenroRa;
using Java.Util.Concurrent;
using Java.Lang;

namespace DroidLib
{
    /// <summary>
    /// the thread.
    /// </summary>
    public class Thread_Droid : ISHThread
    {
        /// <summary>
        /// Core size 0 with a SynchronousQueue hands each task straight to an idle thread or a new
        /// one, with no waiting queue. The near-endless keep-alive means idle threads are never
        /// reclaimed.
        /// </summary>
        public static Java.Util.Concurrent.IExecutorService WORDTHREADPOOL_EXECUTOR = new ThreadPoolExecutor(0, int.MaxValue,
                long.MaxValue, Java.Util.Concurrent.TimeUnit.Nanoseconds,
                new SynchronousQueue(),
                new MyThreadFactory());

		public void run(Action a)
        {
            WORDTHREADPOOL_EXECUTOR.Execute(new Java.Lang.Runnable(a));
        }
    }

	class MyThreadFactory : Java.Lang.Object, Java.Util.Concurrent.IThreadFactory
	{
		public Thread NewThread(IRunnable r)
		{
			return new Thread(r) { Priority = Thread.MaxPriority };
		}
	}
}
