/*
 * Converts text with OpenCC's S2t conversion using the Android Context held from construction,
 * reporting any exception and returning the input unchanged.
 */
using OpenCC;
using Android.Content;
using FenroRa;
using System;
namespace DroidLib
{

    public class ChineseConverter_Droid : IChineseConverter
    {
        private Context context;
        public ChineseConverter_Droid(Context context)
        {
            this.context = context;
        }

        public string convert(string str)
        {

            try
            {
                return OpenCC.ChineseConverter.Convert(str, ConversionType.S2t, context);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
                // Falling back to the original string means a failed conversion never reaches
                // callers as an exception.
                return str;
            }
        }
    }
}
