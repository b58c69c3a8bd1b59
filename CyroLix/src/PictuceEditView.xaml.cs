/*
 * A content view that previews one theme item and lets it be edited. Its label comes from the item
 * and its switch is bound to Enable. Assigning ThemeItem, or assigning RefreshWhenChange, runs
 * refresh. That posts work to the main thread, which asks Theme for a picture or a color and shows
 * it in the image. setColor goes the other way: it paints the preview, saves the color through
 * Theme, then notifies OnRefreshItem. Theme has to be set by the time the loaders run, because
 * they call it directly, and any exception they raise goes to ErrorReporter.
 */
using FenroRa;
using FenroRa.theme.item;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeItemEditView : ContentView
    {
        public static readonly BindableProperty ThemeItemProperty = BindableProperty.Create("ThemeItem", typeof(ThemeItem), typeof(ThemeItemEditView), null, BindingMode.OneWay);

        public static readonly BindableProperty ThemeProperty = BindableProperty.Create("Theme", typeof(Theme_Form), typeof(ThemeItemEditView), null, BindingMode.OneWay);

        /// <summary>
        /// Any assignment of this property re-runs refresh, whatever the value, so flipping it acts
        /// as a redraw request.
        /// </summary>
        public static readonly BindableProperty RefreshWhenChangeProperty = BindableProperty.Create("RefreshWhenChange", typeof(bool), typeof(ThemeItemEditView), false, BindingMode.TwoWay);

        /// <summary>
        /// Defaults to true and is the source the switch is bound to in the constructor.
        /// </summary>
        public static readonly BindableProperty EnableProperty = BindableProperty.Create("Enable", typeof(bool), typeof(ThemeItemEditView), true, BindingMode.TwoWay);
        
        private const int MaxPictureSize = 1024 * 1024;

        public Action OnRefreshTheme;
        /// <summary>
        /// Called by setColor after the new color has been saved, with the edited item.
        /// </summary>
        public Action<ThemeItem> OnRefreshItem;
        public Action<ThemeItemEditView> OnClickMe;
        

        public bool Enable{
            get => (bool)this.GetValue(EnableProperty);
            set => this.SetValue(EnableProperty, value);
        }

        public bool RefreshWhenChange
        {
            get => (bool)this.GetValue(RefreshWhenChangeProperty);
            set => this.SetValue(RefreshWhenChangeProperty, value);
        }


        public ThemeItem ThemeItem
        {
            get { return (ThemeItem)this.GetValue(ThemeItemProperty); }
            set { this.SetValue(ThemeItemProperty, value); }
        }

        public Theme_Form Theme{
            get => (Theme_Form)this.GetValue(ThemeProperty);
            set => this.SetValue(ThemeProperty, value);
        }

        public ThemeItemEditView()
        {
            InitializeComponent();
            // Binds the switch's toggle state to Enable on this view, so the switch starts from
            // Enable's default of true.
            switchEnable.SetBinding(Switch.IsToggledProperty, new Binding
            {
                Source = this,
                Path = "Enable",
            });
        }

        /// <summary>
        /// Runs for every property change on the view, so the incoming name is compared against the
        /// two properties that need a redraw.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            try
            {
                if (ThemeItemProperty.PropertyName.Equals(propertyName))
                {
                    // A null item leaves the previous label and preview in place.
                    if (ThemeItem == null)
                    {
                        return;
                    }
                    button.Text = ThemeItem.ChineseName;
                    refresh();
                }
                else if (RefreshWhenChangeProperty.PropertyName.Equals(propertyName))
                {
                    refresh();
                }
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Picture items load an image, and every other case paints a color, including a null item
        /// reached through RefreshWhenChange.
        /// </summary>
        private void refresh()
        {
            if (ThemeItem is ThemePictureItem)
            {
                setImageSource();

            }
            else
            {
                setImageBackgroudnColor();
            }
        }
        public async void setImageSource()
        {
            // The work is posted, so refresh returns before the preview has changed.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    if (this.ThemeItem is ThemePictureItem)
                    {
                        // The theme background color is set first, so it shows behind a picture
                        // with transparent areas.
                        image.BackgroundColor = await this.Theme.getThemeItem(ThemeColorItem.BACKGROUD_COLOR);
                        Xamarin.Forms.Image img = await this.Theme.getThemeItem((ThemePictureItem)ThemeItem);
                        if (img != null)
                        {
                            image.Source = img.Source;
                        }
                        else
                        {
                            // When the theme yields no image, the item's Name is used as a bundled
                            // file name.
                            image.Source = ImageSource.FromFile(ThemeItem.Name);
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }
            });
        }
        private async void setImageBackgroudnColor()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // Replaces any earlier picture so the background color underneath is what
                    // shows. A null or non-color item ends up with just this image.
                    image.Source = ImageSource.FromFile("empty.png");
                    if (this.ThemeItem is ThemeColorItem)
                    {
                        image.BackgroundColor = await this.Theme.getThemeItem((ThemeColorItem)ThemeItem);
                    }
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }

            });
        }
        /// <summary>
        /// ThemeItem must be a ThemeColorItem. The cast throws otherwise, and nothing here catches
        /// it. The steps run in order: preview, save, notify.
        /// </summary>
        public void setColor(Color c)
        {
            image.BackgroundColor = c;
            Theme.saveItem((ThemeColorItem)ThemeItem, c);
            OnRefreshItem?.Invoke(ThemeItem);
        }
        /// <summary>
        /// Returns the preview's background, which holds the last color loaded or set.
        /// </summary>
        public Color GetColor()
        {
            return image.BackgroundColor;
        }
    }
}
