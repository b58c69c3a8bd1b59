using FenroRa.theme.item;
using Xamarin.Forms;

namespace CyroLix.Model
{
    /// <summary>
    /// One row of the theme editor: a theme item of Theme, whether it is enabled, and a flag that
    /// refresh flips to make the row redraw.
    /// </summary>
    public class ThemeEditItem : BindableObject
    {
        public static readonly BindableProperty EnableProperty = BindableProperty.Create(nameof(Enable), typeof(bool), typeof(ThemeEditItem), true);

        public static readonly BindableProperty RefreshWhenChangeProperty = BindableProperty.Create(nameof(RefreshWhenChange), typeof(bool), typeof(ThemeEditItem), false);

        public Theme_Form Theme { get; set; }

        ThemeItem themeItem;
        /// <summary>
        /// Setting the item reads its stored enable state from Theme, which must be set first.
        /// </summary>
        public ThemeItem ThemeItem
        {
            get => themeItem;
            set
            {
                themeItem = value;
                Enable = Theme.getItemEnable(value);
            }
        }

        public bool Enable
        {
            get => (bool)GetValue(EnableProperty);
            set => SetValue(EnableProperty, value);
        }

        public bool RefreshWhenChange
        {
            get => (bool)GetValue(RefreshWhenChangeProperty);
            set => SetValue(RefreshWhenChangeProperty, value);
        }

        public void refresh()
        {
            RefreshWhenChange = !RefreshWhenChange;
        }
    }
}
