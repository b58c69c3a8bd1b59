// Stand-in for Java.Lang.Integer: a boxed int.
namespace Java.Lang
{
	public class Integer : Java.Lang.Object
	{
	}
}
