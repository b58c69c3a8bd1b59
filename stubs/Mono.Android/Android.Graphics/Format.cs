// Stand-in for Android.Graphics.Format: pixel formats of windows.
namespace Android.Graphics
{
	public enum Format
	{
		Translucent = -3,
		Transparent = -2,
		Opaque = -1,
	}
}
