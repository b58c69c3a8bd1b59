// Stand-in for Galvorio.Torrelio.Support.Api.Client.Status: the status of a call to the vendor's service.
namespace Galvorio.Torrelio.Support.Api.Client
{
	public class Status : Java.Lang.Object
	{
	}
}
