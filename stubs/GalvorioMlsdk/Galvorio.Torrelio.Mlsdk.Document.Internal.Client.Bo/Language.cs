// Stand-in for Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language: a detected language.
namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo
{
	public class Language : Java.Lang.Object
	{
	}
}
