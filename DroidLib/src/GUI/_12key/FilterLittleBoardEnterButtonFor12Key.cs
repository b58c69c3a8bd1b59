/*
 * Enter button whose little board is the 12-key filter board; initLittleBoard builds it and
 * returns the Task from getBoard.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using FenroRa;
using System.Threading.Tasks;

namespace DroidLib.GUI._12key
{
    public class FilterLittleBoardEnterButtonFor12Key : FilterLittleBoardEnterButton
    {
        public FilterLittleBoardEnterButtonFor12Key(Context context) : base(context)
        {
        }
        public FilterLittleBoardEnterButtonFor12Key(System.IntPtr p, JniHandleOwnership tran) : base(p, tran)
        {
        }
        protected override Task<View> initLittleBoard()
        {
            return new FilterLittleBoardFor12Key(Context).getBoard();
        }
    }
}
