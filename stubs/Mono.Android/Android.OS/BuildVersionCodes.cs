// Stand-in for Android.OS.BuildVersionCodes: Android's API levels.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
		R = 30,
	}
}
