// Stand-in for Java.Text.DateFormat: formats and parses dates.
namespace Java.Text
{
	public abstract class DateFormat : Java.Lang.Object
	{
	}
}
