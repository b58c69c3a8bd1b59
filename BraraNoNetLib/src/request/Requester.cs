using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BraraNoNetLib.request
{
    /// <summary>
    /// Requests to the account routes: a body goes as encrypted JSON, the reply comes as plain text.
    /// </summary>
    public class Requester
    {
        private static readonly HttpClient client = new HttpClient();

        public static string Url(string route)
        {
            return ServerInfo.SEVER_IP + ":" + ServerInfo.ACCOUNT_PORT + route;
        }

        public static async Task<string> Post(string route, JObject body)
        {
            HttpResponseMessage response = await Poster.EncryptAndPost(Url(route), body.ToString(Formatting.None));
            return await response.Content.ReadAsStringAsync();
        }

        public static async Task<string> Get(string route)
        {
            return await client.GetStringAsync(Url(route));
        }
    }
}
