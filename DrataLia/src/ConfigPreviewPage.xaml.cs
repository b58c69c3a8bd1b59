/*
 * Shows one config fetched from a server and lets the user download, import or delete it. Each
 * time the page appears it builds a client through the overridable GetClient, then reloads the
 * config by ID and rebinds the page to the result. Download and import follow the same steps: use
 * the indicator as a busy guard, check isAuthorize, bump the server download count, then pass the
 * config to DownloadAsyncAction or ImportAsyncAction. The completion callback handed to those
 * actions hides the indicator on the UI thread.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrataLia.structrue;
using DrataLia.client;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigPreviewPage : PreviewPage
    {
        protected ConfigClient client;
        private Config config;
        private string account;

        public ConfigPreviewPage(Config config, string account)
        {
            InitializeComponent();
            // Binds the passed-in config right away, so fields show before the server copy
            // replaces it in OnAppearing.
            BindingContext = config;
            this.config = config;
            this.account = account;

            // The delete button is shown only when the config's ACCOUNT equals the given account;
            // otherwise it keeps its XAML default.
            if (config.ACCOUNT.Equals(account))
            {
                DeleteButton.IsVisible = true;
            }
        }

        /// <summary>
        /// Virtual so a subclass can supply another client. ReportAction marshals its alert to the
        /// main thread because errors may be reported off it.
        /// </summary>
        virtual public ConfigClient GetClient()
        {
            return new ConfigClient()
            {
                ReportAction = new Action<Exception>((e) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayAlert("通知", "与服务器通信异常。", "确定");
                    });
                })
            };
        }
        protected override async void OnAppearing()
        {
            // A fresh client is built on every appearance, and the click handlers use whichever
            // client was built last.
            client = GetClient();
            await loadConfig();
        }



        private async void DownLoad_Clicked(object sender, EventArgs e)
        {
            // The visible indicator doubles as a busy flag, so a second tap is ignored while a run
            // is in progress.
            if (indicator.IsVisible)
            {
                return;
            }

            if (!await isAuthorize())
            {
                return;
            }

            indicator.IsRunning = true;
            indicator.IsVisible = true;

            // StartNew with an async lambda returns a nested task, so this await ends at the
            // lambda's first await. The indicator is cleared by the completion callback, not here.
            await Task.Factory.StartNew(async () =>
            {
                await client.addDownloadNumber(config.ID);

                // The progress callback discards its value.
                DownloadAsyncAction?.Invoke(config, new Action<double>((obj) =>
                {
                }), new Action(() =>
                {
                    runOnUIThread(() =>
                    {
                        indicator.IsRunning = false;
                        indicator.IsVisible = false;
                        DisplayAlert("通知", "下载完毕。", "确定");
                    });
                }));
            });
        }

        private async void Import_Clicked(object sender, EventArgs e)
        {
            if (indicator.IsVisible)
            {
                return;
            }

            if (!await isAuthorize())
            {
                return;
            }

            indicator.IsRunning = true;
            indicator.IsVisible = true;

            await Task.Factory.StartNew(async () =>
            {
                await client.addDownloadNumber(config.ID);

                ImportAsyncAction?.Invoke(config, new Action<double>((obj) =>
                {
                }), new Action(() =>
                {
                    runOnUIThread(() =>
                    {
                        indicator.IsRunning = false;
                        indicator.IsVisible = false;
                        DisplayAlert("通知", "导入完毕。", "确定");
                    });
                }));
            });
        }


        public async Task loadConfig()
        {
            try
            {
                indicator.IsRunning = true;
                indicator.IsVisible = true;

                // Replaces the field with the server copy, so later download, import and delete
                // calls use it.
                config = await loadConfig(config);
                BindingContext = config;
                indicator.IsRunning = false;
                indicator.IsVisible = false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                await DisplayAlert("通知", "与服务器通信异常。", "确定");
            }
        }

        virtual protected async Task<Config> loadConfig(Config config)
        {
            config = await client.getInfoByID(config.ID);
            // Copies CONTENT into PREVIEW on the returned object.
            config.PREVIEW = config.CONTENT;
            return config;
        }

        private async void Delete_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert("通知", "是否删除该上传？", "确定", "取消"))
            {
                var text = await client.delete(config) ? "上传删除成功！" : "上传删除失败！";
                await DisplayAlert("通知", text, "确定");
                // The page is popped whether the delete succeeded or failed.
                await Navigation.PopAsync();
            }
        }
    }
}
