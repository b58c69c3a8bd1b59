// Stand-in for Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper: an object handed to a dynamically loaded module.
namespace Galvorio.Torrelio.Feature.Dynamic
{
	public interface IObjectWrapper : Android.Runtime.IJavaObject
	{
	}
}
