/*
 * Builds a Xamarin.Forms settings page bound to a switch-items view model, which opens sub-setting
 * pages on taps and offers three maintenance actions. The actions clear the spe column of the zi
 * and ci tables on every factory connection, blank the stored layout keys, and export the
 * configuration to a timestamped file. The view model is created in the constructor and shared as
 * BindingContext. Its IsBusy flag brackets the background reset, and its Items are loaded when the
 * page appears with an empty list. List selections navigate to a page type taken from the selected
 * item.
 */
using BrivaDex.Model;
using BrivaDex.ViewModel;
using CyroLix.custom;
using CyroLix.NewInterface;
using CyroLix.ViewModel;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputSetPage : ContentPage
    {
        /// <summary>
        /// Created once per page with this page passed in; its Items, IsBusy and LoadItemsCommand
        /// are used by the handlers below.
        /// </summary>
        BaseSwitchItemsViewModel viewModel;

        public InputSetPage()
        {
            InitializeComponent();
            viewModel = new NormalSwitchInputSetViewModel(this);
            BindingContext = viewModel;
            viewModel.IsBusy = false;
        }

        async void OnTapGestureRecognizerTappedForBlur(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new NewBlurSetPage());
        }

        async void OnTapGestureRecognizerTappedForPreventCircle(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PreventCircleSetPage());
        }

        async void OnTapGestureRecognizerTappedForVibrateAndSound(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new VirbateSetPage());
        }

        public async void OnTapGestureRecognizerTappedForReSet(object sender, EventArgs e)
        {
            // Nothing is changed unless the user picks the first button of the confirmation
            // dialog.
            if (await DisplayAlert("通知", "确定要重置所有的特征码？", "是", "否"))
            {
                viewModel.IsBusy = true;
                // The updates run on a worker task so the UI thread is not blocked while IsBusy is
                // true; any exception is reported and swallowed, so the loop stops at the failing
                // connection.
                await Task.Factory.StartNew(() =>
                {
                    try
                    {
                        foreach (FenroRa.BraraNoConnetion conn in FenroRa.BraraNoConnetionFactory.Factorys)
                        {
                            conn.Execute("update zi set spe =\"\";");
                            conn.Execute("update ci set spe =\"\";");
                        }
                    } 
                    catch(Exception ex)
                    {
                        FenroRa.ErrorReporter.Report(ex);
                    }
                });
                // Runs after every confirmed reset, even when the updates threw, so the counter
                // and completion alert do not prove success.
                FenroRa.AppSet.Instance.plusOne("RESET_SPECIAL_CODE_COUNT");
                viewModel.IsBusy = false;
                await DisplayAlert("通知", "所有特征码已重置。", "确定" );
            }
        }

        protected override void OnAppearing()
        {
            // Loading only while the list is empty keeps returns from sub-pages from reloading the
            // items.
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);
        }


        async void OnTapGestureRecognizerTappedForRestoreBuju(object sender, EventArgs e)
        {
            if (await DisplayAlert("通知", "是否还原为默认键位布局吗？", "是", "否"))
            {
                // Four layout keys are saved as empty strings; the confirmation text treats this
                // as restoring the default layout, and the change counter is then incremented.
                FenroRa.AppSet.Instance.save("CURRENT_BJ", "");
                FenroRa.AppSet.Instance.save("CURRENT_BJ_12KEY", "");
                FenroRa.AppSet.Instance.save("CURRENT_YBJ", "");
                FenroRa.AppSet.Instance.save("CURRENT_YBJ_12KEY", "");
                FenroRa.AppSet.Instance.plusOne("BJ_CHANGE_COUNT");
                await DisplayAlert("通知", "默认键位布局已成功还原。", "确定" );
            }
        }

        async void OnTapGestureRecognizerTappedForBuju(object sender, EventArgs e)
        {
            try
            {
                var exporter = new FenroRa.FormatImportAndExport.SHConfigurationFactory().getExporter();
                string path = ((FenroRa.IFilesDirectoryPath)DependencyService.Get<FenroRa.IImportFilesDirectoryPath>()).Get();

                // The format holds month, day and time to the second, so two exports in the same
                // second get the same name.
                string suffix = "配置" + DateTime.Now.ToString("MM_dd_HHmmss") + ".shpz";
                // File.CreateText overwrites any existing file with that name in the import
                // directory.
                var rightsw = File.CreateText(Path.Combine(path, suffix));
                rightsw.Write(exporter.exportConfiguration());
                rightsw.Flush();
                rightsw.Close();
                // The first button opens the file management page; the second just closes the
                // alert.
                if (await DisplayAlert("通知", "当前岁寒配置文件已备份到文件空间，文件名为" + suffix + "。" , "前往查看" , "关闭"))
                {
                    await Navigation.PushAsync(new ManageFilePage());
                }
            }
            catch (Exception ex)
            {
                FenroRa.ErrorReporter.Report(ex);
            }
        }

        async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as SwitchItem;
            // Clearing the selection lets the same row be tapped again and raise ItemSelected once
            // more.
            listView.SelectedItem = null;
            if (item == null || item.HasMoreOperation == false)
                return;
            var type = item.PageType;

            // Activator.CreateInstance needs PageType to have a public parameterless constructor,
            // and that constructor runs here.
            var page = Activator.CreateInstance(type) as ContentPage;
            page.Title = item.Text;

            if (page != null)
                await Navigation.PushAsync(page);
        }
    }
}
