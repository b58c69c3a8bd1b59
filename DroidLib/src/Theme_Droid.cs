/*
 * Supplies ThemeWeakBufferImp with Android converters between stored bytes, Bitmaps and Colors,
 * and adds font loading, a bundled-drawable fallback and a shared instance. Decoded pictures other
 * than BACKGROUND are scaled down to 100 pixels high, but only while isCompress is set, which
 * compassAllPictureItem turns on around the base pass. GetTheme rebuilds the shared instance
 * whenever the stored THEME_CHANGE_COUNT differs from the count it was built with. The static
 * constructor installs the function ThemePictureItem uses to shrink raw picture bytes.
 */
using FenroRa.theme.item;
using FenroRa;
using System;
using System.Threading.Tasks;
using Android.Graphics;
using DroidLib.UIKIt;
using Android.Views;
using System.IO;

namespace DroidLib
{
    public class Theme_Droid : ThemeWeakBufferImp<Bitmap, Color>
    {
        //基于字体的字符处理
        private SHFont font;

        private string fontFilePath;
        private volatile bool isLoadingFontFile;

        /// <summary>
        /// Target height in pixels for scaled pictures. It is also passed as a compression quality
        /// value, where 100 is the top of the range.
        /// </summary>
        const int TRANFORM_HEIGHT = 100;
        public Theme_Droid(IThemePath themePath, bool compress) : base(themePath)
        {
            ByteToImage = (data, item) =>
            {
                try
                {
                    var result = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                    // Scaling needs both the instance flag and a non-BACKGROUND item. IsBeCompass
                    // is set only on the scaled path.
                    var isComporess = item != ThemePictureItem.BACKGROUND;
                    if (isCompress & isComporess)
                    {
                        if (result.Height > TRANFORM_HEIGHT)
                        {
                            var retru = new ImageResult<Bitmap>
                            {
                                IsBeCompass = true
                            };
                            var newbitmap = Compress(result, TRANFORM_HEIGHT);
                            retru.Image = (newbitmap);
                            return retru;
                        }
                    }

                    return new ImageResult<Bitmap> { Image = (result) };
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }
                // Decoding failures are reported and yield null instead of an ImageResult.
                return null;

            };
            IntToColor = (data) =>
            {
                return new Color(data);
            };
            ImageToByte = (bmp) =>
            {
                return BitmapToByte(bmp, Bitmap.CompressFormat.Png, TRANFORM_HEIGHT);
            };
        }

        public static byte[] BitmapToByte(Bitmap bmp,
            Bitmap.CompressFormat format,
            int quality)
        {
            // Encodes bmp into memory and then recycles it, so the bitmap cannot be drawn after
            // this call.
            var byteArrayOutputStream = new System.IO.MemoryStream();
            bmp.Compress(format, TRANFORM_HEIGHT, byteArrayOutputStream);
            var data = byteArrayOutputStream.ToArray();
            bmp.Recycle();
            return data;
        }

        private static Bitmap Compress(Bitmap oldImage, int height)
        {

            // Scales to the target height, keeps the aspect ratio, and disposes the source. A
            // bitmap already at or below the height is returned as is and not disposed. Example:
            // 400x200 to height 100 gives ratio 0.5 and a 200x100 result.
            if (oldImage.Height <= height)
            {
                return oldImage;
            }

            var h = oldImage.Height;
            var w = oldImage.Width;
            var ratio = height * 1f / h;
            var wRatio = (int)(w * ratio);
            var newbitmap = Bitmap.CreateBitmap(wRatio, height, Bitmap.Config.Argb8888);
            var can = new Canvas(newbitmap);

            can.DrawBitmap(oldImage, new Rect(0, 0, w, h), new Rect(0, 0, wRatio, height), new Paint());

            oldImage.Dispose();


            return newbitmap;
        }

        public async Task<Bitmap> GetBitmap(View view, ThemePictureItem iconItem)
        {
            // Disabled items return null without any lookup. A missing theme picture falls back to
            // the bundled drawable of the same name.
            if (!getItemEnable(iconItem))
            {
                return null;
            }
            var result = await this?.getThemeItem(iconItem);
            
            if (result == null)
            {
                return view.getBitmapFromResourceByReflect(iconItem);
            }
            return result;
        }


        public override async Task compassAllPictureItem()
        {
            // isCompress is true only for the duration of the base pass, so ByteToImage scales the
            // pictures decoded during it.
            isCompress = true;
            await base.compassAllPictureItem();
            isCompress = false;
        }

        public async Task reloadFoneFilePath()
        {
            fontFilePath = await getThemeItem(ThemeFileItem.FONT);
        }

        public Typeface GetTypeface()
        {
            // Reuses the cached font while it still refers to fontFilePath. fontFilePath is set
            // only by reloadFoneFilePath.
            if (font != null && font.isSameFile(fontFilePath))
            {
                return font.Typeface;
            }
            font = new SHFont(fontFilePath);
            return font.Typeface;
        }

        private static int themeChangeCount = 0;
        private static Theme_Droid theme;
        public static Theme_Droid GetTheme()
        {
            // The static instance is reused until THEME_CHANGE_COUNT changes. A non-zero
            // IS_FIRST_OR_SECOND_THEME swaps in the second default theme path before rebuilding.
            var count =  AppSet.Instance.getInt("THEME_CHANGE_COUNT");
            if (themeChangeCount == count && theme != null)
            {
                return theme;
            }
            var themePath = new AppGroupThemePath(AppSet.Instance.getStr("CURRENT_THEME"));
            if (AppSet.Instance.getInt("IS_FIRST_OR_SECOND_THEME") != 0)
            {
                themePath.DefaultThemePath = new dependency_service_implentment.SecondDefaultThemePath();
            }
            theme = new Theme_Droid(themePath);
            themeChangeCount = count;
            return theme;
        }

        private bool isCompress;
        /// <summary>
        /// 考虑维护成本，还是定义一个默认值 true
        /// </summary>
        /// <param name="theme"></param>
        public Theme_Droid(IThemePath theme) : this(theme, true)
        {
        }

        static Theme_Droid()
        {
            ThemePictureItem.compressFunction = (item,data)=>
            {
                var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                // BACKGROUND pictures are scaled to at most 1024 pixels high and stored as JPEG at
                // quality 80. All other items are scaled to 100 pixels high and stored as PNG.
                var forCut = item == ThemePictureItem.BACKGROUND;
                var height = forCut ? 1024 : TRANFORM_HEIGHT;
                var newBitmap = Compress(bitmap, height);
                var stream = new MemoryStream();
                var format = forCut ? Bitmap.CompressFormat.Jpeg : Bitmap.CompressFormat.Png;
                var quality = forCut ? 80 : TRANFORM_HEIGHT;
                newBitmap.Compress(format, quality, stream);
                var vs = stream.ToArray();
                return vs;
            };
        }
    }
}
