// Stand-in for Square.OkHttp3.Response: an HTTP response.
namespace Square.OkHttp3
{
	public class Response : Java.Lang.Object
	{
	}
}
