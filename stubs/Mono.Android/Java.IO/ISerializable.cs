// Stand-in for Java.IO.ISerializable: a class whose objects can be serialized.
namespace Java.IO
{
	public interface ISerializable : Android.Runtime.IJavaObject
	{
	}
}
