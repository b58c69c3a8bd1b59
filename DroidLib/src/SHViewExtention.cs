/*
 * Extension methods on Android views for theming, hit tests, feedback, resource lookup by
 * reflection, and fitting button text into the button's bounds. The hit tests build the view's
 * rectangle from GetLocationOnScreen, so callers must pass screen coordinates such as
 * MotionEvent.RawX/RawY, not view-local ones. Many methods catch exceptions and hand them to
 * ErrorReporter instead of throwing. The text drawers reuse the caller's Paint and leave its size,
 * colour and alignment changed afterwards.
 */
using Android.Views;
using FenroRa.theme.item;
using FenroRa;
using System;
using Xamarin.Essentials;
using System.Reflection;
using DroidLibX.NativeAbout;
using Android.Graphics;
using Android.Content;
using System.Threading.Tasks;
using System.Linq;
using Android.Widget;

namespace DroidLib
{
    public static class SHViewExtention
    {
        #region android专用方法
        /// <summary>
        /// textview 主题
        /// </summary>
        /// <param name="button"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public async static Task setTextViewTheme(this TextView button, Context context)
        {
            // Centres the text, applies the shared text size, then awaits the theme's foreground
            // colour. The context must implement IThemEnble_Droid, since a failed as-cast leaves
            // null and getTheme then throws.
            button.Gravity = GravityFlags.Center;
            button.TextSize = SHTextSize.getTextSize();
            var theme = (context as IThemEnble_Droid).getTheme();
            button.SetTextColor(await theme.getThemeItem(ThemeColorItem.FOREGROUND_COLOR));
        }

        /// <summary>
        /// 对canvas进行水平拉伸画出bitmap，通常对背景图片使用
        /// </summary>
        /// <param name="view"></param>
        /// <param name="canvas"></param>
        /// <param name="bitmap"></param>
        /// <param name="pant"></param>
        public static void DrawBitmapWithStretchHorizontal(this View view,Canvas canvas, Bitmap bitmap, Paint pant)
        {
            // Draws the bitmap as three vertical strips. The left and right 45% are scaled
            // uniformly to the view's height, and the middle strip is stretched across whatever
            // width remains. Example: a 100x50 bitmap in a 300x100 view gives a cap of 45 source
            // pixels mapped to 90 view pixels, so source columns 45..55 fill view columns 90..210.
            var strechRateHorizontal = bitmap.Width * 0.45;
            var strechRateVertical = view.Height * (strechRateHorizontal / bitmap.Height);
            var from = new Rect(0, 0, (int)strechRateHorizontal, bitmap.Height);
            var to = new Rect(0, 0, (int)strechRateVertical, view.Height);
            
            canvas.DrawBitmap(bitmap, from, to, pant);

            from = new Rect((int)strechRateHorizontal, 0, (int)(bitmap.Width - strechRateHorizontal), bitmap.Height);
            to = new Rect((int)strechRateVertical, 0, (int)(view.Width - strechRateVertical), view.Height);
            canvas.DrawBitmap(bitmap, from, to, pant);

            from = new Rect((int)(bitmap.Width - strechRateHorizontal), 0, bitmap.Width, bitmap.Height);
            to = new Rect((int)(view.Width - strechRateVertical), 0, view.Width, view.Height);
            canvas.DrawBitmap(bitmap, from, to, pant);
        }


        public static void setEnable(this View view, bool enable)
        {
            // Recurses depth-first, so every descendant of a ViewGroup gets the same Enabled value
            // before the view itself does.
            if (view is ViewGroup)
            {
                var group = view as ViewGroup;
                for (int i = 0; i < group.ChildCount; i++)
                {
                    setEnable( group.GetChildAt(i),enable);
                }
            }
            view.Enabled = enable;
        }

