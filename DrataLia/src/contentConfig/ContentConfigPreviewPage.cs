/*
 * Provides a preview page for content config entries: its client alerts the user on communication
 * failures, and loading refetches the entry by ID, downloads its file and copies that file's text
 * into the content and preview fields.
 */
using System;
using System.Threading.Tasks;
using DrataLia.client;
using DrataLia.structrue;

using Xamarin.Forms;
namespace DrataLia.contentConfig
{
    public class ContentConfigPreviewPage : ConfigPreviewPage
    {
        public ContentConfigPreviewPage(Config config, string account) : base(config, account)
        {
        }
        public override ConfigClient GetClient()
        {
            return new ContentConfigClient()
            {
                ReportAction = (e) =>
                {
                    // DisplayAlert must run on the main thread, so the alert is queued there.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayAlert("通知", "与服务器通信异常。", "确定");
                    });
                }
            };
        }

        protected override async Task<Config> loadConfig(Config config)
        {
            // Only the given config's ID is used; the freshly fetched record is what gets filled
            // and returned.
            Config temp = await client.getInfoByID(config.ID);
            string xml = await client.downloadFile(temp.FILE, null, true);
            // The download result is used as a local file path; its whole text becomes the entry's
            // content, shown as the preview.
            temp.CONTENT = System.IO.File.ReadAllText(xml);
            temp.PREVIEW = temp.CONTENT;
            return temp;
        }
    }
}
