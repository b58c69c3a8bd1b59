// Stand-in for Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Document: a recognized document block.
namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo
{
	public class Document : Java.Lang.Object
	{
	}
}
