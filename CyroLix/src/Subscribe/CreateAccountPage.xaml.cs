/*
 * A Xamarin.Forms sign-up page that checks the email and two password fields, asks a server to
 * email a verification code, and then creates the account with that code and a hash of the
 * password. Both buttons share the activity indicator. Its IsRunning state blocks new requests
 * while one is in progress. Exceptions are either sent to the error reporter or shown as a generic
 * failure alert. After a code request, the request button counts down sixty seconds before it can
 * be used again.
 */
using FenroRa.helper;
using BraraNoNetLib;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.Subscribe
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial  class CreateAccountPage : ContentPage
    {

        /// <summary>
        /// A new Command is built on each read. It opens whatever URL the view passes as the
        /// command parameter.
        /// </summary>
        public ICommand TapCommand => new Command<string>(async (string url) => await Browser.OpenAsync(url));

        public CreateAccountPage()
        {
            InitializeComponent();
            // The page is its own binding context, so XAML bindings to TapCommand resolve against
            // this instance.
            this.BindingContext = this;
            this.Title = "创建帐号";
            string title = "完成注册";
            // This runs after InitializeComponent, so doneButton already exists when the virtual
            // setter uses it.
            setDoneButtonText(title);
        }

        protected virtual void setDoneButtonText(string title)
        {
            doneButton.Text = title;
        }
        protected async void Done_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Taps are ignored while a code request or account creation is still running.
                if (indicator.IsRunning)
                {
                    return;
                }
                if (!( await isVaild()))
                {
                    return;
                }
 
                // The null check comes first so that Length is never read on null; the code must
                // be exactly six characters.
                if (verifyCodeEntry.Text == null || verifyCodeEntry.Text.Length != 6)
                {
                    await DisplayAlert("通知", "验证码输入不正确，请重新输入。", "确定");
                    return;
                }
                // Only the first password is sent, because isVaild has already confirmed that it
                // matches the second.
                await ConnectToServer(emailEntry.Text , passwordEntry1.Text, verifyCodeEntry.Text);
            }
            catch (Exception exc)
            {
                FenroRa.ErrorReporter.Report(exc);
            }

        }

        /// <summary>
        /// The checks run in order: email format, password rule, then matching passwords. The first
        /// failure shows its own alert and returns false, and an exception is reported and also
        /// gives false.
        /// </summary>
        private async Task<bool> isVaild()
        {
            try
            {
                if (!RegexHelper.IsEmailValid(emailEntry.Text))
                {
                    await DisplayAlert("通知", "邮箱格式不正确，请重新输入；", "确定");
                    return false;
                }
                if (!RegexHelper.IsPassWordValid(passwordEntry1.Text))
                {
                    await DisplayAlert("通知", "密码不符合要求,请修改密码。", "确定");
                    return false;
                }
                if (!passwordEntry1.Text.Equals(passwordEntry2.Text))
                {
                    await DisplayAlert("通知", "两次输入的密码不一致，请重新确认密码。", "确定");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }
            return false;
        }

        protected virtual async Task ConnectToServer(string email, string password, string verifyCode)
        {

            try
            {
                // The server receives a hash from Encrypt.Instance.ToHashCode rather than the
                // typed password.
                SubscribClient subscribClient = new SubscribClient(email, Encrypt.Instance.ToHashCode(password));

                setIndecaterRunning();
                string result = await subscribClient.creatAccount(verifyCode);

                // The server's reply is matched as an exact string. Only "success" closes the
                // page; "verifycode wrong" gets a specific alert, and any other reply gets the
                // generic failure alert.
                switch (result)
                {
                    case "success":
                        await DisplayAlert("通知", "账号注册成功。", "确定");
                        await Navigation.PopAsync();
                        break;
                    case "verifycode wrong":
                        await DisplayAlert("通知", "验证码不正确，无法注册账号。", "确定");
                        break;
                    default:
                        await DisplayAlert("通知", "注册帐号失败。", "确定");
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception here, including one from the alerts or from PopAsync, is shown as
                // the generic failure alert.
                await displayNetProblem();

            }finally
            {
                // The indicator is stopped on every exit path, so the next request is not blocked.
                setIndecaterStopRunning();
            }

        }


        protected void setIndecaterStopRunning()
        {
            indicator.IsVisible = false;
            indicator.IsRunning = false;
        }

        protected void setIndecaterRunning()
        {
            indicator.IsVisible = true;
            indicator.IsRunning = true;
        }

        protected async Task displayNetProblem()
        {
            await DisplayAlert("通知", "发生未知错误，操作失败。", "确定");
        }

        protected async void RequestVerifyCode_Clicked(object sender, EventArgs e)
        {
            // Ignores the tap while a request from either button is still in progress; it returns
            // before the try, so the finally block below leaves the indicator running.
            if (indicator.IsRunning)
            {
                return;
            }
            try
            {
                if (!(await isVaild()))
                {
                    return;
                }
                setIndecaterRunning();
               
                EmailVerifyClient emailVerifyClient = new EmailVerifyClient();
                string result = await emailVerifyClient.requestVerifyCode(this.emailEntry.Text);
 
                switch (result)
                {
                    case "success":
                        await DisplayAlert("通知", "验证码已发送到您的邮箱，请前往查看；邮件有可能被误认为是垃圾邮件，请注意。", "确定");
                        break;
                    default:
                        await DisplayAlert("通知", "请求验证码失败。", "确定");
                        // This return skips the countdown, but the finally block still stops the
                        // indicator. The success case breaks instead, and a caught exception also
                        // falls through to the countdown.
                        return;
                }
            }
            catch (Exception)
            {
                await displayNetProblem();
            }
            finally
            {
                setIndecaterStopRunning();
            }
            try
            {

                verifyCodeButton.IsEnabled = false;
                this.verifyCodeButton.Text = "60s";
                // The button first shows "60s"; after each one-second delay it shows i − 1, from
                // "59s" down to "0s" after sixty seconds. Then its label and enabled state are
                // restored.
                for (int i = 60; i > 0; i--)
                {
                    await Task.Delay(1000);
                    verifyCodeButton.Text = (i - 1) + "s";
                }
                this.verifyCodeButton.Text = "获取";

                this.verifyCodeButton.IsEnabled = true;
            }
            catch (Exception exc)
            {
                FenroRa.ErrorReporter.Report(exc);
            }
        }

        private void checkBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // The Done button is enabled only while the checkbox is checked.
            doneButton.IsEnabled = checkBox.IsChecked;
        }
    }
}
