// Stand-in for Android.Graphics.DrawFilter: flags a canvas applies to every paint it draws with.
namespace Android.Graphics
{
	public class DrawFilter : Java.Lang.Object
	{
		internal PaintFlags Clear, Set;
	}
}
