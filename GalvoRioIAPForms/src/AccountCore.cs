/*
 * Drives account sign-in and account creation through a pluggable IAccountManager, then trades the
 * resulting token with the server for stored credentials. SignIn or CreateSuiHanAccount records
 * the pending operation in static state and starts the manager's sign-in. The caller later passes
 * the platform result to CheckSignInResult, which picks the matching callback. Each callback posts
 * the token and union id to the server, saves the account and password through
 * SubscribeNativeClientProvider, and logs the subscribe client in. Outcomes are reported through
 * static Action hooks that are set to null after a completed attempt, so callers assign them again
 * before each one.
 */
using GalvoRioApiShareLib;
using Newtonsoft.Json.Linq;
using System;
using BraraNoNetLib;
using EvlaBex;
using System.Net.Http;
using System.Threading.Tasks;
using FenroRa;

namespace GalvoRioIAPForms
{
    public class AccountCore
    {
        /// <summary>
        /// GetManager invokes this on every call and returns null while it is unset.
        /// </summary>
        public static Func<IAccountManager> CreateManagerFunc;
        public static Action OnSignInSuccess;
        public static Action OnSignInFail;

        public static Action OnCreateSuiHanAccountSuccess;
        public static Action OnCreateSuiHanAccountFail;

        public static IAccountManager GetManager()
        {
            return CreateManagerFunc?.Invoke();
        }

        enum OperationType
        {
            SignIn,
            CreateSuiHanAccount
        }

        /// <summary>
        /// Shared between the start methods and CheckSignInResult. The value from the latest SignIn
        /// or CreateSuiHanAccount call decides which callback handles the result.
        /// </summary>
        static OperationType Operation { get; set; }

        static string Account {
            get;
            set;
        }

        static string Password
        {
            get;
            set;
        }

        static string VerifyCode {
            get;
            set;
        }
        public static void SignIn()
        {
            Operation = OperationType.SignIn;
            GetManager().SignIn();
        }

        /// <summary>
        /// The password and verification code are kept only as hashes from
        /// Encrypt.Instance.ToHashCode, and those hashes are what get posted and saved. Creation
        /// runs after the platform sign-in completes, so this starts the same SignIn call as a
        /// plain sign-in.
        /// </summary>
        public static void CreateSuiHanAccount(string email, string password,string verifyCode) {
            Account = email;
            Password = Encrypt.Instance.ToHashCode(password);
            VerifyCode = Encrypt.Instance.ToHashCode(verifyCode);
            Operation = OperationType.CreateSuiHanAccount;
            GetManager().SignIn();
        }

        /// <summary>
        /// Must follow a SignIn or CreateSuiHanAccount call, because Operation chooses the
        /// callback. With no earlier call it holds its default, SignIn, the enum's first value.
        /// </summary>
        public static void CheckSignInResult(int requestCode, object data)
        {
            Action<IAccountInfo> action = SignInAction;
            if (Operation == OperationType.CreateSuiHanAccount) {
                action = CreateSuiHanAccountAction;
            }
            GetManager()?.CheckSignInResult(requestCode, data, action);
        }

        static async void CreateSuiHanAccountAction(IAccountInfo accountInfo)
        {
            JObject json = new JObject
            {
                { "TOKEN", accountInfo.AccessToken },
                { "UNION_ID", accountInfo.UnionId },
                { "EMAIL",  Account},
                { "PASSWORD",  Password},
                { "CODE",  VerifyCode},
            };
            // The server answers with a plain string. Anything other than exactly success,
            // including network errors, counts as failure.
            bool success = await CreateSuiHanAccountPost(json);
            if (success)
            {
                OnCreateSuiHanAccountSuccess?.Invoke();
                // Local credentials are stored only after the server accepted the new account, and
                // the flag is saved as false before logging in.
                SubscribeNativeClientProvider.SaveAccount(Account);
                SubscribeNativeClientProvider.SavePassword(Password);
                AppSet.Instance.save("SUBSCRIBE_14", false);
                await SubscribeNativeClientProvider.GetSubscribeClient().login();
            }
            else
            {
                OnCreateSuiHanAccountFail?.Invoke();
            }
            // The hooks are one-shot: they are cleared after either outcome, so a later attempt
            // needs fresh handlers.
            OnCreateSuiHanAccountFail = null;
            OnCreateSuiHanAccountSuccess = null;
        }

        public static async void SignInAction(IAccountInfo accountInfo)
        {
           
            JObject json = new JObject
            {
                { "TOKEN", accountInfo.AccessToken },
                { "UNION_ID", accountInfo.UnionId }
            };
            JObject re = await SignInPost(json);

            // A null reply means the request or decryption failed, and an empty object means the
            // server returned no account. Both cases end here without clearing the hooks.
            if (re == null || (!re.HasValues))
            {
                OnSignInFail?.Invoke();
                return;
            }
           
            SubscribeNativeClientProvider.SaveAccount(re["EMAIL"].ToString());
            SubscribeNativeClientProvider.SavePassword(re["PASSWORD"].ToString());
            // The flag arrives from the server as text and must parse as a boolean.
            AppSet.Instance.save("SUBSCRIBE_14", Boolean.Parse(re["IS_NOT_SUIHAN_ACCOUNT"].ToString()));
            String flag = await SubscribeNativeClientProvider.GetSubscribeClient().login();
            // Only the exact login reply success counts as a successful sign-in.
            if (flag.Equals("success"))
            {
                OnSignInSuccess?.Invoke();
            }
            else {
                OnSignInFail?.Invoke();
            }
            OnSignInSuccess = null;
            OnSignInFail = null;
        }

        public static async Task<JObject> SignInPost(JObject json) {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpContent content = new StringContent(json.ToString());
                    HttpResponseMessage response = await client.PostAsync(ServerInfo.SEVER_IP + ":9399/HW_SignIn/", content);
                    byte[] s = await response.Content.ReadAsByteArrayAsync();
                    if (s != null) {
                        // The body is encrypted bytes. It is decrypted to JSON text before
                        // parsing, and any failure along the way ends in the null return below.
                        return JObject.Parse(Encrypt.Instance.StringDecrypt(s));
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        public static async Task<bool> CreateSuiHanAccountPost(JObject json)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpContent content = new StringContent(json.ToString());
                    HttpResponseMessage response = await client.PostAsync(ServerInfo.SEVER_IP + ":9399/HW_CreateSuiHanAccount/", content);
                    string s = await response.Content.ReadAsStringAsync();
                    if (s!=null) {
                        return s.Equals("success");
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
