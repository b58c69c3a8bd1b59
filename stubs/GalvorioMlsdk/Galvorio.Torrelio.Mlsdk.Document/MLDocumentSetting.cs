// Stand-in for Galvorio.Torrelio.Mlsdk.Document.MLDocumentSetting: document recognition settings.
namespace Galvorio.Torrelio.Mlsdk.Document
{
	public class MLDocumentSetting : Java.Lang.Object
	{
	}
}
