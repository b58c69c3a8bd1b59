/*
 * Lets the user pick one of an account's configs or start a new one, and opens a detail page that
 * carries the page's new content. The constructor builds the client before the view model, which
 * is created from it, and items reload on every appearance. Selecting a row refetches that config
 * by ID and replaces its content, while the create button builds an empty config for the account.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrivaDex;
using DrataLia.viewModel;
using DrataLia.client;

namespace DrataLia
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConfigListByAccountPage : ContentPage
	{
        volatile bool isBusy;
		ConfigViewModel viewModel;
        string newContent;
        string account;
        protected ConfigClient client;
        public ConfigListByAccountPage(string account, string newContent)
		{
			InitializeComponent();
			this.Title = "更新或新建";

			// Must run before getConfigViewModel, because the view model is constructed with
			// this.client.
			this.client = GetClient();
			BindingContext = this.viewModel = getConfigViewModel(account);
			this.viewModel.changeShowWay("仅查看我的上传", false);
			this.account = account;
			this.newContent = newContent;
		}

		protected virtual ConfigClient GetClient()
		{
			return new ConfigClient()
			{
				ReportAction = (e) =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						DisplayAlert("通知", "与服务器通信异常。", "确定");
					});
				}

			};
		}

		protected virtual ConfigViewModel getConfigViewModel(string account)
		{
			return new ConfigViewModel(this.client, account);
		}



		protected override void OnAppearing()
		{
			this.viewModel.LoadItemsCommand.Execute(null);
		}

		protected async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
		{
            var item = args.SelectedItem as DrataLia.structrue.Config;
            // Clearing the selection lets the same row be tapped again; the resulting null
            // selection event is dropped by the check below.
            ItemsListView.SelectedItem = null;
			if (item == null)
				return;
            // Blocks repeated taps while a fetch and navigation are pending; the finally block
            // resets it even on failure.
            if (isBusy)
                return;
            isBusy = true;
            try
            {
            item = await this.client.getInfoByID(item.ID);
            if (item == null)
                return;
            // The fetched content is overwritten so the detail page edits the existing config with
            // the new content.
            item.CONTENT = newContent;
            var detailPage = createDetailPage(item, false);
			await Navigation.PushAsync(detailPage);
            }
            finally
            {
                isBusy = false;
            }
		}

        protected virtual ConfigDetailPage createDetailPage(structrue.Config item, bool isCreate)
        {
            return new ConfigDetailPage(item,isCreate);
        }

		void CreateNewUpload(object sender, EventArgs e)
		{
			var config = new structrue.Config();
			config.ACCOUNT = this.account;
			config.CONTENT = this.newContent;
			var detailPage = createDetailPage(config, true);
			Navigation.PushAsync(detailPage);
		}

	}
}
