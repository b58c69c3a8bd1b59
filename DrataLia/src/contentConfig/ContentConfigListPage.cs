/*
 * Specialises the shared config list page for content configs: it supplies a
 * ContentConfigClient-backed view model and preview page, and it passes each one the current
 * account.
 */
using Xamarin.Forms;
using DrataLia.structrue;
using System;
using System.Threading.Tasks;
using DrataLia.client;
using DrataLia.viewModel;

namespace DrataLia.contentConfig
{
    public class ContentConfigListPage:ConfigListPage
    {
        ContentConfigClient client = new ContentConfigClient();
        public ContentConfigListPage():base()
        {
            client.ReportAction = (e) =>
            {
                // The client may report a failure from a background task, and an alert has to be
                // shown on the UI thread, so it is sent there first.
                Device.BeginInvokeOnMainThread(() =>
                {
                    DisplayAlert("通知", "与服务器通信异常。", "确定");
                });
            };
        }
        protected override async Task<ConfigViewModel> getViewModel()
        {
            string account = await GetAccount();
            return new ContentConfigViewModel(client, account);
        }
        /// <summary>
        /// The account is fetched again for every preview rather than cached.
        /// </summary>
        protected override async Task<ConfigPreviewPage> getPreviewPage(Config item)
        {
            string account = await GetAccount();
            return new ContentConfigPreviewPage(item, account);
        }


    }
}
