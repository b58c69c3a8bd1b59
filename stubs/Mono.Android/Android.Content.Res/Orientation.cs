// Stand-in for Android.Content.Res.Orientation: portrait or landscape.
namespace Android.Content.Res
{
	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
	}
}
