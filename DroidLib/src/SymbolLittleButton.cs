/*
 * A pop-up symbol button that stores its full content but shows only the first character. An empty
 * string leaves the previous content and text unchanged.
 */
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib;

public class SymbolLittleButton : SHButton, IHasContent
{
    /// <summary>
    /// Starts empty, so getContent returns "" until a non-empty value is set.
    /// </summary>
    private string content = "";
    public SymbolLittleButton(Android.Content.Context context) : base(context)
    {
        this.BackgroundItem = ThemePictureItem.SYMBOL_BUTTON_BACKGROUND;
    }

    public virtual string getContent()
    {
        return content;
    }

    public virtual void setContent(string content)
    {
        if (content.Equals(""))
        {
            return;
        }
        this.content = content;
        // A non-empty string always has a first character, so this Substring call cannot fail.
        base.Text = content.Substring(0, 1);
    }

}
