/*
 * Shows a donation page whose list is bound to a content view model that loads items on first
 * appearance and on pull-to-refresh, and whose donate button opens a payment page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    public partial class DonationPage : ContentPage
    {
        protected CyroLix.ViewModel.ContentViewModel viewModel;
        public DonationPage()
        {
            InitializeComponent();
            init();
        }


        // 捐赠
        private void Donation_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new PayPage());
        }
        /// <summary>
        /// 初始化
        /// </summary>
        protected virtual void init()
        {
            viewModel = new CyroLix.ViewModel.ContentViewModel();
            BindingContext = viewModel;

            // Pull-to-refresh empties the item list, then runs the same load command used when the
            // page appears.
            ItemsListView.RefreshCommand = new Command(() =>
            {
                viewModel.Items.Clear();
                viewModel.LoadItemsCommand.Execute(null);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                // Loading only when the list is empty stops a return to this page from reloading
                // items already shown.
                if (viewModel.Items.Count == 0)
                {
                    viewModel.LoadItemsCommand.Execute(null);
                }
            }
            catch (Exception)
            {

                // If the load command throws, the user sees this alert and the page does not
                // crash.
                DisplayAlert("警告", "无法从服务器获取信息.", "确定");
            }
        }

    }
}
