// Stand-in for Java.IO.ICloseable: a source or target that can be closed.
namespace Java.IO
{
	public interface ICloseable : Android.Runtime.IJavaObject
	{
		void Close ();
	}
}
