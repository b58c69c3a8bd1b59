// Stand-in for Java.Util.Functions.IFunction: a function of one argument (only imported by the app, never called).
namespace Java.Util.Functions
{
	public interface IFunction : Android.Runtime.IJavaObject
	{
	}
}
