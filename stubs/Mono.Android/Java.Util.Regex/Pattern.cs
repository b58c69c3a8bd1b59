// Stand-in for Java.Util.Regex.Pattern: a compiled regular expression.
namespace Java.Util.Regex
{
	public class Pattern : Java.Lang.Object
	{
	}
}
