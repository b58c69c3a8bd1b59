// Stand-in for Galvorio.Torrelio.Api.GalvorioApiClient: the client that connects to the vendor's services.
namespace Galvorio.Torrelio.Api
{
	public abstract class GalvorioApiClient : Java.Lang.Object
	{
	}
}