        public static bool isTouchPointInViewExtension(this View view, float x, float y)
        {
            try
            {
                if (view == null)
                {
                    return false;
                }
                var xy = new int[2];
                view.GetLocationOnScreen(xy);
                var viewX = xy[0];
                var viewY = xy[1];
                var viewR = viewX + view.Width;
                var viewB = viewY + view.Height;
                // Returns true only for a point in a margin ring around the view. The rectangle is
                // grown by 10% of its width and height on each side, and points inside the
                // original bounds, edges included, return false. Example: a 200x100 view at (0,0)
                // accepts x in [-20,220] and y in [-10,110] but rejects (50,50).
                var rate = 0.1f;
                var extensionW = (viewR - viewX) * rate;
                var extensionH = (viewB - viewY) * rate;
                if ((x >= viewX - extensionW) &&
                    (x <= viewR + extensionW) &&
                    (y >= viewY - extensionH) &&
                    (y <= viewB + extensionH))
                {
                    if ((x >= viewX) &&
                    (x <= viewR) &&
                    (y >= viewY) &&
                    (y <= viewB))
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return false;
        }

        public static bool isTouchPointInView(this View view, float x, float y)
        {
            try
            {
                if (view == null)
                {
                    return false;
                }
                var xy2 = new int[2];
                view.GetLocationOnScreen(xy2);
                var viewX = xy2[0];
                var viewY = xy2[1];
                var viewR = viewX + view.Width;
                var viewB = viewY + view.Height;

                // All four bounds are inclusive, so x equal to left + Width still counts as
                // inside.
                if ((x >= viewX) &&
                    (x <= viewR) &&
                    (y >= viewY) &&
                    (y <= viewB))
                {
                    return true;
                }
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }

            return false;
        }

        public static bool isPointInsideHyperbolaExtension(this View view,float x, float y)
        {
            try
            {
                if (view == null)
                {
                    return false;
                }
                var xy = new int[2];
                view.GetLocationOnScreen(xy);
                // Converts the on-screen rectangle to floats and leaves the geometric test itself
                // to UIStaticMethoder.
                var viewX = (float)xy[0];
                var viewY = (float)xy[1];
                var viewR = viewX + view.Width;
                var viewB = viewY + view.Height;
                return UIStaticMethoder.isPointInsideHyperbolaExtension(x, y, viewX, viewY, viewR, viewB);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return false;
        }

        public static void ScaleTo(this View view, float rate)
        {
            try
            {
                // Scaling only happens while animation is enabled in SHUserDefaults. Otherwise the
                // call leaves the current scale untouched.
                if (SHUserDefaults.IsOpenAnimate)
                {
                    view.ScaleX = rate;
                    view.ScaleY = rate;
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public static void vibrate(this View view)
        {
            // Runs on a worker task so the settings lookups and the vibration don't block the
            // caller. Exceptions are reported inside the task and never reach the caller.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    if (AppSet.Instance.getBoolean("IS_OPEN_IMPACT_FEEDBACK"))
                    {
                        // Model 0 casts the stored parameter straight to a FeedbackConstants value
                        // and ignores the global haptic setting. Any other model cancels a running
                        // vibration and starts a new one lasting IMPACT_FEEDBACK_STRENGTH
                        // milliseconds.
                        if (AppSet.Instance.getInt("IMPACT_FEEDBACK_MODEL") == 0)
                        {
                            var par = AppSet.Instance.getInt("IMPACT_FEEDBACK_PARAMETER");
                            view.PerformHapticFeedback((FeedbackConstants)par, FeedbackFlags.IgnoreGlobalSetting);
                        }
                        else
                        {
                            var sec = AppSet.Instance.getInt("IMPACT_FEEDBACK_STRENGTH");
                            Vibration.Cancel();
                            Vibration.Vibrate(sec);
                        }

                    }
                    // The tick sound is attempted whether or not impact feedback is switched on.
                    playSound(view);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }
            });
        }

        public static void playSound(this View view)
        {
            if (SHUserDefaults.IsOpenTick)
                SoundManager.GetIntance(view.Context).playSound();
        }
        #endregion
        public static bool isTouchPointInView(this View view, MotionEvent motionEvent)
        {
            // Uses RawX/RawY because isTouchPointInView compares against screen coordinates.
            return view.isTouchPointInView(motionEvent.RawX, motionEvent.RawY);
        }

        /// <summary>
        /// 通过反射获取资源
        /// </summary>
        /// <param name="view"></param>
        /// <param name="imageName"></param>
        /// <returns></returns>
        public static int getResourceByReflect(this View view,string imageName)
        {
            // Reads the public static field named imageName on the generated drawable resource
            // class and returns its id. The value 0 means not found or failed, which
            // getBitmapFromResourceByReflect checks for.
            var type = typeof(DroidLibX.Resource.Drawable);
            if (type == null)
            {
                return 0;
            }
            var value = 0;
            try
            {
                var field = type.GetField(imageName);
                if (field == null)
                {
                    return 0;
                }
                value = (int)field.GetValue(field.Name);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return value;
        }


        public static Bitmap getBitmapFromResourceByReflect(this View view, ThemePictureItem iconItem)
        {
            try
            {
                // Maps a theme picture item to the bundled drawable of the same name, so it can
                // stand in when the theme supplies none. Returns null when no such drawable exists
                // or decoding throws.
                var id = getResourceByReflect(view, iconItem.Name);
                if (id == 0)
                {
                    return null;
                }
                return BitmapFactory.DecodeResource(view.Context.Resources, id);
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
            return null;
        }

        public static void drawTextAdjustWidth(this SHButton view, Canvas canvas ,Paint StaticPaint)
        {
            try
            {
                // Starts from the button's TextSize converted with convertDpToPx and lowers it one
                // pixel at a time. It shrinks first until the text fits the width, then,
                // continuing from that size, until the ascent-to-descent height fits the height.
                int textSize = SHTextSize.convertDpToPx(view.Context, view.TextSize);

                StaticPaint.TextSize = textSize;
                StaticPaint.AntiAlias = true;
                StaticPaint.Color = view.TextColor;
                StaticPaint.TextAlign = Paint.Align.Center;

                var fontW = StaticPaint.MeasureText(view.Text);

                while (fontW > view.Width)
                {
                    StaticPaint.TextSize = --textSize;
                    fontW = StaticPaint.MeasureText(view.Text);
                }

                var fms = StaticPaint.GetFontMetrics();
                var fontH = fms.Descent - fms.Ascent;

                while (fontH > view.Height)
                {
                    StaticPaint.TextSize = --textSize;
                    fms = StaticPaint.GetFontMetrics();
                    fontH = fms.Descent - fms.Ascent;
                }

                // Align.Center at half width centres the text horizontally, and the baseline
                // formula centres the font box vertically. Example: Height 100, ascent -30 and
                // descent 10 give fontH 40 and baseline 60, so the glyphs span 30..70.
                canvas.DrawText(view.Text, view.Width * 0.5f,
                    (view.Height + fontH) / 2 - fms.Descent, StaticPaint);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public static void drawTextOnTwoLine(this SHButton view, Canvas canvas, Paint StaticPaint)
        {
            try
            {
                int textSize = SHTextSize.convertDpToPx(view.Context, view.TextSize);

                StaticPaint.AntiAlias = true;
                StaticPaint.Color = view.TextColor;
                StaticPaint.TextAlign = Paint.Align.Center;

                // minTextSizeHeigth is the largest size whose font height fits the whole button,
                // and minTextSizeHeigthDiv2 the largest that fits half of it. A single line is
                // tried first, shrinking from the former but not below the latter.
                float minTextSizeHeigth = CalculateHeigthTextSize(view,StaticPaint);

                float minTextSizeHeigthDiv2 = CalculateHeigthTextSize(view, StaticPaint, 2);

                StaticPaint.TextSize = minTextSizeHeigth;

                var fontW = StaticPaint.MeasureText(view.Text);

                while (fontW > view.Width && StaticPaint.TextSize > minTextSizeHeigthDiv2)
                {
                    StaticPaint.TextSize--;
                    fontW = StaticPaint.MeasureText(view.Text);
                }

                // One line is used when the text fits the width at a size no smaller than the
                // half-height size. Otherwise the text is split into two lines drawn at the
                // half-height size.
                if (fontW <= view.Width && StaticPaint.TextSize >= minTextSizeHeigthDiv2)
                {
                    var fms = StaticPaint.GetFontMetrics();
                    var fontH = fms.Descent - fms.Ascent;
                    canvas.DrawText(view.Text, view.Width * 0.5f,
                                            (view.Height + fontH) / 2 - fms.Descent, StaticPaint);
                    return;
                }

                StaticPaint.TextSize = minTextSizeHeigthDiv2;

                // Finds the first line's length. Starting from half the text, it halves the split
                // point until the prefix fits the width. It then grows the split one character at
                // a time until the prefix reaches the width, and finally steps back one character.
                var cusulorPosition = view.Text.Length / 2;

                fontW = StaticPaint.MeasureText(view.Text, 0, cusulorPosition);

                while (fontW > view.Width)
                {
                    cusulorPosition /= 2;
                    fontW = StaticPaint.MeasureText(view.Text, 0, cusulorPosition);
                }

                while (fontW < view.Width)
                {
                    cusulorPosition++;
                    fontW = StaticPaint.MeasureText(view.Text, 0, cusulorPosition);
                }

                cusulorPosition--;

                StaticPaint.TextAlign = Paint.Align.Left;
                var fms2 = StaticPaint.GetFontMetrics();
                var fontH2 = fms2.Descent - fms2.Ascent;

                // Both lines are drawn left-aligned from x 0. The first baseline centres the font
                // box in the top half using Height/2, and the second adds Height/2 to land in the
                // bottom half.
                canvas.DrawText(view.Text.Substring(0, cusulorPosition), 0,
                    (view.Height / 2f + fontH2) / 2 - fms2.Descent, StaticPaint);

                if (cusulorPosition < view.Text.Length)
                {
                    var endL = view.Text.Length - cusulorPosition;
                    // The second line takes at most as many characters as the first, then drops
                    // characters until it fits the width. Characters beyond that are not drawn.
                    endL = endL > cusulorPosition ? cusulorPosition : endL;
                    
                    fontW = StaticPaint.MeasureText(view.Text, cusulorPosition, cusulorPosition + endL);

                    while (fontW > view.Width)
                    {
                        endL--;
                        fontW = StaticPaint.MeasureText(view.Text, cusulorPosition, cusulorPosition + endL);
                    }

                    canvas.DrawText(view.Text.Substring(cusulorPosition, endL), 0,
                    (view.Height / 2f + fontH2) / 2 - fms2.Descent + view.Height / 2f, StaticPaint);

                }

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private static float CalculateHeigthTextSize(SHButton view, Paint StaticPaint,int param = 1)
        {
            // Shrinks from the button's pixel text size one step at a time until the
            // ascent-to-descent height fits Height / param, with param 1 for a full line and 2 for
            // half; the division is integer. The final size is left set on the paint and also
            // returned.
            int textSize = SHTextSize.convertDpToPx(view.Context, view.TextSize);
            StaticPaint.TextSize = textSize;
            var fms = StaticPaint.GetFontMetrics();
            var fontH = fms.Descent - fms.Ascent;

            while (fontH > view.Height / param)
            {
                StaticPaint.TextSize = --textSize;
                fms = StaticPaint.GetFontMetrics();
                fontH = fms.Descent - fms.Ascent;
            }

            return StaticPaint.TextSize;
        }
    }
}
