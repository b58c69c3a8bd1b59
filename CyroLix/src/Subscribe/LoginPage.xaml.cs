/*
 * Handles sign-in on a Xamarin.Forms page by two routes. One checks the email and password
 * locally, hashes the password and sends both through SubscribClient. The other is a platform
 * account sign-in that reports back through GalvoRioIAPForms.AccountCore callbacks. On success,
 * both routes save "SUBSCRIBE_5" as true, push SubscribeInformationPage and remove this page. The
 * two other buttons push the account-creation and password-change pages.
 */
using System;
using FenroRa.extension;
using BraraNoNetLib;
using EvlaBex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.Subscribe
{
    /// <summary>
    /// 登陆
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LoginPage()
        {
            InitializeComponent();
            Title = "账号登陆";
        }

        /// <summary>
        /// 登陆点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Login_Clicked(object sender, EventArgs e)
        {
            // Acts as a re-entry guard: a second tap while a login request is in flight returns
            // here, before the try, so the finally block below leaves the indicator running.
            if (indicator.IsRunning)
                return;
            try
            {
                string password = this.passwordEntry.Text;
                string email = emailEntry.Text;
                // Null means a field was never edited; an empty string passes this check and is
                // left to the email check or the server.
                if (email == null || password==null)
                {
                    await DisplayAlert("通知", "邮箱或密码输入不正确，请重新输入；", "确定");
                    return;
                }
                if (!StringExtension.isValidEmail(email))
                {
                    await DisplayAlert("通知", "邮箱格式不正确，请重新输入；", "确定");
                    return;
                }
                setIndecaterRunning();
                // Only the hashed form is sent, and only the hashed form is saved on success.
                password = Encrypt.Instance.ToHashCode(password);
                SubscribClient client = new SubscribClient(email, password);
                string result = await client.login();
                // Only the exact reply "success" counts; any other reply is shown as wrong
                // credentials.
                if (result.Equals("success"))
                {
                    SubscribeNativeClientProvider.SaveAccount(email);
                    SubscribeNativeClientProvider.SavePassword(password);
                    FenroRa.AppSet.Instance.save("SUBSCRIBE_14", false);
                    FenroRa.AppSet.Instance.save("SUBSCRIBE_5", true);
                    await Navigation.PushAsync(new SubscribeInformationPage(), true);
                    // This page is removed after the push completes, so going back from the
                    // information page skips the login page.
                    Navigation.RemovePage(this);
                }
                else
                {
                    await DisplayAlert("通知", "帐号或者密码错误", "确定");
                }
            }
            catch (Exception ex)
            {
                // Any exception from hashing, the request or navigation is reported and shown as a
                // server communication failure.
                FenroRa.ErrorReporter.Report(ex);
                await DisplayAlert("通知", "与服务器通讯故障。", "确定");
            }
            finally
            {
                // This also runs after the early validation returns, which never started the
                // indicator, so it just leaves it stopped there.
                setIndecaterStopRunning();
            }
        }

        /// <summary>
        /// 创建帐号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async void CreateAccount_Clicked(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new CreateAccountPage(), true);
        }

        /// <summary>
        /// 忘记密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async void ForgetPasssChange_Clicked(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new ChangePasswordPage(), true);
        }

        /// <summary>
        /// 停止loading
        /// </summary>
        protected void setIndecaterStopRunning()
        {
            // IsRunning is also the re-entry flag read at the top of Login_Clicked, so clearing it
            // reopens the button.
            indicator.IsVisible=false;
            indicator.IsRunning = false;
        }

        /// <summary>
        /// 开启loading
        /// </summary>
        protected void setIndecaterRunning()
        {
            indicator.IsVisible=true;
            indicator.IsRunning = true;
        }

        /// <summary>
        /// galvorio id登陆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GalvoRioIdSignIn_Clicked(object sender, EventArgs e)
        {
            // Each tap assigns new handlers, replacing any set by an earlier tap.
            GalvoRioIAPForms.AccountCore.OnSignInFail = () =>
            {
                // The alert is not awaited, so the callback returns before the user dismisses it.
                DisplayAlert("通知", "授权登陆失败！", "确定");
            };
            GalvoRioIAPForms.AccountCore.OnSignInSuccess = async () =>
            {
                // Unlike the email route, this route saves no account, password or "SUBSCRIBE_14"
                // value.
                FenroRa.AppSet.Instance.save("SUBSCRIBE_5", true);
                await Navigation.PushAsync(new SubscribeInformationPage(), true);
                Navigation.RemovePage(this);
            };
            GalvoRioIAPForms.AccountCore.SignIn();
        }
    }
}
