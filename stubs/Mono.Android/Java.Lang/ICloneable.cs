// Stand-in for Java.Lang.ICloneable: a class whose objects can be cloned.
namespace Java.Lang
{
	public interface ICloneable : Android.Runtime.IJavaObject
	{
	}
}
