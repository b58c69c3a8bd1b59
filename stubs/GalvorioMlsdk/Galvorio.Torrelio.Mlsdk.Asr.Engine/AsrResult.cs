// Stand-in for Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrResult: a result of the speech recognition engine.
namespace Galvorio.Torrelio.Mlsdk.Asr.Engine
{
	public class AsrResult : Java.Lang.Object
	{
	}
}
