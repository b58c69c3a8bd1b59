/*
 * Adapts the account-scoped config list page to content configs: its overrides supply the content
 * client, view model and detail page.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DrataLia.client;
using DrataLia.structrue;
using DrataLia.upload;
using DrataLia.viewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrataLia
{
    public class ContentConfigListByAccountPage : ConfigListByAccountPage
    {
        public ContentConfigListByAccountPage(string account, string newContent) : base(account, newContent)
        {
            
        }

        protected override ConfigClient GetClient()
        {
            return new ContentConfigClient()
            {
                ReportAction = (e) =>
                {
                    // The alert is posted to the main thread because Xamarin.Forms UI calls must
                    // run there; the error argument goes unused.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayAlert("通知", "与服务器通信异常。", "确定");
                    });

                }
            };
        }

        protected override ConfigViewModel getConfigViewModel(string account)
        {
            // The cast succeeds only if the inherited client field holds a ContentConfigClient,
            // the type GetClient returns; otherwise it throws InvalidCastException.
            return new ContentConfigViewModel((ContentConfigClient)client, account);
        }

        protected override ConfigDetailPage createDetailPage(Config item, bool isCreate)
        {
            return new ContentConfigDetailPage(item, isCreate);
        }
    }
}
