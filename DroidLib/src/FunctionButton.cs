/*
 * A function-strip key that differs from SHButton only by its FACBUTTON_BACKGROUND background; the
 * second constructor is used by the Android runtime when it wraps an existing Java instance.
 */
using Android.Content;
using Android.Graphics;

using Android.Views;
using static FenroRa.theme.item.ThemePictureItem;
namespace DroidLib
{
    using Android.Runtime;
    using FenroRa;
    using FenroRa.theme.item;
    using global::System;
    using static Android.Graphics.Bitmap;
    using static Android.Views.ViewGroup.LayoutParams;
    using static FenroRa.BaseCoreHandler;
    using static FenroRa.theme.item.ThemeColorItem;
    using static FenroRa.theme.item.ThemePictureItem;

    public class FunctionButton : SHButton
    {
        public FunctionButton(Context context) : base(context)
        {
            BackgroundItem = FACBUTTON_BACKGROUND;
        }

        public FunctionButton(IntPtr p, JniHandleOwnership tran) : base(p, tran)
        {

        }

        
    }
}
