// Stand-in for Galvorio.Torrelio.Mlsdk.Cloud.Coord: a point of a cloud recognition result.
namespace Galvorio.Torrelio.Mlsdk.Cloud
{
	public class Coord : Java.Lang.Object
	{
	}
}
