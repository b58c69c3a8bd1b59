// Stand-in for Android.OS.Build: the platform version the app runs on (Android 11).
namespace Android.OS
{
	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
		}
	}
}
