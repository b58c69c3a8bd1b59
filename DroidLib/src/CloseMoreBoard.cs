/*
 * A bar holding a blank button followed by an up-arrow button; a click on the arrow calls
 * closeMore on the handler.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    public class CloseMoreBoard : SHFirstBiggstLayout
    {
        public CloseMoreBoard(Context context) : base(context)
        {
            var openButton = new SHButton(context);
            openButton.BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
            openButton.IconItem = ThemePictureItem.UP_BUTTON;
            openButton.clickInside = (obj) => CrossIMECoreHandler.Instance.closeMore();
                
            AddView(new SHButton(context));
            AddView(openButton);
        }
    }
}
