/*
 * Measures a string's drawn width by summing the per-character widths that a default-configured
 * Paint reports; an empty string measures 0.
 */
using Android.Graphics;
using FenroRa;

namespace DroidLib.NativeAbout
{
    public class StringDisplayCalculater : IStringDisplayCalculater
    {
        public StringDisplayCalculater()
        {
        }
        /// <summary>
        /// One Paint per instance, reused for every measurement.
        /// </summary>
        private Paint paint = new Paint();
        
        public double getDisplayLength(string str)
        {
            var len = str.Length;
            var wid = new float[len];
            paint.GetTextWidths(str, wid);
            float width = 0;
            foreach (var w in wid)
            {
                width += w;
            }
            return width;
        }
    }
}
