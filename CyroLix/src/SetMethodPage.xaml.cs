/*
 * Defines a Xamarin.Forms page whose controls come from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetMethodPage : ContentPage
    {
        public SetMethodPage()
        {
            // Builds the XAML-declared controls, so named elements are only usable after this
            // call.
            InitializeComponent();
        }
    }
}
