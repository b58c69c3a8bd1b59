/*
 * A filter cell that ignores empty content, shows the stroke icon instead of text for content
 * longer than one character, and passes single characters to the base key. That icon is how
 * FilterLittleBoardEnterButton finds the cell to align the pop-up with.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using static FenroRa.theme.item.ThemePictureItem;
namespace DroidLib
{
    using Android.Graphics;
    using FenroRa;
    using FenroRa.theme.item;
    using static FenroRa.theme.item.ThemeColorItem;

    public class FilterLittleButton : SymbolLittleButton
    {
        public FilterLittleButton(Context context) : base(context)
        {

        }

        public override void setContent(string content)
        {
            if (content.Equals(""))
            {
                return;
            }
            if (content.Length > 1)
            {

                IconItem = BIHUA_BUTTON;
                return;

            }
            base.setContent(content);

        }
    }
}
