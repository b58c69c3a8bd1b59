/*
 * A plain view with a two-way bindable Theme and a Clicked handler field. The constructor listens
 * to its own property changes and filters them for Theme.
 */
using FenroRa;
using System.ComponentModel;
using Xamarin.Forms;

namespace CyroLix
{
    public class TestView : View
    {
        /// <summary>
        /// Defaults to null and binds two-way unless a binding says otherwise.
        /// </summary>
        public static readonly BindableProperty ThemeProperty = BindableProperty.Create("Theme", typeof(IThemePath), typeof(TestView),null,BindingMode.TwoWay);

        public IThemePath Theme
        {
            get { return (IThemePath)GetValue(ThemeProperty); }
            set => SetValue(ThemeProperty, value);
        }
        public TestView()
        {
            this.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                if ("Theme".Equals(e.PropertyName))
                {

                }
            };
        }
        public System.EventHandler Clicked;
    }
}
