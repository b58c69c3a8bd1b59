/*
 * Runs queued actions one at a time on the thread whose add call found the queue empty. That call
 * drains every action, including ones added meanwhile, then rethrows the first exception captured.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace BrivoRix
{
    public class LinearScheduler
	{
		Queue<Action> queue = new Queue<Action>();
		object lockObject = new object();
		public LinearScheduler()
		{
		}

		public void add(Action action)
		{
			bool empty;
			lock (lockObject)
			{
				empty = queue.IsEmpty();
				queue.Enqueue(action);
			}
			if (empty)
			{
				startExcuteAction();
			}
		}

		private void startExcuteAction()
		{
			Boolean result = true;
			ExceptionDispatchInfo error = null;
			lock (lockObject)
			{
				result = queue.IsEmpty();
			}
			while (!result)
			{
				try
				{
					queue.Peek()?.Invoke();
				}
				catch (Exception e)
				{
					error = error ?? ExceptionDispatchInfo.Capture(e);
				}
				lock (lockObject)
				{
					// Removing only after running keeps the queue non-empty, so concurrent adds
					// just enqueue.
					queue.Dequeue();
					result = queue.IsEmpty();
				}
			}
			error?.Throw();
		}
	}
}
