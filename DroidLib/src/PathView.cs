/*
 * Draws a handwriting trace. addPoint converts each touch from raw screen coordinates into this
 * view's coordinates, feeds it to a Bezier path painter and invalidates only the painter's dirty
 * rectangle. OnDraw strokes the path and then draws a touch-point icon. The icon bitmap is cached
 * in a weak reference, which is dropped when the bitmap has been collected or recycled or an error
 * occurs, so a later draw fetches it again. Clear resets the painter and repaints the area it had
 * covered.
 */
using System;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Views;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    public class PathView : SHView
    {
        DroidLib.Bezier.PathPainter painter;

        int count;

        public PathView(Context context) : base(context)
        {
            painter = new Bezier.PathPainter(context);
             
            var brushColor = (context as IThemEnble_Droid)?.getTheme()?.getThemeItem(ThemeColorItem.BRUSH_COLOR);

        }

        WeakReference<Bitmap> weakReference;
        protected override async void OnDraw(Canvas canvas)
        {
            try
            {
                base.OnDraw(canvas);
                // The path is stroked only when the configured LineWidth is above 3.
                var strokeWidth = AppSet.Instance.getInt("LineWidth");
                var theme = (Context as IThemEnble_Droid).getTheme();
                if (strokeWidth > 3)
                {
                    painter.setColor((int)await theme.getThemeItem(ThemeColorItem.BRUSH_COLOR));
                    painter.setStrokeWidth(strokeWidth);
                    painter.drawPath(canvas);
                } 
                if (weakReference == null)
                {
                    var f= await theme.GetBitmap(this, ThemePictureItem.TOUCH_POINT_ICON);
                    // With no icon available, drawing stops and the reference stays null, so the
                    // next draw asks again.
                    if (f == null) { return; }
                    weakReference = new WeakReference<Bitmap>(f);
                }
                if (weakReference.TryGetTarget(out var b))
                {
                    // A recycled bitmap cannot be drawn, so the cache is dropped and refilled on a
                    // later draw.
                    if (b.IsRecycled) { weakReference = null; return; }
                   painter.drawBitmap( b, canvas);
                    
                }
                else
                {
                    weakReference = null;
                }
            }
            catch (Exception ex)
            {
                weakReference = null;
                SHDebug.Instance.write(ex.Message);
            }

        }

        internal void Clear()
        {
            count = 0;
            // The dirty rect is read before clearing so the repaint covers the old strokes.
            var rect = painter.getDirtyRect();
            painter.clear();
            Invalidate(rect);
        }

        public override bool Enabled => false;

        internal  async void addPoint(MotionEvent ev)
        {
            int[] position = new int[2];
            GetLocationOnScreen(position);
             
            // Example: with the view at screen position (100, 200), a touch at raw (150, 260)
            // becomes point (50, 60).
            var x = ev.RawX - position[0];
            var y = ev.RawY - position[1];
            painter.addPoint(x, y);
            Invalidate(painter.getDirtyRect());
        }
    }


}
