/*
 * Shows a list of online configuration items and opens a preview page for the one the user picks.
 * On first appearance it adds toolbar action-sheet entries, builds a view model from a
 * configuration client and the account, and binds to it. After that, every appearance runs the
 * load command. Selecting an item builds a preview page, gives it this page's download, import and
 * authorize delegates, and navigates to it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrataLia.structrue;
using DrataLia.viewModel;
using Xamarin.Forms.PlatformConfiguration;
using DrataLia.client;
using BrivaDex.Extension;
using System.Threading.Tasks;
using System.Linq;
using Newtonsoft.Json;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigListPage : PreviewPage
    {
        /// <summary>
        /// Stays null until Init completes, so OnAppearing runs setup only on the first appearance.
        /// </summary>
        ConfigViewModel viewModel = null;
        public ConfigListPage()
        {
            InitializeComponent();
            this.Title = "在线配置";
        }

        protected virtual async Task<ConfigViewModel> getViewModel()
        {
            ConfigClient configClient = new ConfigClient()
            {
                ReportAction = e =>
                {
                    // Client errors are shown through the main thread, because UI calls such as
                    // alerts must run there.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        this.DisplayAlert("通知", "与服务器通信异常。", "确定");
                    });
                }
            };
            string account = await GetAccount();

            return new ConfigViewModel(configClient, account);
        }

        protected override async void OnAppearing()
        {
            if (this.viewModel == null)
            {
                await Init();
            }
            // Runs on every appearance, so the list also reloads when returning from a preview
            // page.
            this.viewModel.LoadItemsCommand.Execute(null);
        }

        private async Task Init()
        {
            addToolBarItem();
            ConfigViewModel __viewModel = await getViewModel();
            this.BindingContext = this.viewModel = __viewModel;
        }

        private void addToolBarItem()
        {
            // Creates one entry per show way. Each lambda captures its own q. ToArray materializes
            // the lazy Select before the entries are added.
            var items = ConfigViewModel.ShowWays.Select(q => new ActionSheet(q, () =>
            {
                this.viewModel.changeShowWay(q, true);
            }));
            this.AddActionSheet(items.ToArray());
        }

        // Event handlers
        protected async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as Config;
            // Clearing the selection lets the same item be tapped again. This raises the event
            // again with null, which the null check below ignores.
            ItemsListView.SelectedItem = null;
            if (item == null)
            {
                return;
            }
            // The IsBusy guard stops repeated taps from building several pages. The finally block
            // resets it even if building the page or navigating throws.
            if (viewModel.IsBusy)
                return;
            viewModel.IsBusy = true;
            try
            {
                ConfigPreviewPage detialsPage = await getPreviewPage(item);
                detialsPage.DownloadAsyncAction = DownloadAsyncAction;
                detialsPage.ImportAsyncAction = ImportAsyncAction;
                detialsPage.isAuthorizeFunc = isAuthorizeFunc;

                await Navigation.PushAsync(detialsPage);
            }
            finally
            {
                viewModel.IsBusy = false;
            }
        }

        protected virtual async Task<ConfigPreviewPage> getPreviewPage(Config item)
        {
            Config __item = item;
            string account = await GetAccount();

            return new ConfigPreviewPage(__item, account);
        }
    }
}
