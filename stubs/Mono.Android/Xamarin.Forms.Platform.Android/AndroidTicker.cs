// Stand-in for Forms' Android ticker: signals the animations about every 16 ms on the main looper.
using System.Threading;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	class AndroidTicker : Ticker
	{
		readonly Handler handler;
		Timer timer;

		public AndroidTicker (Handler handler)
		{
			this.handler = handler;
		}

		protected override void EnableTimer () => timer = new Timer (_ => handler.Post (() => SendSignals (-1)), null, 0, 16);

		protected override void DisableTimer ()
		{
			timer?.Dispose ();
			timer = null;
		}
	}
}
