// Stand-in for Java.Lang.Annotation.IAnnotation: the base of Java annotation types.
namespace Java.Lang.Annotation
{
	public interface IAnnotation : Android.Runtime.IJavaObject
	{
	}
}
