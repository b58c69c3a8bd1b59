/*
 * Qwerty variant of the filter little-board enter button; whenever the base class asks for its
 * little board, it builds a new FilterLittleBoardForQwerty and returns that board's getBoard task.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using FenroRa.qwerty;
using System;
using System.Threading.Tasks;

namespace DroidLib.GUI.Qwerty
{
    public class FilterLittleBoardEnterButtonForQwerty : FilterLittleBoardEnterButton
    {
        public FilterLittleBoardEnterButtonForQwerty(Context context):base(context : context)
        {
        }
        public FilterLittleBoardEnterButtonForQwerty(IntPtr p, JniHandleOwnership tran) : base(p, tran) { }

        protected override Task<View> initLittleBoard()
        {
            return new FilterLittleBoardForQwerty(Context).getBoard();
        }
    }
}
