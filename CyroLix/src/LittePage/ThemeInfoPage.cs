/*
 * Builds a read-only page whose list shows one row per record from getThemeInfo, with the record's
 * ThemeName in bold above its ToString text.
 */
using System.Linq;
using FenroRa;
using Xamarin.Forms;

namespace CyroLix.LittePage
{
    /// <summary>
    /// Lists the information records a theme carries: name as the header, then time, version,
    /// contact and brief.
    /// </summary>
    public class ThemeInfoPage : ContentPage
    {
        public ThemeInfoPage(IThemeInfo themeInfo)
        {
            Title = "主题信息";
            // The records are turned into ThemeInfoBindable items and copied into a list once, at
            // construction, so later changes to the theme's records do not show.
            Content = new ListView
            {
                HasUnevenRows = true,
                ItemsSource = themeInfo.getThemeInfo().Select(i => new ThemeInfoBindable { ThemeInfoHeader = i.ThemeName, ThemeInfo = i.ToString() }).ToList(),
                ItemTemplate = new DataTemplate(() =>
                {
                    // The template runs once per row, so each row gets its own pair of labels,
                    // bound by property name to that row's ThemeInfoBindable.
                    var header = new Label { FontAttributes = FontAttributes.Bold };
                    header.SetBinding(Label.TextProperty, nameof(ThemeInfoBindable.ThemeInfoHeader));
                    var info = new Label();
                    info.SetBinding(Label.TextProperty, nameof(ThemeInfoBindable.ThemeInfo));
                    return new ViewCell { View = new StackLayout { Padding = 10, Children = { header, info } } };
                })
            };
        }
    }
}
