/*
 * On Android, each time the page appears it waits one second and then runs three checks in order:
 * privacy agreement, input-method status, then app version. The static flags outlive page
 * instances, so each prompt and the version lookup happen at most once while the process runs,
 * however often the page reappears. The privacy check either shows its modal page and stops, or,
 * once the stored acceptance flag is set, asks for the input-method permission.
 */
using DrataLia.client;
using CyroLix.NewInterface;
using CyroLix.ViewModel;
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using FenroRa;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class MainPage : MainInformationPage
    {
        /// <summary>
        /// Set once the enable prompt has been shown, so it is not asked again.
        /// </summary>
        private static bool isAskEnable = false;
        private static bool isAskDefault = false;
        /// <summary>
        /// Starts true so the first appearance queries the server; it is cleared before the
        /// request, so a failed or empty response is not retried.
        /// </summary>
        private static bool isCheckNewVersion = true;
        private static bool isCheckPrivateLaw = false;

        protected override void init()
        {
            this.BindingContext = this.viewModel = new IMEItemsViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (Device.RuntimePlatform.Equals(Device.Android))
            {
                checkAndroid();
            }
        }

        /// <summary>
        /// The delay comes first, then each check is awaited, so the alerts and the modal page
        /// follow one another instead of overlapping.
        /// </summary>
        private async void checkAndroid()
        {
            await Task.Delay(1000);
            await checkPrivateLaw();
            await checkIMEEnable();
            await checkNewVersion();
        }

        private async Task checkNewVersion()
        {
            if (isCheckNewVersion)
            {
                isCheckNewVersion = false;
                // A stored value of 0 means no version has been saved yet.
                int versionNumber = AppSet.Instance.getInt(ParameterPool.CHECK_NEW_VERSION);

                var c = new ThemeClient();
                var h = await c.getCMSConfigsInfos();
                if (h != null)
                {
                    int newVersionNum = (int)h["versionNum"];
                    // Falls back to the build number when nothing is stored. Example: stored 0,
                    // build 12, server 13 gives a prompt; after it succeeds, 13 is stored, so the
                    // next check matches and nothing is shown.
                    versionNumber = versionNumber == 0 ? DependencyService.Get<IGetVersion>().getBuildNumber() : versionNumber;

                    if (newVersionNum != versionNumber)
                    {
                        try
                        {
                            await AboutPage.checkNewVersion(this, ProgressBar, true);
                            // Saved only if the update check did not throw, so a failure leads to
                            // another try on a later launch.
                            AppSet.Instance.save(ParameterPool.CHECK_NEW_VERSION, newVersionNum);
                        }
                        catch (Exception ex)
                        {
                            SHDebug.Instance.write($"check new version failed: {ex.Message}");
                        }
                    }
                    else
                    {
                        SHDebug.Instance.write("current version is update up.");
                    }
                }
            }
        }

        private async Task checkIMEEnable()
        {
            var activate = DependencyService.Get<IActivateIME>();
            //检查当前输入法是否激活
            if (!activate.isMyInputMethodEnable() && !isAskEnable)
            {
                isAskEnable = true;
                var b = await DisplayAlert("通知", "墨竹输入法当前不可用，是否请往系统设置进行激活？", "确定", "取消");
                if (b)
                {
                    activate.goToActivateIME();
                }
            }

            //检查输入法是否为当前输入法
            if (activate.isMyInputMethodEnable() && !activate.isMyInputMethodDefault() && !isAskDefault)
            {
                isAskDefault = true;
                var b = await DisplayAlert("通知", "墨竹输入法不是当前的默认输入法，是否打开输入法选择窗？", "确定", "取消");
                if (b)
                {
                    activate.openIMEPicker();
                }
            }
        }

        private async Task checkPrivateLaw()
        {
            var isCheck = AppSet.Instance.getBoolean(ParameterPool.CHECK_PRIVATE_LAW);
            if (!isCheck && !isCheckPrivateLaw)
            {
                isCheckPrivateLaw = true;
                //检查隐私协议
                await this.Navigation.PushModalAsync(new PrivateLawPage());
                // Returns early, so the permission request waits for a later appearance after
                // acceptance has been stored.
                return;
            }

            if (AppSet.Instance.getBoolean(ParameterPool.CHECK_PRIVATE_LAW))
            {
                IRequestPermission req = DependencyService.Get<IRequestPermission>();
                req.show(RequestPermissionEnum.ANDROID_IME);
            }
        }
    }
}
