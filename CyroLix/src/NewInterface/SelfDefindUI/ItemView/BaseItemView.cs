/*
 * Row views for the theme editor. When Theme or ThemeItem changes and both are set,
 * OnPropertyChanged writes the item's name to the label and calls refresh. Subclasses override
 * refresh to load their swatch through OnMainThread, which runs the work on the main thread and
 * reports any exception. The switch is bound to this view's Enable, so toggling it changes Enable.
 */
using System;
using System.Runtime.CompilerServices;
using FenroRa;
using FenroRa.theme.item;
using Xamarin.Forms;

namespace CyroLix.NewInterface.SelfDefindUI.ItemView
{
    /// <summary>
    /// One row of the theme editor's tab lists: a swatch, the item's name and its enable switch.
    /// Tapping the row raises ClickMeEvent with this view as the sender.
    /// </summary>
    public class BaseItemView : ContentView
    {
        public static readonly BindableProperty ThemeProperty = BindableProperty.Create(nameof(Theme), typeof(Theme_Form), typeof(BaseItemView));

        public static readonly BindableProperty ThemeItemProperty = BindableProperty.Create(nameof(ThemeItem), typeof(ThemeItem), typeof(BaseItemView));

        /// <summary>
        /// TwoWay by default, so a binding placed on Enable carries the switch's state back to its
        /// source without naming a mode.
        /// </summary>
        public static readonly BindableProperty EnableProperty = BindableProperty.Create(nameof(Enable), typeof(bool), typeof(BaseItemView), true, BindingMode.TwoWay);

        public event EventHandler ClickMeEvent;

        /// <summary>
        /// Protected so subclasses can paint the swatch from refresh.
        /// </summary>
        protected readonly Image image = new Image { WidthRequest = 45, HeightRequest = 45, VerticalOptions = LayoutOptions.Center };
        readonly Label label = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };

        public Theme_Form Theme
        {
            get => (Theme_Form)GetValue(ThemeProperty);
            set => SetValue(ThemeProperty, value);
        }

        public ThemeItem ThemeItem
        {
            get => (ThemeItem)GetValue(ThemeItemProperty);
            set => SetValue(ThemeItemProperty, value);
        }

        public bool Enable
        {
            get => (bool)GetValue(EnableProperty);
            set => SetValue(EnableProperty, value);
        }

        public BaseItemView()
        {
            var enableSwitch = new Switch { VerticalOptions = LayoutOptions.Center };
            // Uses this view as the source rather than the BindingContext, so the switch follows
            // Enable whatever context the row inherits.
            enableSwitch.SetBinding(Switch.IsToggledProperty, new Binding(nameof(Enable), source: this));
            var layout = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { image, label, enableSwitch } };
            // The view itself is the sender, so a handler can read its ThemeItem and Theme.
            layout.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => ClickMeEvent?.Invoke(this, EventArgs.Empty)) });
            Content = layout;
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Either property may be set first, so both are checked; refresh runs once both are
            // present and again whenever either changes.
            if ((propertyName == ThemeItemProperty.PropertyName || propertyName == ThemeProperty.PropertyName) && ThemeItem != null && Theme != null)
            {
                label.Text = ThemeItem.ChineseName;
                refresh();
            }
        }

        /// <summary>
        /// Redraws the swatch from the theme; a row without one has nothing to redraw.
        /// </summary>
        public virtual void refresh()
        {
        }

        /// <summary>
        /// Queues the work without waiting for it. The async lambda returns void, so without the
        /// catch an exception would go unobserved.
        /// </summary>
        protected void OnMainThread(Func<System.Threading.Tasks.Task> work)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await work();
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }
            });
        }
    }

    public class ColorItemView : BaseItemView
    {
        public override void refresh()
        {
            // A ThemeItem of another kind makes the cast throw inside the work, where OnMainThread
            // reports it.
            OnMainThread(async () => image.BackgroundColor = await Theme.getThemeItem((ThemeColorItem)ThemeItem));
        }
    }

    /// <summary>
    /// Shows the stored picture over the theme's background colour, or the bundled default image
    /// named after the item.
    /// </summary>
    public class PictureItemView : BaseItemView
    {
        public override void refresh()
        {
            OnMainThread(async () =>
            {
                image.BackgroundColor = await Theme.getThemeItem(ThemeColorItem.BACKGROUD_COLOR);
                Image img = await Theme.getThemeItem((ThemePictureItem)ThemeItem);
                // Only the returned Image's Source is reused; that Image is never added to the
                // view.
                image.Source = img != null ? img.Source : ImageSource.FromFile(ThemeItem.Name);
            });
        }
    }

    /// <summary>
    /// Inherits the empty refresh, so only the name and switch update.
    /// </summary>
    public class FileItemView : BaseItemView
    {
    }
}
