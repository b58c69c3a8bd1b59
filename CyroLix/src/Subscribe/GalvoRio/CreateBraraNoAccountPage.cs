/*
 * Reuses the account creation page to bind an email address, changing the title and button text.
 * The server step sets the success and failure callbacks on AccountCore before starting account
 * creation.
 */
using System;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Threading.Tasks;
using FenroRa;
using BraraNoNetLib;
using GalvoRioIAPForms;

namespace CyroLix.Subscribe.GalvoRio
{
    /// <summary>
    /// 绑定邮箱账号的界面
    /// </summary>
    public class CreateBraraNoAccountPage : CreateAccountPage
    {
        public CreateBraraNoAccountPage() : base()
        {
            Title = "绑定邮箱";
            setDoneButtonText("执行绑定");
        }

        /// <summary>
        /// 链接到服务器之中
        /// </summary>
        /// <returns></returns>
        protected async override Task ConnectToServer(string email, string password, string verifyCode)
        {
            // Assigning these handlers replaces any set earlier. On success, the page removes
            // itself from the navigation stack once the alert is dismissed.
            AccountCore.OnCreateSuiHanAccountSuccess = async () =>
            {
                await DisplayAlert("通知", "绑定邮箱成功！", "确定");
                Navigation.RemovePage(this);
            };
            AccountCore.OnCreateSuiHanAccountFail = () =>
            {
                DisplayAlert("通知", "绑定邮箱失败！可能原因：邮箱已被占用、验证码错误等。", "确定");
            };
            // This call is not awaited. The outcome arrives only through the two callbacks set
            // above.
            AccountCore.CreateSuiHanAccount(email, password, verifyCode);
        }
    }
}
