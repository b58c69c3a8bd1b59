namespace CyroLix
{
    /// <summary>
    /// Activation guide on Android: activate the keyboard, then pick it as the default.
    /// </summary>
    public class NewAndroidActivatePage : MainInformationPage
    {
        protected override void init()
        {
            this.BindingContext = this.viewModel = new ViewModel.AndroidActivateViewModel();
        }
    }
}
