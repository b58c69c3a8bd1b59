/*
 * Lists themes through a ThemeViewModel that wraps a shared ThemeClient and the account, and the
 * list reloads each time the page appears. Selecting a row fetches the full theme by ID and opens
 * ThemeDetailPage in non-create mode. Creating opens the same page with a new Theme. The same
 * image data and file path are passed to both pages.
 */
using System;
using BrivaDex;
using DrataLia.viewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrataLia.client;
using DrataLia.structrue;
using DrataLia.upload;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeListByAccountPage : ContentPage
    {
        /// <summary>
        /// Blocks a second selection while an earlier fetch or navigation is still running; it is
        /// reset in finally.
        /// </summary>
        volatile bool isBusy = false;

        ThemeClient client = new ThemeClient();

        ThemeViewModel viewModel;

        String account;

        byte[] imageData;

        string filePath;

        public ThemeListByAccountPage(String account, byte[] imageData, string filePath)
        {
            InitializeComponent();
            this.Title = "更新或新建";
            this.account = account;
            this.imageData = imageData;
            this.filePath = filePath;
            // Communication errors from the client are shown as an alert posted to the main
            // thread.
            this.client.ReportAction = (e) =>{
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.DisplayAlert("通知", "与服务器通信异常。", "确定");
                });
                
            };
            BindingContext = this.viewModel = new ThemeViewModel(this.client,account);
            this.viewModel.changeShowWay("仅查看我的上传",false);
        }

        protected override void OnAppearing()
        {
            // Because this runs on every appearance, returning from a detail page refreshes the
            // list.
            this.viewModel.LoadItemsCommand.Execute(null);
        }

        protected async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as Theme;
            // Clearing the selection lets the same row be picked again. It also raises this
            // handler with a null item, which the check below ignores.
            ItemsListView.SelectedItem = null;
            if (item == null)
                return;

            if (isBusy)
            {
                return;
            }
            else
            {
                isBusy = true;
            }

            try
            {
            // The list row is replaced by the record fetched by ID, and a null result opens
            // nothing.
            item = await this.client.getInfoByID(item.ID);
            if (item == null)
                return;
            var page = new ThemeDetailPage(item, this.imageData, this.filePath, false);
            await Navigation.PushAsync(page);
            }
            finally
            {
                isBusy = false;
            }
        }

        private void CreateNewUpload(object sender, System.EventArgs e)
        {
            // The new Theme carries only the account, and isCreate keeps its default of true.
            var page = new ThemeDetailPage(new Theme() { ACCOUNT= this.account}, this.imageData, this.filePath);
            Navigation.PushAsync(page);
        }
    }
}
