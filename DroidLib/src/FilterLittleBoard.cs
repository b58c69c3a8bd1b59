/*
 * Shows a pop-up grid of filter keys, built from FilterLittleBoardSet.getFiltersInLeft with one
 * FilterLittleButton per cell. When the touch ends or is cancelled, the last key passed over is
 * sent to inputBiHua and the board removes itself from its parent.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using static Android.Views.View;
using static FenroRa.theme.item.ThemePictureItem;
using static Android.Views.Gravity;

using static Android.Widget.GridView;
using System;

using static FenroRa.CrossIMECoreHandler;
using FenroRa;
using System.Threading.Tasks;
using FenroRa.theme.item;
using static FenroRa.theme.item.ThemeColorItem;
using static FenroRa.BaseCoreHandler;
using FenroRa.info;

namespace DroidLib
{
    public class FilterLittleBoard : SymbolLittleBoard
    {


        public FilterLittleBoard(Context context) : base(context)
        {
        }
        /// <summary>
        /// Builds the grid around a new FilterLittleBoard rather than this one, and that new board
        /// handles the pop-up's touches. The background colour is awaited from the theme before the
        /// view is returned.
        /// </summary>
        public async Task<View> getBoard()
        {
            var theme = (Context as IThemEnble_Droid).getTheme();
            FilterLittleBoard temp = new FilterLittleBoard(Context);
            var container = SuiHanUIViewExtention.toGridForSHBoard(getBoardInfo(), pa, temp, Context);
            container.SetBackgroundColor(await theme.getThemeItem(ThemeColorItem.BACKGROUD_COLOR));
            return container;

        }

        /// <summary>
        /// Virtual so a subclass can supply other rows of filter labels to the same grid builder.
        /// </summary>
        virtual protected string[][] getBoardInfo()
        {
            return FilterLittleBoardSet.getFiltersInLeft();
        }

        /// <summary>
        /// A cancelled touch is handled like a release, so whichever key was last highlighted is
        /// still input. The board then detaches itself, which expects Parent to be a ViewGroup.
        /// </summary>
        internal override void whenTouchEndOrCancelled(MotionEvent ev)
        {
            if (LastButton != null) {
                LastButton.Highlighted = false;
                CrossIMECoreHandler.Instance.inputBiHua((IHasContent)LastButton);
            }
            (Parent as ViewGroup).RemoveView(this);
        }

        private FilterLittleButton pa()
        {
          return new FilterLittleButton(Context);
        }
    }
}
