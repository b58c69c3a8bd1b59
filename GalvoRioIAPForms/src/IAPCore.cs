/*
 * Connects a pluggable IIAPer to server-side purchase verification. Purchase results and
 * owned-purchase queries both hand each purchase's data and signature to verify. verify attaches
 * the current account and posts them to the verification endpoint. A purchase counts as valid only
 * when the server replies with exactly success.
 */
using GalvoRioApiShareLib;
using Newtonsoft.Json.Linq;
using BraraNoNetLib;
using EvlaBex;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalvoRioIAPForms
{
    public class IAPCore
    {
        /// <summary>
        /// GetIAPer returns null while this is unset, and the ?. calls below then do nothing.
        /// </summary>
        public static Func<IIAPer> CreateIAPerFunc;
        public static IIAPer GetIAPer()
        {
            return CreateIAPerFunc?.Invoke();
        }

        public static void CheckPurchaseResult(int requestCode, object data)
        {
   
            GetIAPer()?.CheckPurchaseResult(requestCode, data, verify);

        }

        public static void CheckOwnedPuchase() {
            GetIAPer()?.ObtainOwnedPurchase(0, verify);
        }

        /// <summary>
        /// The account may be null when none is stored, and it is sent as is.
        /// </summary>
        private static async Task<bool> verify(string data,string sign)
        {

            string account = await GetAccount();
            JObject json = new JObject
            {
                { "ACCOUNT", account },
                { "DATA",  data},
                { "SIGN",  sign}
            };
            return await postToVerify(json);
        }

        public static async Task<bool> postToVerify(JObject json)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpContent content = new StringContent(json.ToString());
                    HttpResponseMessage response = await client.PostAsync(ServerInfo.SEVER_IP+":9399/HW_VR/", content);
                    string responseString = await response.Content.ReadAsStringAsync();

                    // Any other reply, and any network or read error caught below, yields false.
                    if (responseString.Equals("success"))
                    {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public static async Task<String> GetAccount()
        {
            // An empty stored account is turned into null, so callers check for a single case.
            string s = await SubscribeNativeClientProvider.ReadValidAccount();
            if (s.Length ==0 )
            {
                return null;
            }
            else {
                return s;
            }
        }
    }
}
