// Stand-in for Java.Lang.Class: a Java class object.
namespace Java.Lang
{
	public class Class : Java.Lang.Object
	{
	}
}
