/*
 * Page whose init override creates a SubscribeItemsViewModel and uses it as both the inherited
 * viewModel and the binding context.
 */
using CyroLix.Subscribe.ViewModel;
using CyroLix.ViewModel;

namespace CyroLix.Subscribe
{
    public class SubscribeItemsPage : MainInformationPage
    {
        public SubscribeItemsPage() : base()
        {
        }

        protected override void init()
        {
            this.BindingContext= this.viewModel = new SubscribeItemsViewModel();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
