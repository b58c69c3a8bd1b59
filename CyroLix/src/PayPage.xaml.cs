/*
 * Lists donation amounts from PayViewModel, loading them only while the list is empty. A tap
 * clears the selection and passes the row's Value to the registered IPay, with an empty string as
 * the first argument.
 */
using CyroLix.Model;
using CyroLix.ViewModel;
using FenroRa;
using Xamarin.Forms;

namespace CyroLix
{
    /// <summary>
    /// Donation amounts; tapping one hands the amount to the platform's payment.
    /// </summary>
    public partial class PayPage : ContentPage
    {
        PayViewModel viewModel;

        public PayPage()
        {
            InitializeComponent();
            BindingContext = viewModel = new PayViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            ItemsListView.SelectedItem = null;
            if (args.SelectedItem is ValueItem item)
            {
                DependencyService.Get<IPay>().pay("", item.Value);
            }
        }
    }
}
