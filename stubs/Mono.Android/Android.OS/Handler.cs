// Stand-in for Android.OS.Handler: posts work to a looper's queue.
using System;

namespace Android.OS
{
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public bool Post (Action action)
		{
			looper.Enqueue (action);
			return true;
		}
	}
}
