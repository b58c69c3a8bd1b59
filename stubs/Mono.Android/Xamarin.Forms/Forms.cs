// Stand-in for Xamarin.Forms.Forms of the Android platform: starts Forms in an activity.
using Android.Content;
using Android.OS;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			IsInitialized = true;
		}
	}
}
