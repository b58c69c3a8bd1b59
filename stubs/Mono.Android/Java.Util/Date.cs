// Stand-in for Java.Util.Date: a point in time.
namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
	}
}
