/*
 * Base page that hides the shell tab bar and exposes import, download and authorization delegates
 * for callers to assign. isAuthorize checks access through isAuthorizeFunc and alerts the user on
 * refusal, and runOnUIThread posts work to the main thread.
 */
using System;
using Xamarin.Forms;

namespace DrataLia
{
    public class PreviewPage:ContentPage
    {
        public Action<Object,Action<double>,Action> ImportAsyncAction;

        public Action<Object, Action<double>, Action> DownloadAsyncAction;

        public Func<System.Threading.Tasks.Task<Boolean>> isAuthorizeFunc;
        public PreviewPage():base()
        {
           
            Shell.SetTabBarIsVisible(this, false);
        }

        public virtual System.Threading.Tasks.Task<string> GetAccount()
        {
            return null;
        }

        protected void runOnUIThread(Action action)
        {
            // Any exception thrown by the action is caught and discarded, so a failing action
            // produces no visible error.
            Device.BeginInvokeOnMainThread(() => {
                try
                {
                    action.Invoke();
                }
                catch (Exception) { }
            });
        }


        protected async System.Threading.Tasks.Task<Boolean> isAuthorize()
        {
            // isAuthorizeFunc must be assigned before this is called.
            bool authorize = await this.isAuthorizeFunc();
            if (!authorize)
            {
                // The false result is still returned after the alert is dismissed.
                await this.DisplayAlert("通知", "无法执行导入操作，可能是未登陆账号、未购买订阅、未绑定设备或是网络连接异常。", "确定");
            }
            return authorize;
        }
    }
}
