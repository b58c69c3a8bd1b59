/*
 * Keeps one color as four integer channels and as a Xamarin.Forms Color, all two-way bindable.
 * Setting a channel stores it and rebuilds Color from all four channels. Setting Color stores it
 * and writes its 0-1 components back to the channels, scaled to 0-255.
 */
using Xamarin.Forms;

namespace BrivaDex.Model
{
    public class ColorMode : BindableObject
    {
        public ColorMode()
        {

        }
        /// <summary>
        /// Channels use the 0-255 scale that the integer Color.FromRgba overload expects, and each
        /// defaults to 128.
        /// </summary>
        public static readonly BindableProperty RedProperty = BindableProperty.Create("Red", typeof(int), typeof(ColorMode), 128, BindingMode.TwoWay);
        public static readonly BindableProperty GreenProperty = BindableProperty.Create("Green", typeof(int), typeof(ColorMode), 128, BindingMode.TwoWay);
        public static readonly BindableProperty BlueProperty = BindableProperty.Create("Blue", typeof(int), typeof(ColorMode), 128, BindingMode.TwoWay);
        public static readonly BindableProperty AlphaProperty = BindableProperty.Create("Alpha", typeof(int), typeof(ColorMode), 128, BindingMode.TwoWay);
        public static readonly BindableProperty ColorProperty = BindableProperty.Create("Color", typeof(Color), typeof(ColorMode), Color.White, BindingMode.TwoWay);


        public int Red
        {
            get { return (int)GetValue(RedProperty); }
            set { SetValue(RedProperty, value);
                // This goes through the Color setter, so the channel just stored is rewritten from
                // the rebuilt color. For example, Red = 255 gives R = 1.0, which writes back
                // (int)(1.0 * 255) = 255.
                Color = Color.FromRgba(Red, Green, Blue, Alpha);
            }
        }

        public int Green
        {
            get { return (int)GetValue(GreenProperty); }
            set { SetValue(GreenProperty, value);
                Color = Color.FromRgba(Red, Green, Blue, Alpha);
            }
        }

        public int Blue
        {
            get { return (int)GetValue(BlueProperty); }
            set { SetValue(BlueProperty, value);
                Color = Color.FromRgba(Red, Green, Blue, Alpha);
            }
        }

        public int Alpha
        {
            get { return (int)GetValue(AlphaProperty); }
            set { SetValue(AlphaProperty, value);
                Color = Color.FromRgba(Red, Green, Blue, Alpha);
            }
        }
        public Color Color {
            get { return (Color)GetValue(ColorProperty); }
            set {

                SetValue(ColorProperty, value);
                // SetValue skips the channel setters, so Color is not rebuilt again here. The cast
                // truncates rather than rounds.
                SetValue(AlphaProperty, (int)(value.A * 255));
                SetValue(RedProperty, (int)(value.R * 255));
                SetValue(GreenProperty, (int)(value.G * 255));
                SetValue(BlueProperty, (int)(value.B * 255));

            }
        }
    }
}
