/*
 * Supplies the content-specific uploader for the shared config detail page: the override wraps a
 * ContentConfigClient, whose error callback raises an alert, in a ContentConfigUploader.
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
    public class ContentConfigDetailPage : ConfigDetailPage
    {
        public ContentConfigDetailPage(Config config, bool isCreate) : base(config, isCreate)
        {
            
        }

        protected override ConfigUploader GetUploader(bool isCreate)
        {
            return new ContentConfigUploader(new ContentConfigClient()
            {
                ReportAction = (e) =>
                {
                    // The alert is posted to the main thread because Xamarin.Forms UI calls must
                    // run there; the error argument is not shown.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayAlert("通知", "与服务器通信异常。", "确定");
                    });

                }
            }, isCreate);
        }
    }
}
