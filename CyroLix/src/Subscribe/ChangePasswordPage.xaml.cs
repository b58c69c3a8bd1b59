/*
 * Reuses the account-creation form to change a password: the inherited form collects email, new
 * password and verification code, and this override sends them to the server. The password is
 * hashed before the client is built, the reply string picks the alert shown, and only a success
 * reply closes the page. Any exception shows the inherited network-problem message.
 */
using System;
using System.Threading.Tasks;
using BraraNoNetLib;
using Xamarin.Forms;

namespace CyroLix.Subscribe
{
    public class ChangePasswordPage : CreateAccountPage
    {
        public ChangePasswordPage()
        {
            Title = "修改密码";
            setDoneButtonText("确认修改");
        }

        protected override async Task ConnectToServer(string email, string password, string verifyCode)
        {
            try
            {
                setIndecaterRunning();

                var client = new SubscribClient(email, Encrypt.Instance.ToHashCode(password));
                var result = await client.changePassword(verifyCode);
                // Any reply other than the two known strings is reported as a failed change.
                switch (result)
                {
                    case "success":
                        await DisplayAlert("通知", "密码修改成功。", "确定");
                        await Navigation.PopAsync();
                        break;
                    case "verifycode wrong":
                        await DisplayAlert("通知", "验证码不正确，无法修改密码。", "确定");
                        break;
                    default:
                        await DisplayAlert("通知", "密码修改失败。", "确定");
                        break;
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
        }
    }
}
