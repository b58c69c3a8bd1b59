/*
 * Renders the cross-platform BoardView on Android by hosting the keyboard view built by
 * Droid_IME_CoreHandler as a non-interactive preview. On first attach it applies the theme,
 * reloads font paths and draws the function and Chinese boards; later Theme or
 * InvalidateThemeCount changes redraw them. It also installs BitmapDataFunc, which snapshots the
 * preview into a JPEG byte array.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using FenroRa;
using System;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(CyroLix.BoardView), typeof(CyroLix.Droid.BoardView_Droid))]

namespace CyroLix.Droid
{
    public class BoardView_Droid : Xamarin.Forms.Platform.Android.ViewRenderer<BoardView, Android.Views.View>
    {
        DroidLib.Droid_IME_CoreHandler handler;
        public BoardView_Droid(Context context) : base(context)
        {
            // The handler is built from the registered activity context rather than the renderer's
            // context, so MainContext must already be set.
            handler = new DroidLib.Droid_IME_CoreHandler(DroidLib.MainContext.ActivityContext);
        }

        protected override async void OnElementChanged(ElementChangedEventArgs<BoardView> e)
        {
            base.OnElementChanged(e);
            // Setup runs only the first time a native control is missing, so a re-attached element
            // keeps the existing view and handler.
            if (Control == null)
            {
                SetNativeControl(handler.getHoldView());
                handler.setTheme(Element.Theme);
                // Font paths are reloaded after the theme is set and before drawing, because both
                // boards are drawn from the newly loaded theme.
                await handler.Theme.reloadFoneFilePath();
                handler.showFunctionBoard();
                handler.showChineseBoard();
                // The preview is disabled after drawing so taps on it do not act as key presses.
                DroidLib.SHViewExtention.setEnable(handler.getHoldView(), false);

                this.Element.BitmapDataFunc = () =>
                {

                    // Each call takes a fresh snapshot, so the bytes reflect whatever theme is
                    // drawn at that moment.
                    var bitmap = getCacheBitmapFromView(handler.getHoldView());
                    if (bitmap == null)
                    {
                        // An empty array, not null, tells the caller no snapshot was available.
                        return new byte[0];
                    }
                    // The snapshot is scaled to 600x400 and encoded as JPEG at quality 75.
                    return DroidLib.Theme_Droid.BitmapToByte(Compress(bitmap,600,400), Bitmap.CompressFormat.Jpeg, 75);
                };
            }
        }

        /// <summary>
        /// Returns a copy of the view's drawing cache, or null when the view produced none, for
        /// example before it has been laid out.
        /// </summary>
        public static Bitmap getCacheBitmapFromView(View view)
        {
            var drawingCacheEnabled = true;
            view.DrawingCacheEnabled = drawingCacheEnabled;
            view.BuildDrawingCache(drawingCacheEnabled);
            var drawingCache = view.DrawingCache;
            Bitmap bitmap;
            if (drawingCache != null)
            {
                // The cache is copied before caching is turned off, because turning it off
                // releases the cache bitmap that drawingCache points to.
                bitmap = Bitmap.CreateBitmap(drawingCache);
                view.DrawingCacheEnabled = false;
            }
            else
            {
                bitmap = null;
            }
            return bitmap;
        }

        /// <summary>
        /// The whole source is stretched into a fixed width by height, so aspect ratio is not kept:
        /// 1080x720 scales evenly to 600x400, while 1080x800 is squashed vertically. Argb4444 uses
        /// 2 bytes per pixel, so 600x400 takes 480,000 bytes.
        /// </summary>
        private static Bitmap Compress(Bitmap oldImage, int width, int height)
        {
            Bitmap newImage = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb4444);
            Canvas canvas = new Canvas(newImage);
            canvas.DrawBitmap(oldImage, new Rect(0, 0, oldImage.Width, oldImage.Height), new Rect(0, 0, width, height), new Paint());
            // The input bitmap is disposed here, so callers must not use it after Compress
            // returns.
            oldImage.Dispose();
            return newImage;
        }

        protected override async void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            try
            {
                // A theme swap replaces the whole theme and redraws both boards.
                if (e.PropertyName.Equals(BoardView.ThemeProperty.PropertyName))
                {
                    handler.setTheme(this.Element.Theme);
                    await handler.Theme.reloadFoneFilePath();
                    handler.showFunctionBoard();
                    handler.showChineseBoard();
                }
                // An InvalidateThemeCount change refreshes only Element.ThemeItem, then redraws
                // both boards with false passed to each show call.
                if (e.PropertyName.Equals(BoardView.InvalidateThemeCountProperty.PropertyName))
                {
                    handler.invalidateThemeItem(this.Element.ThemeItem);
                    await handler.Theme.reloadFoneFilePath();
                    handler.showFunctionBoard(false);
                    handler.showChineseBoard(false);
                }
                // The view is disabled again after every property change, since a redraw can reset
                // its enabled state.
                DroidLib.SHViewExtention.setEnable(handler.getHoldView(), false);
            }
            catch (Exception ex)
            {
                // The method is async void, so exceptions are reported here instead of reaching
                // the caller.
                ErrorReporter.Report(ex);
            }
        }


        private byte[] BitmapData()
        {
            var bitmap = getCacheBitmapFromView(handler.getHoldView());
            if (bitmap == null)
            {
                return new byte[0];
            }
            return DroidLib.Theme_Droid.BitmapToByte(Compress(bitmap, 600, 400), Bitmap.CompressFormat.Jpeg, 75);
        }
    }
}
