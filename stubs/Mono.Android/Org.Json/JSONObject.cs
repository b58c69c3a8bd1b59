// Stand-in for Org.Json.JSONObject: a JSON object.
namespace Org.Json
{
	public class JSONObject : Java.Lang.Object
	{
	}
}
