// Stand-in for Galvorio.Torrelio.Common.Api.OptionalPendingResult: a pending result that may already be there.
namespace Galvorio.Torrelio.Common.Api
{
	public class OptionalPendingResult : Java.Lang.Object
	{
	}
}
