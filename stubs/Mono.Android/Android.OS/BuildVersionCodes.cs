// Stand-in for Android.OS.BuildVersionCodes: Android's API levels.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		R = 30,
	}
}
