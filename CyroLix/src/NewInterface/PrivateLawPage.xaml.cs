using System;
using Xamarin.Essentials;
namespace CyroLix.NewInterface
{
    /// <summary>
    /// 用户隐私政策
    /// </summary>
    public partial class PrivateLawPage : Xamarin.Forms.ContentPage
    {
        public PrivateLawPage()
        {
            InitializeComponent();
            // XAML bindings resolve against this page's own members.
            BindingContext = this;
        }

        private void No_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        private void Yes_Clicked(object sender, EventArgs e)
        {
            // Acceptance is saved before the modal closes. Declining saves nothing, so consent
            // stays unset.
            FenroRa.AppSet.Instance.save(FenroRa.ParameterPool.CHECK_PRIVATE_LAW, true);
            Navigation.PopModalAsync();
        }

        private async void Check_Clicked(object sender, EventArgs e)
        {
            //打开隐私政策
            Xamarin.Forms.DependencyService.Get<FenroRa.IGoto>().gotoUrl("http://docs.example:4000/教程/隐私政策.html");
        }
    }
}
