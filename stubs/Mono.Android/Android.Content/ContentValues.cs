// Stand-in for Android.Content.ContentValues: a set of column values.
namespace Android.Content
{
	public class ContentValues : Java.Lang.Object
	{
	}
}
