/*
 * Lists online entries from a view model backed by a CiClient and opens a preview page for a
 * tapped entry. Client communication errors surface as an alert, and items load only while the
 * list is empty.
 */
using Xamarin.Forms;
using DrataLia.structrue;
using DrataLia.client;
using DrataLia.viewModel;

namespace DrataLia
{
    public partial class CiListPage : PreviewPage
    {
        private volatile bool isBusy = false;
        private CiInformationViewModel viewModel;
        public CiListPage()
        {
            InitializeComponent();
            Title = "在线词条";
            var client = new CiClient();
            client.ReportAction = (e) => {
                // Alerts must be shown on the UI thread, so the report is marshalled there.
                Device.BeginInvokeOnMainThread(()=> {
                    DisplayAlert("通知", "与服务器通信异常。", "确定");
                });
                return;
            };
            BindingContext = viewModel = new CiInformationViewModel(client);
        }

        protected override void OnAppearing()
        {
            // A non-empty list is kept, so returning from a preview page does not reload it.
            if(viewModel.Items.Count == 0)
            {
                viewModel.LoadItemsCommand.Execute(null);
            }
        }

        protected void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as CiInformationItem;
            // Clearing the selection lets the same row be tapped again; it re-raises this handler
            // with a null item, which the check below ignores.
            ItemsListView.SelectedItem = null;
            if (item == null)
                return;
            if (isBusy) return;
            isBusy = true;
            var previewPage = new CiPreviewPage(item);
            previewPage.ImportAsyncAction = ImportAsyncAction;
            previewPage.isAuthorizeFunc = isAuthorizeFunc;
            Navigation.PushAsync(previewPage);
            isBusy = false;
        }
    }
}
