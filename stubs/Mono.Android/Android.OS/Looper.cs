// Stand-in for Android.OS.Looper: a thread's message queue. Nothing loops by itself here: the host
// runs what was posted to the main looper with RunPending, on its own (the main) thread.
using System;
using System.Collections.Concurrent;

namespace Android.OS
{
	public class Looper : Java.Lang.Object
	{
		public static Looper MainLooper { get; } = new Looper ();

		readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action> ();

		Looper ()
		{
		}

		internal void Enqueue (Action action) => queue.Enqueue (action);

		// Runs the messages queued so far and those they post; returns how many ran.
		public int RunPending ()
		{
			int count = 0;
			while (queue.TryDequeue (out var action)) {
				action ();
				count++;
			}
			return count;
		}
	}
}
