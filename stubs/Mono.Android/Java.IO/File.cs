// Stand-in for Java.IO.File: a file path.
namespace Java.IO
{
	public class File : Java.Lang.Object
	{
	}
}
