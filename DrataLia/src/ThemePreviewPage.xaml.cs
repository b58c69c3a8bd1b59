/*
 * Shows a theme's details, refreshes them from the server each time the page appears, and lets the
 * user import or delete the theme. Import runs on a background task after an authorization check:
 * it increments the theme's download count, downloads the theme file, then passes the theme to
 * ImportAsyncAction. Its completion callback deletes the local file and hides the progress
 * widgets. The theme field is replaced on each refresh and is shared by both handlers.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrataLia.structrue;
using DrataLia.client;
using System.IO;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemePreviewPage : PreviewPage
    {
        private Theme theme;
        private ThemeClient client = new ThemeClient();
        private String account;

        public ThemePreviewPage(Theme theme, String account)
        {
            InitializeComponent();
            this.Title = theme.NAME;
            this.theme = theme;
            this.account = account;
            // The delete button starts hidden and is shown only when the theme's account equals
            // the viewing account.
            if (theme.ACCOUNT.Equals(account))
            {
                DeleteButton.IsVisible = true;
            }
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            Theme t = await client.getInfoByID(theme.ID);      //刷新信息
            // A failed refresh leaves the previous theme and binding in place.
            if (t == null)
                return;
            // The refreshed object from the server has no work basket list, so the local one is
            // carried over before replacing the field.
            t.BurketList = theme.BurketList;                   //拷贝工作筐列表
            theme = t;
            BindingContext = theme;
        }

        private async void Import_Clicked(object sender, EventArgs e)
        {
            if(!await isAuthorize())                          //授权检查
            { return; }

            // UI changes inside this task go through runOnUIThread because it runs off the UI
            // thread.
            await Task.Factory.StartNew(async () =>
            {
                try
                {
                    //显示图标
                    runOnUIThread(delegate ()
                    {
                        this.tipLabel.Text = "文件下载中。。。";
                        this.tipLabel.IsVisible = true;
                        this.indicator.IsVisible = true;
                        this.indicator.IsEnabled = true;
                    });


                    await client.addDownloadNumber(theme.ID);    //增加下载量

                    //从服务器端下载文件
                    String filePath = await client.downloadFile(theme.FILE, null, true);
                    // An empty path means there is nothing to import, so the rest is skipped.
                    if (filePath.Equals(""))
                    { return; }
                    theme.FilePath = filePath;
                    //导入动作
                    ImportAsyncAction?.Invoke(theme, (rate) => { /*进度条值*/ }, () =>
                    {
                        runOnUIThread(async delegate ()
                        {
                            File.Delete(filePath);
                            this.tipLabel.IsVisible = false;
                            this.indicator.IsVisible = false;
                            this.indicator.IsEnabled = false;
                        });
                    });
                }
                catch (Exception e1)
                {
                    // Any exception hides the progress widgets and shows a download failure alert.
                    onDownloadFileFail();
                }
            });
        }

        private void onDownloadFileFail()
        {
            runOnUIThread(delegate ()
            {
                this.tipLabel.IsVisible = false;
                this.indicator.IsVisible = false;
                this.indicator.IsEnabled = false;

                DisplayAlert("通知", "与服务器通信异常，无法完成下载任务。", "确定");
            });
        }

        private async void Delete_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert("通知", "是否删除该主题？", "确定", "取消"))
            {
                // The page is popped after the alert whether or not the delete succeeded.
                String str = await client.delete(theme) ? "主题删除成功！" : "主题删除失败！";
                await DisplayAlert("通知", str, "确定");
                await Navigation.PopAsync();
            }
        }
    }
}
