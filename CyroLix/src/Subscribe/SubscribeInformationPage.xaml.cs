/*
 * Account page that fetches the signed-in subscription status each time it appears, writes the
 * account and deadlines into a formatted label, and then offers to bind the device if it is not
 * bound. Stored AppSet values set the starting checkbox states and choose which of two account
 * buttons is shown. The checkbox handlers write back to those same keys, and loginOut clears them.
 * Backup and restore for two configuration kinds share BackupFunc and RestoreFunc, which check
 * authorization, run the given upload or import delegate while the activity indicator shows, and
 * report the result in a dialog. The running indicator also serves as a busy flag that makes
 * logout and change-password clicks return early.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CyroLix.custom;
using FenroRa;
using EvlaBex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IxnoVel.Agency;

namespace CyroLix.Subscribe
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubscribeInformationPage : ContentPage
    {
        /// <summary>
        /// Used as the log tag when the subscription check throws in getSubscribeInfo.
        /// </summary>
        private readonly string TAG = typeof(SubscribeInformationPage).Name;

        /// <summary>
        /// Both flags are computed once per page instance and pick the platform-specific purchase
        /// pages and the iOS full-access notices.
        /// </summary>
        private bool isAndroid = Device.RuntimePlatform.Equals("Android");
        private bool isiOS = Device.RuntimePlatform.Equals("iOS");

        public SubscribeInformationPage()
        {
            InitializeComponent();
            Title = "帐号信息";

            // Both auto-sync keys are among the keys loginOut saves as false.
            OnlineContentViewForConfig.AutoSyncKey = "AUTOSYNC_KEY_FOR_CONFIG";
            OnlineContentViewForConfig.Page = this;

            OnlineContentViewForContentConfig.AutoSyncKey = "AUTOSYNC_KEY_FOR_CONTENT_CONFIG";
            OnlineContentViewForContentConfig.Page = this;

            // If setting IsChecked raises CheckedChanged, the handlers find the value equal to the
            // stored one and return, so this start-up assignment triggers no saving or agency
            // work.
            IsInjoinShareCiCheckBox.IsChecked = AppSet.Instance.getBoolean("KEY_FOR_IS_INJOIN_SHARE_CI");
            IsAutoSyncUserCiCheckBox.IsChecked = AppSet.Instance.getBoolean("KEY_FOR_IS_AUTOSYNC_USER_CI_V2");

            // Exactly one of the create-account and change-password buttons is visible, chosen by
            // the stored SUBSCRIBE_14 flag.
            if (AppSet.Instance.getBoolean("SUBSCRIBE_14"))
            {
                CreateBraranoAccountButton.IsVisible = true;
                ChangePasswordButton.IsVisible = false;
            }
            else
            {
                CreateBraranoAccountButton.IsVisible = false;
                ChangePasswordButton.IsVisible = true;
            }
        }

        /// <summary>
        /// Runs on every appearance, including when returning from pages pushed here, so the label
        /// and the binding prompt refresh each time. Because this is async void, nothing can catch
        /// an escaping exception, so all errors are reported here.
        /// </summary>
        protected async override void OnAppearing()
        {
            try
            {
                base.OnAppearing();
                await getSubscribeInfo();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        async void LoginOut_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The indicator is running while a subscription fetch or a backup or restore is in
                // progress. Clicks are ignored during that time.
                if (indicator.IsRunning)
                {
                    return;
                }
                if (await DisplayAlert("通知", "是否退出登陆？", "确定", "取消"))
                {
                    await loginOut();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }

        }

        /// <summary>
        /// Clears the account strings, sets SUBSCRIBE_5 to true and turns off all four sync and
        /// share flags, then resets the label. All settings are written before the page pops and
        /// the binding-code check runs, so both see the cleared state.
        /// </summary>
        private async Task loginOut()
        {
            var color = AppSet.Instance;
            color.save("SUBSCRIBE_1", "");
            color.save("SUBSCRIBE_9", "");
            color.save("SUBSCRIBE_2", "");
            color.save("SUBSCRIBE_8", "");
            color.save("SUBSCRIBE_5", true);
            color.save("KEY_FOR_IS_AUTOSYNC_USER_CI_V2", false);
            color.save("KEY_FOR_IS_INJOIN_SHARE_CI", false);
            color.save("AUTOSYNC_KEY_FOR_CONTENT_CONFIG", false);
            color.save("AUTOSYNC_KEY_FOR_CONFIG", false);
            InformationLabel.Text = "无帐号信息";
            await Navigation.PopAsync();
            new LorreTia.ActivitCodeChecker().checkBindingCode();
        }
        /// <summary>
        /// If there is no client, the method returns silently, with no indicator and no dialog. If
        /// the fetch fails, the label is left unchanged. Only on success is the deadline stored,
        /// the information shown and the binding reminder run, in that order.
        /// </summary>
        private async Task getSubscribeInfo()
        {
            try
            {
                var client = SubscribeNativeClientProvider.GetSubscribeClient();
                if (client == null)
                {
                    return;
                }

                BraraNoNetLib.CheckSubscribeStructure structure;

                try
                {
                    indicatorEnable();
                    structure = await client.getCheckSubescribe();
                }
                catch (Exception e)
                {
                    // On failure the exception is logged and the user may go to the login page.
                    // The method then returns, so nothing below runs.
                    SHDebug.Instance.writeEnumable(TAG, e.ToString());
                    if (await DisplayAlert("通知", "自动登陆失败，前往登陆？", "确定", "取消"))
                    {
                        await Navigation.PushAsync(new LoginPage(), true);
                    }
                    return;
                }
                finally
                {
                    // The finally block runs only after the catch block finishes, including the
                    // awaited dialog and page push. The indicator therefore stays running while
                    // the failure dialog is open.
                    indicatorDisable();
                }


                // The raw deadline value is stored as its decimal string before rendering.
                AppSet.Instance.save("SUBSCRIBE_11", structure.subscribeDeadLine.ToString());
                showInformation(client.Account, structure);
                await RemindBinding();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private void indicatorDisable()
        {
            indicator.IsRunning = false;
            indicator.IsVisible = false;
        }

        private void indicatorEnable()
        {
            indicator.IsRunning = true;
            indicator.IsVisible = true;
        }

        /// <summary>
        /// Called after every successful fetch. Leaving ManageDevicePage without binding brings the
        /// prompt back on the next appearance.
        /// </summary>
        private async Task RemindBinding()
        {
            bool isBinding =await SubscribeNativeClientProvider.CheckDeviceBinding();
            if (!isBinding)
            {
                if (await DisplayAlert("通知","该设备未绑定，这将会影响您正常使用岁寒输入法的高级功能，是否前往绑定设备?","是","否"))
                {
                    await Navigation.PushAsync(new ManageDevicePage(), true);
                }
            }
        }

        async void ChangePassword_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (indicator.IsRunning)
                {
                    return;
                }
                await Navigation.PushAsync(new ChangePasswordPage(), true);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }

        }

        private void showInformation(string account, BraraNoNetLib.CheckSubscribeStructure structure)
        {
            try
            {
                // Long accounts are cut to 20 characters plus an ellipsis; for example, a
                // 25-character account becomes 23 characters. A null account throws, and the catch
                // below reports it.
                if (account.Length > 20)
                {
                    account = account.Substring(0, 20) + "...";
                }
                bool isIOS = Device.RuntimePlatform.Equals("iOS");
                FormattedString content = new FormattedString();
                content.Spans.Add(new Span() { Text = $"帐号：\n", TextColor = Color.Black });
                content.Spans.Add(new Span() { Text = $"\t\t\t\t{account}\n" });
                content.Spans.Add(new Span() { Text = $"订阅到期时间：\n", TextColor = Color.Black });
                // The date is converted even when the deadline is 0. The next line then discards
                // it, because 0 always shows the "none" text. A nonzero deadline shows its short
                // date if it is later than now, otherwise the expired text.
                var structureDate = new BraraNoNetLib.BraraNoDate(structure.subscribeDeadLine).GetDateTime();
                string SubscribeDeadLineContent = structureDate > DateTime.Now ? structureDate.ToShortDateString() : "该订阅已过期";
                string ShowSubscribeDeadLine = structure.subscribeDeadLine == 0 ? "无" : SubscribeDeadLineContent;
                content.Spans.Add(new Span() { Text = $"\t\t\t\t{ShowSubscribeDeadLine}\n" });
                content.Spans.Add(new Span() { Text = $"设备支持数：", TextColor = Color.Black });
                // The supported device count is shown as is, with no formatting.
                content.Spans.Add(new Span() { Text = $"{structure.supportNum}\n" });
                content.Spans.Add(new Span() { Text = $"多设备支持到期时间：\n", TextColor = Color.Black });
                // The multi-device deadline follows the same rules: 0 means none, a future date
                // shows its short date, and a past one shows the expired text.
                var multiStructureDate = new BraraNoNetLib.BraraNoDate(structure.multiSupportDeadLine).GetDateTime();
                string multiSupportDeadLineContent = multiStructureDate > DateTime.Now ? multiStructureDate.ToShortDateString() : "该订阅已过期";
                string multiShowSubscribeDeadLine = structure.multiSupportDeadLine == 0 ? "无" : multiSupportDeadLineContent;
                content.Spans.Add(new Span() { Text = $"\t\t\t\t{multiShowSubscribeDeadLine}\n" });
                // The lambda returns true, so All visits every span and applies the font size to
                // each one.
                content.Spans.All(o => { o.FontSize = 18; return true; });
                // The label is assigned only after all spans are built, so an exception partway
                // through leaves the previous text in place.
                InformationLabel.FormattedText = content;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Async void, so callers cannot await it. Authorization is checked before the indicator
        /// starts. A delegate result of true shows success, false shows failure, and an exception
        /// shows its message. The finally block also runs on the unauthorized return, setting the
        /// indicator off.
        /// </summary>
        private async void BackupFunc(Func<Task<bool>> func)
        {
            try
            {
                if (!await SubscribeNativeClientProvider.isAuthorize())
                {
                    await DisplayAlert("通知", "无法执行备份操作，可能是未购买订阅、未绑定设备或是网络连接异常。", "确定");
                    return;
                }
                indicatorEnable();
                if (await func?.Invoke())
                {
                    await DisplayAlert("通知", "备份成功", "确定");
                }
                else
                {
                    await DisplayAlert("通知", "备份失败", "确定");
                }

            }
            catch (Exception e)
            {
                await DisplayAlert("通知", $"备份失败,失败原因：{e.Message}", "确定");
            }
            finally
            {
                indicatorDisable();
            }
        }

        /// <summary>
        /// Mirrors BackupFunc, with restore messages. The delegate decides success by returning
        /// true or false.
        /// </summary>
        private async void RestoreFunc(Func<Task<bool>> func)
        {
            try
            {
                if (!await SubscribeNativeClientProvider.isAuthorize())
                {
                    await DisplayAlert("通知", "无法执行还原操作，可能是未购买订阅、未绑定设备或是网络连接异常。", "确定");
                    return;
                }

                indicatorEnable();

                if (await func?.Invoke())
                {
                    await DisplayAlert("通知", "还原成功", "确定");
                }
                else
                {
                    await DisplayAlert("通知", "还原失败", "确定");

                }
            }
            catch (Exception e)
            {
                await DisplayAlert("通知", $"还原失败,失败原因：{e.Message}", "确定");
            }
            finally
            {
                indicatorDisable();
            }

        }

        /// <summary>
        /// Only a change to checked offers a backup; unchecking does nothing here. The backup goes
        /// through the button handler, so it gets the same authorization check and indicator.
        /// </summary>
        private async void OnlineContentViewForConfig_OnAutoSyncCheckBoxChanged(object sender, EventArgs e)
        {
            if ((e as CheckedChangedEventArgs)?.Value == true)
            {
                if (await DisplayAlert("通知", "是否将当前配置备份到线上？", "好的", "不用了"))
                {
                    OnlineContentViewForConfig_OnBackupButtonClicked(sender, e);
                }
            }
        }

        private void OnlineContentViewForConfig_OnBackupButtonClicked(object sender, EventArgs e)
        {
            // Exports the current configuration to a string and returns the upload task directly.
            // Its bool becomes the success flag in BackupFunc.
            BackupFunc(() =>
            {
                var agency = new IxnoVel.Agency.ConfigOnlineAgency();
                var exporter = new FenroRa.FormatImportAndExport.SHConfigurationFactory().getExporter();
                string str = exporter.exportConfiguration();

                return agency.Upload(str);
            });
        }

        private void OnlineContentViewForConfig_OnRestoreButtonClicked(object sender, EventArgs e)
        {
            // A null download counts as failure and skips the import. An exception thrown by the
            // import reaches RestoreFunc and is shown as the failure reason.
            RestoreFunc(async () =>
            {
                var agency = new IxnoVel.Agency.ConfigOnlineAgency();

                string content = await agency.GetNewContent(true);

                if(content == null)
                {
                    return false;
                }

                ImportTargetPage.importToConfig(content, false);

                return true;

            });
        }

        /// <summary>
        /// Same flow as the configuration checkbox, but for the content configuration.
        /// </summary>
        private async void OnlineContentViewForContentConfig_OnAutoSyncCheckBoxChanged(object sender, EventArgs e)
        {
            if ((e as CheckedChangedEventArgs)?.Value == true)
            {
                if (await DisplayAlert("通知", "是否将当前配置备份到线上？", "好的", "不用了"))
                {
                    OnlineContentViewForContentConfig_OnBackupButtonClicked(sender, e);
                }
            }
        }


        /// <summary>
        /// Same as the configuration backup, but uses the content agency and content exporter.
        /// </summary>
        private void OnlineContentViewForContentConfig_OnBackupButtonClicked(object sender, EventArgs e)
        {
            BackupFunc(() =>
            {
                var agency = new IxnoVel.Agency.ContentConfigOnlineAgency();
                var exporter = new FenroRa.content.SHContentConfigurationFactory().getExporter();
                string str = exporter.exportConfiguration();

                return agency.Upload(str);
            });
        }

        /// <summary>
        /// Same as the configuration restore, but imports into the content configuration.
        /// </summary>
        private void OnlineContentViewForContentConfig_OnRestoreButtonClicked(object sender, EventArgs e)
        {
            RestoreFunc(async () =>
            {
                var agency = new IxnoVel.Agency.ContentConfigOnlineAgency();
                string content = await agency.GetNewContent(true);
                if (content == null)
                {
                    return false;
                }

                ImportTargetPage.importToContentConfig(content, false);

                return true;
            });
        }

        private void OnlineContentViewForCiKu_OnAutoSyncCheckBoxChanged(object sender, EventArgs e)
        {
        }

        private void OnlineContentViewForCiKu_OnBackupButtonClicked(object sender, EventArgs e)
        {
        }

        private void OnlineContentViewForCiKu_OnRestoreButtonClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns early when the checkbox already matches the stored value. The new value is saved
        /// before any agency work or dialog. Enabling sets upload mode, after a notice on iOS.
        /// Disabling sets clear mode and cleans the stored content.
        /// </summary>
        private async void IsInjoinShareCiCheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (AppSet.Instance.getBoolean("KEY_FOR_IS_INJOIN_SHARE_CI") == e.Value)
            {
                return;
            }
            
            AppSet.Instance.save("KEY_FOR_IS_INJOIN_SHARE_CI", e.Value);

            var shareCiAgency = new IxnoVel.Agency.ShareCiOnlineAgency();

            if (e.Value == true)
            {
                if (isiOS)
                {
                    await DisplayAlert("通知", "该功能需要开启允许完全访问权限才能够正常工作。", "知道了");
                }
                shareCiAgency.NeedChangedWork = ChangedWork.Upload;
            }
            else
            {
                shareCiAgency.NeedChangedWork = ChangedWork.Clear;
                shareCiAgency.CleanStoreContent();
            }

        }

        private void ImageButton_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<IGoto>().gotoUrl("https://help.example/p/share-ci");
        }

        private void ImageButton_Clicked_1(object sender, EventArgs e)
        {
            DependencyService.Get<IGoto>().gotoUrl("https://help.example/p/auto-sync-ci");
        }

        /// <summary>
        /// When enabling, upload mode is set before the authorization check. Even an unauthorized
        /// account keeps the flag and mode and only gets a warning. The iOS notice appears only on
        /// the authorized path, because the warning path returns first.
        /// </summary>
        private async void IsAutoSyncUserCiCheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (AppSet.Instance.getBoolean("KEY_FOR_IS_AUTOSYNC_USER_CI_V2") == e.Value)
            {
                return;
            }
            AppSet.Instance.save("KEY_FOR_IS_AUTOSYNC_USER_CI_V2", e.Value);
            var userCiAgency = new UserCiOnlineAgency();
            if (e.Value == true)
            {
                userCiAgency.NeedChangedWork = ChangedWork.Upload;
                if (!await SubscribeNativeClientProvider.isAuthorize())
                {
                    await DisplayAlert("通知", "该账号未购买订阅或未绑定设备，自动同步词条功能可能无法正常工作。", "确定");
                    return;
                }
                if (isiOS)
                {
                    await DisplayAlert("通知", "该功能需要开启允许完全访问权限才能够正常工作。", "知道了");
                }
            }
            else
            {
                userCiAgency.NeedChangedWork = ChangedWork.Clear;
            }

        }

        /// <summary>
        /// The two checks are independent. On any platform other than Android or iOS, the click
        /// does nothing.
        /// </summary>
        async void BuySubscribe_Clicked(object sender, EventArgs e)
        {
            if (isAndroid)
            {
                await Navigation.PushAsync(new BuySubscribePage(), true);
            }

            if (isiOS)
            {
                await Navigation.PushAsync(new GalvoRioIAPForms.UI.BuySubscribePage(), true);
            }
        }

        /// <summary>
        /// The multi-device purchase uses the same platform choice as BuySubscribe_Clicked.
        /// </summary>
        async void BuyMultiDevice_Clicked(object sender, EventArgs e)
        {
            if (isAndroid)
            {
                await Navigation.PushAsync(new BuyMultiSupportPage(), true);
            }
            if (isiOS)
            {
                await Navigation.PushAsync(new GalvoRioIAPForms.UI.BuyMultiSupportPage(), true);
            }
        }

        async void ManagerDevice_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new ManageDevicePage(), true);
        }

        /// <summary>
        /// This page is removed after the new page is pushed, so going back from account creation
        /// skips this page.
        /// </summary>
        async void CreateBraraNoAccount_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new GalvoRio.CreateBraraNoAccountPage(), true);
            Navigation.RemovePage(this);
        }

        /// <summary>
        /// Two confirmations must both be accepted. Only the exact string "success" counts as
        /// deletion; that shows a notice and then runs loginOut. Any other result, or an exception,
        /// shows the generic failure dialog, and an exception is reported as well.
        /// </summary>
        async void DeleteAccount_Clicked(object sender, EventArgs e)
        {
            bool judge = await DisplayAlert("通知", "确定要注销你的岁寒输入法帐号吗？", "确定", "取消");
            if (!judge)
            {
                return;
            }

            bool judge2 = await DisplayAlert("通知", "帐号注销后此前与此帐号相关的订阅信息都将丢失，如确认注销请点击确认注销。", "确认注销", "取消");
            if (!judge2)
            {
                return;
            }

            try
            {
                var subscriber = SubscribeNativeClientProvider.GetSubscribeClient();
                string result = await subscriber.deleteAccount();
                if (result.Equals("success"))
                {
                    await DisplayAlert("通知", "帐号注销成功。", "确定");
                    await loginOut();
                }
                else
                {
                    await DisplayAlert("通知", "遭遇未知错误，注销操作失败。", "确定");
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
                await DisplayAlert("通知", "遭遇未知错误，注销操作失败。", "确定");
            }
        }
    }
}
