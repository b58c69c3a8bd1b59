/*
 * Supplies a device-management page that reuses its base page's layout and binds it to a device
 * view model.
 */
using CyroLix.Subscribe.ViewModel;
using CyroLix.ViewModel;
using Xamarin.Forms;

namespace CyroLix.Subscribe
{
    public class ManageDevicePage : MainInformationPage
    {
        public ManageDevicePage() : base()
        {

        }

        protected override void init()
        {
            // The chained assignment keeps the view model in the inherited field and also uses it
            // as the page's binding context.
            IMEItemsViewModel dataContext = viewModel = new ManageDeviceViewModel();
            BindingContext = dataContext;
        }
    }
}
