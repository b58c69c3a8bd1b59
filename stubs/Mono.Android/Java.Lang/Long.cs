// Stand-in for Java.Lang.Long: a boxed long.
namespace Java.Lang
{
	public class Long : Java.Lang.Object
	{
	}
}
