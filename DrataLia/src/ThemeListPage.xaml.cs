/*
 * Shows online themes from a server-backed view model and opens a preview page for the theme the
 * user taps. The first appearance builds and binds the ThemeViewModel with a ThemeClient and the
 * account, and adds one action sheet per display mode. Every appearance, and the load-more button,
 * runs LoadItemsCommand.
 */
using BrivaDex;
using BrivaDex.Extension;
using DrataLia.client;
using DrataLia.structrue;
using DrataLia.viewModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeListPage : PreviewPage
    {
        volatile bool isBusy;
        ThemeViewModel viewModel;

        public ThemeListPage()
        {
            this.InitializeComponent();

            this.Title = "在线主题";
        }

        public async Task Init()
        {
            // The client's error callback goes through BeginInvokeOnMainThread, so the alert is
            // shown on the UI thread whichever thread reports the error.
            this.BindingContext = this.viewModel = new ThemeViewModel(new ThemeClient { ReportAction = (e) =>
                Device.BeginInvokeOnMainThread(() => DisplayAlert("通知", "与服务器通信异常。", "确定")) },await this.GetAccount());

            this.addToolBarItem();
        }

        void addToolBarItem()
        {
            var actionSheets = ThemeViewModel.ShowWays.Select((q)=>new ActionSheet(q,()=>this.viewModel.changeShowWay(q,true))).ToArray() ;

            this.AddActionSheet(actionSheets);
        }

        void LoadMore_Clicked(object sender,EventArgs e)
        {
            this.viewModel.LoadItemsCommand.Execute(null);
        }

        protected async override void OnAppearing()
        {
            // Init runs only while the view model is still null, so later appearances reuse it and
            // just reload.
            if (viewModel == null)
                await this.Init();

            this.viewModel.LoadItemsCommand.Execute(null);
        }


        protected void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as Theme;
            // Clearing the selection lets the same theme be tapped again. It also raises the event
            // again with a null item, which the next check drops.
            this.ItemsListView.SelectedItem = null;

            if (item == null)
                return;
            if (this.isBusy)
                return;

            this.isBusy = true;
            var page = new ThemePreviewPage(item,this.viewModel.Account);
            page.ImportAsyncAction = this.ImportAsyncAction;
            page.isAuthorizeFunc = this.isAuthorizeFunc;
            this.Navigation.PushAsync(page);

            this.isBusy = false;
        }
    }
}
