// Stand-in for Java.Lang.Boolean: a boxed boolean.
namespace Java.Lang
{
	public class Boolean : Java.Lang.Object
	{
	}
}
