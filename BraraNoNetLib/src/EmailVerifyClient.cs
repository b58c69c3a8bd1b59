using System.Threading.Tasks;
using BraraNoNetLib.request;
using BraraNoNetLib.request.online;
using Newtonsoft.Json.Linq;

namespace BraraNoNetLib
{
    public class EmailVerifyClient
    {
        /// <summary>
        /// Asks the server to mail a verify code to the address; "success" when it did.
        /// </summary>
        public async Task<string> requestVerifyCode(string email)
        {
            return await Requester.Post(Routes.VERIFY_CODE, new JObject { { "EMAIL", email } });
        }
    }
}
