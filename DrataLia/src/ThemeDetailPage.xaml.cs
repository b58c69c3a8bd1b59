/*
 * Edits a Theme bound as BindingContext and uploads it, together with the image bytes and file
 * path, through ThemeUploader. The isCreate flag passed to the uploader chooses the mode. The name
 * is validated first, and an activity indicator stays visible for the whole attempt. On success
 * the page pops itself, and a false result or any exception shows the same failure alert.
 */
using Newtonsoft.Json;
using BrivaDex;
using DrataLia.client;
using DrataLia.structrue;
using DrataLia.upload;
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrataLia
{
    public partial class ThemeDetailPage : ContentPage
    {
        private byte[] imageData;
        private String filePath;
        /// <summary>
        /// ThemeListByAccountPage passes false when it opens an existing theme and keeps the
        /// default true for a new one.
        /// </summary>
        private Boolean isCreate = true;
        
        public ThemeDetailPage(Theme theme, byte[] imageData, String filePath,Boolean isCreate = true)
        {
            InitializeComponent();
            this.imageData = imageData;
            this.filePath = filePath;
            this.isCreate = isCreate;
            this.BindingContext = theme;
        }

        async private void Upload_Clicked(System.Object sender, System.EventArgs e)
        {
            this.indicator.IsVisible = true;
            this.indicator.IsRunning = true;

            try {
                Theme theme = (Theme)this.BindingContext;
                ThemeClient client = new ThemeClient();
                // The alert is not awaited, so this callback returns at once.
                client.ReportAction = (exception) => {
                    this.DisplayAlert("通知", "与服务器通信异常，上传失败；", "确定");
                };
                if (!this.checkInfo(theme))
                {
                    // Returning here still runs the finally block, which hides the indicator.
                    return;
                }
                ThemeUploader uploader = new ThemeUploader(client, isCreate);
                Boolean rsl = await uploader.CreateTheme(theme, this.imageData, this.filePath);
                if (rsl)
                {
                    await this.DisplayAlert("通知", "主题文件上传成功，由于网络缓存的关系，更新后的预览图可能需要过几分钟后才会刷新。", "确定");
                    // The page pops only after the success alert is dismissed.
                    await this.Navigation.PopAsync();
                }
                else
                {
                    await this.DisplayAlert("通知", "主题文件上传失败，可能配置名称存在冲突或者网络异常，请稍后再试。", "确定");
                }
            }
            catch (Exception ex) {
                // A thrown exception gives the same message as a false result from the uploader.
                await this.DisplayAlert("通知", "主题文件上传失败，可能配置名称存在冲突或者网络异常，请稍后再试。", "确定");
            }
            finally{
                this.indicator.IsVisible = false;
                this.indicator.IsRunning = false;
            }
        }

        /// <summary>
        /// 检查查看发表信息的完整性；
        /// </summary>
        private Boolean checkInfo(Theme theme)
        {
            // A null name or a name of one character is rejected: "A" has length 1 and fails,
            // while "AB" passes. The alert is not awaited, so false is returned at once.
            if (theme.NAME == null || theme.NAME.Length < 2)
            {
                this.DisplayAlert("通知", "请填写文件的名称,不少于两个字符;", "确定");
                return false;
            }

            return true;
        }
    }
}
