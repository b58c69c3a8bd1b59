// Stand-in for Square.OkHttp3.OkHttpClient: the HTTP client.
namespace Square.OkHttp3
{
	public class OkHttpClient : Java.Lang.Object
	{
	}
}
