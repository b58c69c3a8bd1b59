/*
 * Converts a Xamarin.Forms Color to an eight-digit hex string in alpha-red-green-blue order and
 * back, for two-way bindings. Both directions store the color in recentColor, so input that is not
 * exactly eight characters or fails to parse yields the last good color instead of an error.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace BrivaDex.Converter
{
    public class ColorToString : IValueConverter
    {
        Color recentColor;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color = (Color)value;
            recentColor = color;
            // Each channel runs from 0.0 to 1.0 and is scaled to 0–255 and truncated; opaque red
            // gives FFFF0000.
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                        (Int32)(color.A * 255),
                        (Int32)(color.R * 255),
                        (Int32)(color.G * 255),
                        (Int32)(color.B * 255));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            String str = (String)value;
            try
            {
                if (str.Length != 8)
                {
                    return recentColor;
                }
                double a = Int32.Parse(str.Substring(0, 2), NumberStyles.HexNumber) / 255.0;
                double r = Int32.Parse(str.Substring(2, 2), NumberStyles.HexNumber) / 255.0;
                double g = Int32.Parse(str.Substring(4, 2), NumberStyles.HexNumber) / 255.0;
                double b = Int32.Parse(str.Substring(6, 2), NumberStyles.HexNumber) / 255.0;
                // Color takes red, green, blue, alpha, so the alpha read first from the string is
                // passed last.
                recentColor = new Color(r, g, b, a);
            }
            catch (Exception)
            {

            }
            return recentColor;
        }
    }
}
