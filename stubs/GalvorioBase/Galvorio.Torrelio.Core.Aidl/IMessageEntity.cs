// Stand-in for Galvorio.Torrelio.Core.Aidl.IMessageEntity: a message sent to the vendor's service.
namespace Galvorio.Torrelio.Core.Aidl
{
	public interface IMessageEntity : Android.Runtime.IJavaObject
	{
	}
}
