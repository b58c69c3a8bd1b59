// Stand-in for Galvorio.Torrelio.Common.IGalvorioApiInterface: a vendor service client.
namespace Galvorio.Torrelio.Common
{
	public interface IGalvorioApiInterface : Android.Runtime.IJavaObject
	{
		void SetInnerTorrelio ();

		void SetSubAppId (string p0);
	}
}
