/*
 * Edits a Config shown as the page's BindingContext and sends it through a ConfigUploader when the
 * upload button is clicked. The constructor binds the config and builds the uploader once, passing
 * isCreate to the overridable GetUploader. On click, the handler rejects content over 102400
 * characters and names under two characters, awaits the upload, reports the outcome and pops the
 * page on success. The busy indicator stays on for the whole attempt and is cleared in finally,
 * even after an exception.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DrataLia.client;
using DrataLia.structrue;
using DrataLia.upload;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigDetailPage : ContentPage
    {
        protected ConfigUploader uploader;

        public ConfigDetailPage(Config config, bool isCreate)
        {
            InitializeComponent();

            this.Title = "信息填写";
            this.BindingContext = config;
            uploader = GetUploader(isCreate);
        }

        /// <summary>
        /// Called from the constructor, so an override runs before any subclass constructor body
        /// has set that subclass's fields.
        /// </summary>
        protected virtual ConfigUploader GetUploader(bool isCreate)
        {
            return new ConfigUploader(
                    new ConfigClient()
                    {
                        ReportAction = (e) =>
                        {
                            // Posting to the main thread lets the client invoke ReportAction from
                            // any thread.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                DisplayAlert("通知", "与服务器通信异常。", "确定");
                            });
                        }
                    },
                    isCreate);
        }

        private async void Upload_Clicked(object sender, System.EventArgs e)
        {
            indicator.IsVisible = true;
            indicator.IsRunning = true;
            try
            {
                Config config = (Config)BindingContext;
                // Counts characters: 102400 passes, 102401 is rejected. A null CONTENT throws here
                // and ends in the catch block.
                if (config.CONTENT.Length > 102400)
                {
                    await DisplayAlert("通知", "配置文件内容过多无法上传，请简化配置文件。", "确定");
                    return;
                }
                // checkInfo shows its own alert, so this path returns without another message.
                if (!checkInfo(config))
                {
                    return;
                }
                // A false result is reported as a likely name conflict, while exceptions fall
                // through to the catch block.
                bool uploaded = await uploader.upload(config);
                if (uploaded)
                {
                    await DisplayAlert("通知", "配置文件上传成功。", "确定");
                    await this.Navigation.PopAsync();
                }
                else
                {
                    await DisplayAlert("通知", "配置文件上传失败，可能配置名称存在冲突，请修改之后再试。", "确定");
                }
            }
            catch (System.Exception ee)
            {
                await DisplayAlert("通知", "配置文件上传失败,失败原因为：" + ee.Message, "确定");
            }
            finally
            {
                indicator.IsVisible = false;
                indicator.IsRunning = false;
            }
        }

        private bool checkInfo(Config config)
        {
            // A null or one-character name fails and "ab" passes. The alert is not awaited, so
            // false returns at once.
            if (config.NAME == null || config.NAME.Length < 2)
            {
                DisplayAlert("通知", "请填写文件的名称,不少于两个字符;", "确定");
                return false;
            }
            return true;
        }
    }
}
