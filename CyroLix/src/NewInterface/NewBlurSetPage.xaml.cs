/*
 * Binds listView to a new BlurSwitchItemsViewModel, takes the page title from it and loads items
 * when the page appears. Items load only while the list is empty, so returning to the page does
 * not reload them.
 */
using CyroLix.ViewModel;
using Xamarin.Forms.Xaml;

namespace CyroLix.NewInterface
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewBlurSetPage
    {
        BlurSwitchItemsViewModel viewModel;

        public NewBlurSetPage()
        {
            InitializeComponent();

            listView.BindingContext = viewModel = new BlurSwitchItemsViewModel();

            Title = viewModel.Title;
        }

        protected override void OnAppearing()
        {
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);
        }
    }
}
