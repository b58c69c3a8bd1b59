// Stand-in for Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Line: a recognized line.
namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo
{
	public class Line : Java.Lang.Object
	{
	}
}
