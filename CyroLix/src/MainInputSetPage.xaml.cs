/*
 * Concrete list page whose init binds an input-set view model, which the base page loads and
 * navigates from.
 */
using Xamarin.Forms;
using CyroLix.Model;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class MainInputSetPage : MainInformationPage
    {

        protected override void init()
        {
            this.BindingContext = this.viewModel = new ViewModel.InputSetItemsViewModel();
        }
    }
}
