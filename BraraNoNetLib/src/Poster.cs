/*
 * Sends byte bodies by HTTP POST through one shared static client; EncryptAndPost first turns a
 * text body into the protocol's encrypted base64 bytes, then posts them.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace BraraNoNetLib
{
    public class Poster
    {
        private static readonly HttpClient client = new HttpClient();

        public static async Task<HttpResponseMessage> Post(string url, byte[] body)
        {
            return await client.PostAsync(url, new ByteArrayContent(body));
        }

        public static async Task<HttpResponseMessage> EncryptAndPost(string url, string body)
        {
            return await Post(url, Encrypt.Instance.StringEncrypt(body));
        }
    }
}
