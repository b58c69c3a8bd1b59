/*
 * Content page whose constructor only loads its XAML-defined layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    public partial class TestViewPage : ContentPage
    {
        public TestViewPage()
        {
            InitializeComponent();
        }
    }
}
