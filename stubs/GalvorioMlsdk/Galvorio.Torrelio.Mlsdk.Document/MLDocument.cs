// Stand-in for Galvorio.Torrelio.Mlsdk.Document.MLDocument: a recognized document.
namespace Galvorio.Torrelio.Mlsdk.Document
{
	public class MLDocument : Java.Lang.Object
	{
	}
}
