/*
 * A pop-up board of symbols. getBoard fills a new board through toGridForSHBoard, colours it from
 * the theme and starts with the button whose content equals contents[1][1] highlighted as
 * LastButton. While the finger moves, the highlight passes between buttons. When the touch ends or
 * is cancelled, the board inputs LastButton's symbol and removes itself from its parent.
 */
using System.Threading.Tasks;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib;

public class SymbolLittleBoard : SHBoard
{

    public new static async Task<Android.Views.View> getBoard(string[][] contents, Android.Content.Context context)
    {
        // The context must implement IThemEnble_Droid, because the cast is used without a null
        // check.
        var theme = (context as IThemEnble_Droid).getTheme();
        var s = () => { return new SymbolLittleButton(context); };
        SymbolLittleBoard result = (SymbolLittleBoard)SuiHanUIViewExtention.toGridForSHBoard<SymbolLittleButton>(contents, s, new SymbolLittleBoard(context), context);
        result.SetBackgroundColor(await theme.getThemeItem(ThemeColorItem.BACKGROUD_COLOR));
        SymbolLittleButton lastButton = null!;
        // contents needs at least two rows, and the second row needs at least two entries. The
        // first child whose full content equals contents[1][1] becomes the starting selection, and
        // one child must match, because lastButton is dereferenced afterwards.
        for (int i = 0; i < result.ChildCount; i++)
        {
            SymbolLittleButton sb = (result.GetChildAt(i) as SymbolLittleButton)!;
            if (sb.getContent().Equals(contents[1][1]))
            {
                lastButton = sb;
                break;
            }
        }
        lastButton.Highlighted = true;
        result.LastButton = lastButton;
        return result;
    }

    public SymbolLittleBoard(Android.Content.Context context) : base(context)
    {
    }

    /// <summary>
    /// Clears the highlight, inputs the selected symbol and closes the board by removing it from
    /// its parent ViewGroup. With no LastButton, the board only closes.
    /// </summary>
    internal override void whenTouchEndOrCancelled(Android.Views.MotionEvent ev)
    {
        if (LastButton is not null)
        {
            LastButton.Highlighted = false;
            CrossIMECoreHandler.Instance.inputSymbol((IHasContent)LastButton);
        }
        (Parent as Android.Views.ViewGroup)!.RemoveView(this);
    }

    /// <summary>
    /// The old highlight is cleared before the new button is lit, so only one button is highlighted
    /// at a time.
    /// </summary>
    internal override void beforeTouchNewButton(Android.Views.View newButton, Android.Views.MotionEvent ev)
    {
        if (LastButton is not null)
        {
            LastButton.Highlighted = false;
        }
        (newButton as SHButton)!.Highlighted = true;
    }
}
