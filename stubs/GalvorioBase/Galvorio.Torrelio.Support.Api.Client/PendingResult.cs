// Stand-in for Galvorio.Torrelio.Support.Api.Client.PendingResult: the result of a call still running.
namespace Galvorio.Torrelio.Support.Api.Client
{
	public class PendingResult : Java.Lang.Object
	{
	}
}
