// Stand-in for Galvorio.Torrelio.Mlsdk.Common.MLFrame: an image frame handed to an analyzer.
namespace Galvorio.Torrelio.Mlsdk.Common
{
	public class MLFrame : Java.Lang.Object
	{
	}
}
