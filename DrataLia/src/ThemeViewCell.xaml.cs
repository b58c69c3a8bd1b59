/*
 * A compiled-XAML list cell whose constructor only loads its markup-defined layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrataLia.viewModel;

namespace DrataLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeViewCell : ViewCell
    {
        public ThemeViewCell()
        {
            InitializeComponent();
        }
    }
}
