// Stand-in for Java.Nio.ByteBuffer: a byte buffer.
namespace Java.Nio
{
	public class ByteBuffer : Java.Lang.Object
	{
	}
}
