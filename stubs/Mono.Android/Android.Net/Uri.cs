// Stand-in for Android.Net.Uri: a URI reference.
namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object
	{
	}
}
