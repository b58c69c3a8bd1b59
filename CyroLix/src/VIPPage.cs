namespace CyroLix
{
    /// <summary>
    /// The 高级 tab: subscription, key families, preposition path and the online lists.
    /// </summary>
    public class VIPPage : MainInformationPage
    {
        protected override void init()
        {
            this.BindingContext = this.viewModel = new ViewModel.VIPItemsViewModel();
        }
    }
}
