/*
 * An operate key drawn with the stroke icon that opens the filter pop-up. initLittleBoard supplies
 * the pop-up as a view task from FilterLittleBoard.getBoard.
 */
using Android.Content;

using Android.Views;
using Android.Runtime;
using FenroRa;
using FenroRa.theme.item;
using static Android.Views.View;
using static Android.Views.ViewGroup.LayoutParams;
using static FenroRa.theme.item.ThemeColorItem;
using static FenroRa.theme.item.ThemePictureItem;
namespace DroidLib
{
    public class FilterLittleBoardEnterButton : LittleBoardEnterButton
    {
        public FilterLittleBoardEnterButton(Context context) : base(context)
        {
           
            IconItem = BIHUA_BUTTON;
            BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
            
        }

        /// <summary>
        /// The IntPtr and JniHandleOwnership constructor lets the Android runtime wrap an existing
        /// Java instance of this view.
        /// </summary>
        public FilterLittleBoardEnterButton(System.IntPtr p, JniHandleOwnership tran) : base(p, tran)
        {

        }

        /// <summary>
        /// The pop-up's "filter" cell, drawn as the stroke icon, sits over this key.
        /// </summary>
        protected override void OnSetLittleBoardLayoutParament(ISHLayout layout)
            => placeLittleBoard(layout, view => view is FilterLittleButton button && button.IconItem == BIHUA_BUTTON);

        /// <summary>
        /// Each call builds a new FilterLittleBoard and returns its getBoard task without awaiting
        /// it; the caller receives the finished view when the task completes.
        /// </summary>
        protected override System.Threading.Tasks.Task<View> initLittleBoard()
        {
            System.Threading.Tasks.Task<View> filterBoard = new FilterLittleBoard(Context).getBoard();
            return filterBoard;
        }

       
    }

}
