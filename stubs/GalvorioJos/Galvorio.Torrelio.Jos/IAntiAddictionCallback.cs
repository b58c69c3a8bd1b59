// Stand-in for Galvorio.Torrelio.Jos.IAntiAddictionCallback: the game SDK's anti-addiction callback.
namespace Galvorio.Torrelio.Jos
{
	public interface IAntiAddictionCallback : Android.Runtime.IJavaObject
	{
	}
}
