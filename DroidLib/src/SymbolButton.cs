/*
 * A symbol key whose content is its displayed text. All instances share one static click action,
 * which passes the pressed button to CrossIMECoreHandler.inputSymbol.
 */
using System;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib;

internal class SymbolButton : SHButton, IHasContent
{
    public SymbolButton(Android.Content.Context context) : base(context)
    {
        this.BackgroundItem = ThemePictureItem.SYMBOL_BUTTON_BACKGROUND;
        // Every SymbolButton is given the same static action as its click handler.
        this.clickInside = action;
    }
    public SymbolButton(string v, Android.Content.Context context) : this(context)
    {
        this.setContent(v);
    }

    public string getContent()
    {
        // The content is the visible Text itself, so setContent and getContent read and write the
        // same property.
        return this.Text!;
    }

    public void setContent(string content)
    {
        this.Text = content;
    }
    private static Action<SHButton> action
        = (SHButton sender) =>
        {
            CrossIMECoreHandler.Instance.inputSymbol(sender as SymbolButton);
        };
}
