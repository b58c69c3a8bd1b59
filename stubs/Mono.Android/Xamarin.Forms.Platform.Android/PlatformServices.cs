// Stand-in for Forms' Android platform services (AndroidPlatformServices): the main thread is the
// one that called Forms.Init, and work for it goes to the main looper, which the host runs.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	class PlatformServices : IPlatformServices
	{
		readonly Thread mainThread = Thread.CurrentThread;
		readonly Handler handler = new Handler (Looper.MainLooper);

		public bool IsInvokeRequired => Thread.CurrentThread != mainThread;
		public string RuntimePlatform => Device.Android;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => handler.Post (action);

		public Ticker CreateTicker () => new AndroidTicker (handler);

		public Assembly [] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input)
		{
			var hash = MD5.HashData (Encoding.UTF8.GetBytes (input));
			var text = new StringBuilder ();
			foreach (var b in hash)
				text.Append (b.ToString ("x2"));
			return text.ToString ();
		}

		// Android's text sizes, in sp.
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Title: return 24;
			case NamedSize.Subtitle: return 16;
			default: return 14;
			}
		}

		public Color GetNamedColor (string name) => Color.Default;

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			using var client = new HttpClient ();
			var response = await client.GetAsync (uri, cancellationToken);
			return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync () : null;
		}

		public IIsolatedStorageFile GetUserStoreForApplication () => new IsolatedStorageFile (global::Android.App.ContextImpl.Instance.FilesDir.Path);

		public void OpenUriAction (Uri uri)
			=> global::Android.App.ContextImpl.Instance.StartActivity (new global::Android.Content.Intent (global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse (uri.ToString ())));

		// The callback runs on the main looper after each interval until it answers false.
		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			Timer timer = null;
			timer = new Timer (_ => handler.Post (() => {
				if (!callback ())
					timer.Dispose ();
			}), null, interval, interval);
		}

		public void QuitApplication ()
		{
		}

		// No native views draw Forms views here, so they take no room of their own.
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (Size.Zero);
	}
}
