/*
 * Qwerty variant of the filter little board; it only forwards the context to the base class.
 */
using Android.Content;
using FenroRa.qwerty;

namespace DroidLib.GUI.Qwerty
{
    public class FilterLittleBoardForQwerty : FilterLittleBoard
    {
        public FilterLittleBoardForQwerty(Context context) : base(context)
        {
        }
    }
}
