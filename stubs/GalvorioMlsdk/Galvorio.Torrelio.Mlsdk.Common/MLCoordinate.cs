// Stand-in for Galvorio.Torrelio.Mlsdk.Common.MLCoordinate: a point on an image.
namespace Galvorio.Torrelio.Mlsdk.Common
{
	public class MLCoordinate : Java.Lang.Object
	{
	}
}
