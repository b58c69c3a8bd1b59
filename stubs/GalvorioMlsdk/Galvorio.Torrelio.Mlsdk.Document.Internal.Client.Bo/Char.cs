// Stand-in for Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Char: a recognized character.
namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo
{
	public class Char : Java.Lang.Object
	{
	}
}
