/*
 * Shows a preview page for one CI item and lets the user import that item's file. The constructor
 * fills the title and info label from the passed item, sets the client's error callback to hide
 * the progress widgets and show an alert, then starts loadPreview, which swaps the item for the
 * record fetched by its ID. Import_Clicked downloads the item's file and hands the local path to
 * ImportAsyncAction along with a progress callback and a completion callback. The completion
 * callback deletes the downloaded file. Widget updates from background work go through
 * runOnUIThread or the main-thread dispatcher.
 */
using BrivaDex;
using DrataLia.client;
using DrataLia.structrue;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CiPreviewPage : PreviewPage
    {  
        CiClient client;
        CiInformationItem item;
        public CiPreviewPage(CiInformationItem item)
        {
            InitializeComponent();
            Title = item.NAME;
            this.item = item;
            infoLabel.Text = item.NUMBER_TEXT + "\n" + item.OWNER_TEXT;
            client = new CiClient();
            // The widget changes and the alert are dispatched to the main thread, so this callback
            // can be raised from any thread.
            client.ReportAction = (Exception exception) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    tipLabel.IsVisible = false;
                    progress.IsVisible = false;
                    DisplayAlert("通知", "与服务器通信异常。", "确定");
                });

            };
            loadPreview();
        }

        private void onDownloadFileFail()
        {
            runOnUIThread(()=> {
                tipLabel.IsVisible = false;
                progress.IsVisible = false;
                DisplayAlert("通知", "与服务器通信异常，无法完成下载任务。", "确定");
            });
           
        }

        async private void Import_Clicked(object sender, EventArgs e)
        {
            if (!await isAuthorize()) return;
            // The download covers the lower half of the bar, which is set to 0.2 before
            // downloading and to 0.5 once the file is local.
            progress.Progress = 0.2;
            await Task.Factory.StartNew(async () =>
            {
                try
                {
                    runOnUIThread(() =>
                    {
                        tipLabel.Text = "文件下载中。。。";
                        tipLabel.IsVisible = true;
                        progress.IsVisible = true;
                    });
                    var filePath = await client.downloadFile(item.FILE, null, true);
                    // An empty path ends the import here, and ImportAsyncAction is never called.
                    if (filePath.Equals("")) return;
                    runOnUIThread(() =>
                    {
                        progress.Progress = 0.5;
                        tipLabel.Text = "文件导入中。。。";
                    });
                    ImportAsyncAction?.Invoke(filePath,(double rate)=> {
                        // The rate is clamped to the range 0 to 1 and mapped into the upper half
                        // of the bar, so a rate of 0.4 gives 0.7 and a rate of 1.3 gives 1.0.
                        rate = rate < 0 ? 0 : rate > 1 ? 1 : rate;
                        runOnUIThread(()=> {
                            progress.Progress = 0.5 + rate * 0.5;
                        });
                    },()=> {
                        // The downloaded file is removed only after the import reports completion.
                        File.Delete(filePath);
                        runOnUIThread(async () => {
                            tipLabel.Text = "文件导入完毕。";
                            await DisplayAlert("通知", "文件导入完毕。", "确定");
                            tipLabel.IsVisible = false;
                            progress.IsVisible = false;
                        });
                    });
                }
                catch(Exception)
                {
                    onDownloadFileFail();
                }
            });
        }

        async private void loadPreview()
        {
            try
            {
                indicator.IsRunning = true;
                indicator.IsVisible = true;
                // Replaces the passed item with the full record, so an import started after
                // loading reads FILE from that record.
                item = await client.getInfoByID(item.ID);
                // Puts each quote that follows a space on a new line.
                preview.Text = item.PREVIEW.Replace(" '", "\n'");
                indicator.IsRunning = false;
                indicator.IsVisible = false;

            }
            catch(Exception)
            {
                DisplayAlert("通知", "与服务器通信异常。", "确定");
            }
            
        }
    }
}
