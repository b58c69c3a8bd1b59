// Stand-in for Java.Lang.Runnable: a task to run, made of a managed action.
using System;

namespace Java.Lang
{
	public class Runnable : Java.Lang.Object, IRunnable
	{
		readonly Action action;

		public Runnable (Action handler)
		{
			action = handler;
		}

		public virtual void Run () => action?.Invoke ();
	}
}
