/*
 * Formats a numeric binding value as a hex string prefixed with 0x, in one direction only.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace BrivaDex.Converter
{
    public class IntToString : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The value must be a boxed double, which is truncated, so 10.7 gives 0x0A; any
                // other boxed type throws, and the catch returns an empty string.
                Int32 iValue = (Int32)(Double)value;
                return string.Format("0x{0:X2}", iValue);
            }
            catch (Exception)
            {

            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
