// Stand-in for Galvorio.Torrelio.Mlsdk.Common.MLApplication: the ML kit's application settings.
namespace Galvorio.Torrelio.Mlsdk.Common
{
	public class MLApplication : Java.Lang.Object
	{
	}
}
