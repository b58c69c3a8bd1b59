// Stand-in for Java.Util.Concurrent.ThreadPoolExecutor: runs each task on a thread of its factory.
// Only a pool that queues nothing (a SynchronousQueue, up to any number of threads) is called
// for, so each task gets a thread when none is idle; idle threads wait for the keep-alive time.
using System;
using System.Collections.Concurrent;
using Java.Lang;

namespace Java.Util.Concurrent
{
	public class ThreadPoolExecutor : Java.Lang.Object, IExecutorService
	{
		readonly IThreadFactory threadFactory;
		readonly TimeSpan keepAlive;
		readonly BlockingCollection<IRunnable> handOff = new BlockingCollection<IRunnable> (new ConcurrentQueue<IRunnable> ());
		int idle;

		public ThreadPoolExecutor (int corePoolSize, int maximumPoolSize, long keepAliveTime, TimeUnit unit, IBlockingQueue workQueue, IThreadFactory threadFactory)
		{
			this.threadFactory = threadFactory;
			long ms = unit switch {
				TimeUnit.Nanoseconds => keepAliveTime / 1000000,
				TimeUnit.Microseconds => keepAliveTime / 1000,
				TimeUnit.Milliseconds => keepAliveTime,
				_ => keepAliveTime > int.MaxValue / 1000 ? int.MaxValue : keepAliveTime * 1000,
			};
			keepAlive = TimeSpan.FromMilliseconds (System.Math.Min (ms, int.MaxValue));
		}

		public void Execute (IRunnable command)
		{
			// An idle thread takes the task; else a new one is made for it.
			lock (handOff) {
				if (idle > 0) {
					idle--;
					handOff.Add (command);
					return;
				}
			}
			threadFactory.NewThread (new Runnable (() => Work (command))).Start ();
		}

		void Work (IRunnable task)
		{
			while (true) {
				task.Run ();
				lock (handOff)
					idle++;
				if (handOff.TryTake (out task, keepAlive))
					continue;
				lock (handOff) {
					if (handOff.TryTake (out task))
						continue;
					idle--;
					return;
				}
			}
		}
	}
}
