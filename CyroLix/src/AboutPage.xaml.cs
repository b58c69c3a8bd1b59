/*
 * Shows the installed version and platform name from an injected version service, and offers an
 * update check against a remote CMS config. checkNewVersion compares the config's versionNum with
 * the device build number. If the remote number is higher and the user agrees, it downloads the
 * APK to a temp path while a progress bar shows, then passes the path to the install service. The
 * button handler runs the check with non-silent alerts and only logs failures. gotoQQ and
 * gotoTelegram hand off to IGoto.
 */
using DrataLia.client;
using DrataLia.structrue;
using FenroRa;
using FenroRa.base_interface;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();

            IGetVersion igetVersion = DependencyService.Get<IGetVersion>();
            versionLabel.Text = "岁寒输入法 " +
                igetVersion.getVersionNumber();
            platformLabel.Text = "本平台版本名 " +
                igetVersion.getPlatformName();
        }

        readonly static string TAG = typeof(AboutPage).FullName;
        private async void checkNew(object sender, EventArgs e)
        {
            try
            {
                // Passing false makes the "already latest" alert appear; errors from the config
                // fetch, download or install all land in the catch and are only logged.
                await checkNewVersion(this, progressBar, false);
            }
            catch (Exception ex)
            {
                SHDebug.Instance.write(TAG, $"check new version failed: {ex.Message}");
            }
        }

        public static async Task<int> checkNewVersion(ContentPage contentPage, ProgressBar progress, bool isSilence = true)
        {
            ThemeClient cmsClient = new ThemeClient();

            var config = await cmsClient.getCMSConfigsInfos();
            // The URL is the first imageStorage entry joined directly to apkFileName with no
            // separator added, so any slash must already be in one of the two values.
            string fileUrl = config["imageStorage"][0].ToString() +
                config["apkFileName"];
            int versionNum = (int)config["versionNum"];

            
            IGetVersion versionInDevice = DependencyService.Get<IGetVersion>();
            SHDebug.Instance.write(TAG,
                $"current version number = {versionInDevice.getBuildNumber()}, "
                + $"and new version number = {versionNum}");

            // Compares against the build number, not the version shown on the label: a remote 42
            // against a local 41 prompts; 42 against 42 does not.
            if (versionNum > versionInDevice.getBuildNumber())
            {
                bool showNewVersion =
                    await contentPage.DisplayAlert("通知", "发现新的版本，是否下载并更新？", "确定", "取消");

                if (!showNewVersion)
                {
                    // Every path returns the remote versionNum, whether or not anything was
                    // downloaded, so callers cannot tell from the result if an install happened.
                    return versionNum;
                }
            }
            else
            {
                if(!isSilence)
                {
                    await contentPage.DisplayAlert("通知", "当前已是最新版本", "确定");
                }
                return versionNum;
            }

            // GetTempFileName creates an empty file, while ChangeExtension only changes the
            // string, so the APK is written to a new sibling path.
            string filePath = Path.GetTempFileName();
            //apk文件要求后缀名为apk  
            filePath = Path.ChangeExtension(filePath, "apk");
            SHDebug.Instance.write(TAG, $"apk download temp filename:{filePath}");
            progress.IsVisible = true;
            // The bar animates on a timer to 95% over 20 seconds, independent of bytes received;
            // neither this nor the alert below is awaited, so the download starts at once.
            progress.ProgressTo(0.95, 20000, Easing.Linear);
            contentPage.DisplayAlert("通知", "下载已开始，请稍候...", "确定");
            try
            {
                using (HttpClient client = new HttpClient())
                using (Stream stream = await client.GetStreamAsync(fileUrl))
                using (FileStream fileStream = File.Create(filePath))
                {
                    await stream.CopyToAsync(fileStream);
                }
            }
            finally
            {
                // The bar is hidden even on failure; the exception still propagates and the
                // install step is skipped.
                progress.IsVisible = false;
            }
            IInstallApk installApk = DependencyService.Get<IInstallApk>();
            // The install runs only after the using blocks have flushed and closed the file.
            installApk.install(filePath);
            return versionNum;
        }

        private void gotoQQ(object sender, EventArgs e)
        {
            IGoto iGoto = DependencyService.Get<IGoto>();
            iGoto.goToQQ();
        }

        private void gotoTelegram(object sender, EventArgs e)
        {
            IGoto iGoto = DependencyService.Get<IGoto>();
            iGoto.goToTelegram();
        }
    }
}
