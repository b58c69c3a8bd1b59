/*
 * Builds one row per entry of BlurPinYins.BLUR_PIN_YIN_PAIRS, each holding a label and a switch.
 * It first loads the string saved under "BLUR_KEY" into BlurPinYins so each switch starts from the
 * stored state. Toggling a switch writes the updated set string back under the same key.
 */
using FenroRa;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BlurSetPage : ContentPage
    {
        public BlurSetPage()
        {
            InitializeComponent();
            setBulerSetItems();
        }

        private void setBulerSetItems()
        {
            IAppSet appSet = DependencyService.Get<IAppSet>();
            // This has to run before the loop, or isEnabled would report state not loaded from
            // settings.
            BlurPinYins.setBlurPinYinPairs(appSet.getStr("BLUR_KEY"));
            foreach (BlurPinYinPair blurPinYinPair in BlurPinYins.BLUR_PIN_YIN_PAIRS)
            {
                Switch ts = new Switch
                {
                    Margin = new Thickness(50, 0, 10, 0),
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.End,
                };
                ts.IsToggled = BlurPinYins.isEnabled(blurPinYinPair);
                ts.Toggled += (sender, e) =>
                {
                    // The new switch value in e is not read; changeSet is given only the pair, and
                    // whatever string it returns is saved as the whole setting.
                    string str = BlurPinYins.getBlurPinYinPairs().changeSet(blurPinYinPair);
                    appSet.save("BLUR_KEY", str);
                };

                StackLayout sl = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.End,
                    Children =
                    {
                        new Label{
                            Text = blurPinYinPair.ToString(),
                            VerticalOptions = LayoutOptions.End,
                        },
                        ts,
                    }
                };

                blurSet.Children.Add(sl);
            }
        }
    }
}
