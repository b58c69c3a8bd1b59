// Stand-in for Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrError: an error of the speech recognition engine.
namespace Galvorio.Torrelio.Mlsdk.Asr.Engine
{
	public class AsrError : Java.Lang.Object
	{
	}
}
