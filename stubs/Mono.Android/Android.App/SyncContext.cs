// Stand-in for Xamarin.Android's synchronization context of the main thread: work an await hands
// back to the main thread is posted to the main looper, which the host runs.
using System.Threading;

namespace Android.App
{
	public class SyncContext : SynchronizationContext
	{
		public override void Post (SendOrPostCallback d, object state)
			=> new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (() => d (state));

		public override SynchronizationContext CreateCopy () => new SyncContext ();
	}
}
