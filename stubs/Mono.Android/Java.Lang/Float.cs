// Stand-in for Java.Lang.Float: a boxed float.
namespace Java.Lang
{
	public class Float : Java.Lang.Object
	{
	}
}
