using System.Collections.Generic;
using System.Threading.Tasks;
using BraraNoNetLib.request;
using BraraNoNetLib.request.online;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BraraNoNetLib
{
    /// <summary>
    /// An account (e-mail and password hash) and the account server's jobs for it. Replies are
    /// the server's words: "success" or a cause key that GetCause explains.
    /// </summary>
    public class SubscribClient
    {
        private static readonly Dictionary<string, string> causes = new Dictionary<string, string>
        {
            { "success", "操作成功。" },
            { "fail", "操作失败。" },
            { "account wrong", "帐号或者密码错误。" },
            { "verifycode wrong", "验证码不正确。" },
            { "account exists", "该帐号已存在。" },
            { "refused", "服务器拒绝了该操作，可能是未购买订阅或设备数已满。" },
            { "clear too often", "每7天只能清除一次绑定，请稍后再试。" },
        };

        public string Account { get; }

        private readonly string password;

        public SubscribClient(string account, string password)
        {
            Account = account;
            this.password = password;
        }

        private JObject LoginJson()
        {
            return new JObject { { "ACCOUNT", Account }, { "PASSWORD", password } };
        }

        /// <summary>
        /// One line of JSON naming the account; the sync routes take it as the first line.
        /// </summary>
        public string getContentForLogin()
        {
            return LoginJson().ToString(Formatting.None);
        }

        public async Task<string> login()
        {
            return await Requester.Post(Routes.LOGIN, LoginJson());
        }

        public async Task<string> creatAccount(string verifyCode)
        {
            JObject json = LoginJson();
            json.Add("CODE", verifyCode);
            return await Requester.Post(Routes.CREATE_ACCOUNT, json);
        }

        public async Task<string> changePassword(string verifyCode)
        {
            JObject json = LoginJson();
            json.Add("CODE", verifyCode);
            return await Requester.Post(Routes.CHANGE_PASSWORD, json);
        }

        public async Task<string> deleteAccount()
        {
            return await Requester.Post(Routes.DELETE_ACCOUNT, LoginJson());
        }

        /// <summary>
        /// Throws when the server answers with a cause instead of the status.
        /// </summary>
        public async Task<CheckSubscribeStructure> getCheckSubescribe()
        {
            string reply = await Requester.Post(Routes.CHECK_SUBSCRIBE, LoginJson());
            return JObject.Parse(reply).ToObject<CheckSubscribeStructure>();
        }

        /// <summary>
        /// Days the binding code stays valid for this device; 0 when it is not.
        /// </summary>
        public async Task<int> CheckBindingCode(string imei, long code)
        {
            JObject json = LoginJson();
            json.Add("IMEI", imei);
            json.Add("CODE", code);
            return int.Parse(await Requester.Post(Routes.CHECK_BINDING_CODE, json));
        }

        /// <summary>
        /// A number (the new binding code) or a cause key.
        /// </summary>
        public async Task<string> bindingAndExchangeDevice(string oldImei, string newImei)
        {
            JObject json = LoginJson();
            json.Add("OLD_IMEI", oldImei);
            json.Add("IMEI", newImei);
            return await Requester.Post(Routes.BINDING_DEVICE, json);
        }

        public async Task<string> unBindingDevice(string imei)
        {
            JObject json = LoginJson();
            json.Add("IMEI", imei);
            return await Requester.Post(Routes.UNBINDING_DEVICE, json);
        }

        public async Task<string> clearBindingDevice()
        {
            return await Requester.Post(Routes.CLEAR_BINDING_DEVICE, LoginJson());
        }

        public async Task<string> comfirmBindingDevice(string imei)
        {
            JObject json = LoginJson();
            json.Add("IMEI", imei);
            return await Requester.Post(Routes.CONFIRM_BINDING_DEVICE, json);
        }

        public static string GetCause(string key)
        {
            return causes.TryGetValue(key, out string cause) ? cause : key;
        }

        public static async Task<PriceInfo> GetPriceList(PriceEnum kind)
        {
            string name = kind == PriceEnum.MultiSupport ? "multi_support" : "subscribe";
            return JsonConvert.DeserializeObject<PriceInfo>(await Requester.Get(Routes.PRICES + "?kind=" + name));
        }

        /// <summary>
        /// The order the payment service hands back to the notify address.
        /// </summary>
        public string getContentForBuySubcrib(int number)
        {
            return new JObject { { "ACCOUNT", Account }, { "KIND", "subscribe" }, { "NUMBER", number } }.ToString(Formatting.None);
        }

        public string getHttpForBuySubscribe()
        {
            return Requester.Url(Routes.NOTIFY_SUBSCRIBE);
        }

        public string getContentForBuyMultiSupport(int number)
        {
            return new JObject { { "ACCOUNT", Account }, { "KIND", "multi_support" }, { "NUMBER", number } }.ToString(Formatting.None);
        }

        public string getHttpForBuyMultiSupport()
        {
            return Requester.Url(Routes.NOTIFY_MULTI_SUPPORT);
        }
    }
}
