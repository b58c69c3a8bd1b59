/*
 * Holds two bindable strings, a theme description and its header, so Xamarin.Forms bindings can
 * read them and get change notifications when either is set.
 */
using Xamarin.Forms;

namespace CyroLix.LittePage
{
    class ThemeInfoBindable:BindableObject
    {
        public string ThemeInfo
        {
            get => (string)GetValue(ThemeInfoProperty);
            set => SetValue(ThemeInfoProperty, value);
        }

        public string ThemeInfoHeader {
            get => (string)GetValue(ThemeInfoHeaderProperty);
            set => SetValue(ThemeInfoHeaderProperty, value);
        }

        /// <summary>
        /// Both properties start as null, since default(string) is null, until a value is set.
        /// </summary>
        public static readonly BindableProperty ThemeInfoProperty = BindableProperty.Create(propertyName: nameof(ThemeInfo),
            returnType: typeof(string), declaringType: typeof(ThemeInfoBindable), defaultValue: default(string));

        public static readonly BindableProperty ThemeInfoHeaderProperty = BindableProperty.Create(propertyName: nameof(ThemeInfoHeader),
            returnType: typeof(string), declaringType: typeof(ThemeInfoBindable), defaultValue: default(string));
    }
}
