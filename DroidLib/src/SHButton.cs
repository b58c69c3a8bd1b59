/*
 * Implements a themed key view that draws its own highlight, background bitmap, icon or text, and
 * interprets its own touches. A Down starts a shared long-press timer; moves that travel far
 * enough sideways trigger repeat-left or repeat-right operations. The Up ends the long press and
 * then chooses between a click and one of four directional drags. Theme assets are requested
 * asynchronously by property setters and by each draw, held only through weak references, and
 * drawn when present. Callers hook behavior through the public Action fields, and a direction with
 * no handler falls back to OperationCenter.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using FenroRa;
using FenroRa.Operation;
using FenroRa.theme.item;
using System;
using Android.Views;
using FenroRa.theme;

namespace DroidLib
{
    /// <summary>
    /// 虽汉按键
    /// </summary>
    public class SHButton : Android.Views.View, ISHLayout, IOnViewBeRemoved, IOperationSource
    {

        /// <summary>
        /// Taken from the hosting Context in init or replaced through the Theme property; while
        /// null, the asset setters store their item but load nothing.
        /// </summary>
        private Theme_Droid theme;

        /// <summary>
        /// 图标对应的主题索引
        /// </summary>
        private ThemePictureItem iconItem;
        /// <summary>
        /// 背景图片对应的主题索引
        /// </summary>
        private ThemePictureItem backgroundItem;
        /// <summary>
        /// 文字颜色对应的主题索引
        /// </summary>

        private ThemeColorItem foregroundColorItem;
        /// <summary>
        /// 背景颜色对应
        /// </summary>
        private ThemeColorItem backgroundColorItem;

        /// <summary>
        /// 被点击后 背景突出显示的颜色
        /// </summary>
        private ThemeColorItem beClickColorItem;

        /// <summary>
        /// Loaded bitmaps are held only weakly, so the garbage collector may drop them; each OnDraw
        /// asks again through refreshIcon and refreshBackgroundPicture.
        /// </summary>
        private WeakReference<Bitmap> IconWeakReference = null;
        private WeakReference<Bitmap> BackgroundBitmapWeakReference = null;

        /// <summary>
        /// Holds whether OperationCenter handled the latest sideways swipe step; while true the Up
        /// does no click or drag and a pending long press is abandoned.
        /// </summary>
        private bool isRespondToSwip = false;

        /// <summary>
        /// lastX and lastY hold the Down point in view coordinates, the start of the drag direction
        /// test; swipX and swipY are the anchor of the current swipe step and move forward each
        /// time a step fires.
        /// </summary>
        private float lastX = 0, lastY = 0, swipX = 0, swipY = 0;

        /// <summary>
        /// True while a gesture that began inside this view is active; it also turns on the
        /// clicked-color highlight in OnDraw and can be set from outside through setIsTouchMe.
        /// </summary>
        private bool isTouchMe = false;

        public Action<SHButton> onTouchMe;
        public Action<SHButton> clickInside;
        public Action<SHButton> dragOutsideToUP;
        public Action<SHButton> dragOutsideToLeft;
        public Action<SHButton> dragOutsideToRight;
        public Action<SHButton> dragOutsideToDown;
        public Action<SHButton> longClick;
        public Action<SHButton> repeatAction;
        public Func<bool> IsClickDownStation;
        /// <summary>
        /// Static, so every button shares one clicked color, overwritten by whichever init finishes
        /// last.
        /// </summary>
        static Android.Graphics.Color clickedColor;
        protected static Paint StaticPaint;
    
        /// <summary>
        /// Static and shared by every button: each Down and each long-press end increments it, and
        /// a waiting timer or repeat loop holding an older value stops, so a new touch on any
        /// button ends another button's long press.
        /// </summary>
        private static volatile int longPressId = 0;

        /// <summary>
        /// isLongPressHappened means a long press took effect, through OperationCenter or the
        /// longClick handler, and blocks swipe and click handling; isLongClickConditionSatisfy
        /// means the 750 ms delay passed for the current gesture.
        /// </summary>
        private bool isLongPressHappened = false;
        private bool isLongClickConditionSatisfy = false;

        public SHLayoutType LayoutType { get; set; } = SHLayoutType.Normal;
        public void SetLayoutParament(float xRate, float yRate, float wRate, float hRate)
        {
            parament = new SHParament(xRate, yRate, wRate, hRate);
        }
        SHParament parament = new SHParament(0, 0, 1, 1);
        /// <summary>
        /// Returns a read-only reference to the stored SHParament rather than a copy;
        /// SetLayoutParament replaces it with new rates, starting from (0, 0, 1, 1).
        /// </summary>
        public ref readonly SHParament GetLayoutParament() => ref parament;


        /// <summary>
        /// Swipe and drag threshold in pixels: 50 until init sets it to a tenth of the screen
        /// width, e.g. 108 on a 1080-pixel-wide screen, or 50 again when
        /// CrossIMECoreHandler.Instance is null.
        /// </summary>
        private int SWIP_ALLOW = 50;
        public float TextSize { get; set; }
        /// <summary>
        /// 操作来源名
        /// </summary>
        public virtual string OperationSourceID { get; set; } = "一般按键";
        public SHButton(Context context) : base(context)
        {
            init();
        }

        /// <summary>
        /// As async void, the steps up to the await run inside the constructor, and clickedColor is
        /// filled in later when the theme lookup completes. ForegroundColorItem is assigned after
        /// theme so its setter can load the color. If the Context does not implement
        /// IThemEnble_Droid, the cast throws, the error is reported and the rest of init is
        /// skipped.
        /// </summary>
        private async void init()
        {
            try
            {
                SetLayerType(LayerType.Hardware, null);
                theme = ((IThemEnble_Droid)Context).getTheme();
                TextSize = SHTextSize.getTextSize();
                ForegroundColorItem = ThemeColorItem.FOREGROUND_COLOR;
                SWIP_ALLOW = ((BaseCoreHandler)CrossIMECoreHandler.Instance)?.getScreenWidth() / 10 ?? 50;
                clickedColor = await Theme.getThemeItem(ThemeColorItem.CLICKED_BUTTON_BACKGROUND_COLOR);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }

        }

        /// <summary>
        /// Does not call init, so theme, TextSize, the text color and SWIP_ALLOW stay at their
        /// defaults for instances created this way.
        /// </summary>
        protected SHButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SHButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init();
        }

        public SHButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            init();
        }

        public SHButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            init();
        }
        /// <summary>
        /// Returning false lets the framework apply view alpha without first drawing into an
        /// offscreen layer.
        /// </summary>
        public override bool HasOverlappingRendering => false;

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
        /// <summary>
        /// 图片操作区
        /// </summary>

        public ThemePictureItem IconItem
        {
            get => iconItem;
            // Stores the item and immediately starts loading its bitmap; exceptions from starting
            // the load are reported, not thrown.
            set
            {
                try
                {
                    iconItem = value;
                    refreshIcon();
                }
                catch (Exception ex)
                {
                    ErrorReporter.Report(ex);
                }
            }
        }

        /// <summary>
        /// Starts a fresh asynchronous load on every call and returns whatever the weak reference
        /// holds at that moment, so the first call after a change usually returns the previous
        /// bitmap or null. setPicture does not invalidate, so a newly loaded icon shows at a later
        /// OnDraw. A null item or theme clears the reference and returns null.
        /// </summary>
        private Android.Graphics.Bitmap refreshIcon()
        {
            if (iconItem == null || theme == null)
            {
                IconWeakReference = null;
                return null;
            }
            else
            {
                setPicture(iconItem);
            }
            Android.Graphics.Bitmap bitmap = null;
            IconWeakReference?.TryGetTarget(out bitmap);

            return bitmap;
        }

        private async void setPicture(ThemePictureItem iconItem)
        {
            try
            {
                Android.Graphics.Bitmap bitmap = await theme?.GetBitmap(this, iconItem);
                if (bitmap == null)
                {
                    // Only a non-null bitmap replaces the reference, so a failed load keeps the
                    // last icon.
                    return;
                }
                IconWeakReference = new WeakReference<Android.Graphics.Bitmap>(bitmap);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// 拓展功能区
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnTouchEvent(MotionEvent e)
        {
            try
            {
                switch (e.Action)
                {
                    // Resets the swipe state, records the start point and starts the long-press
                    // timer with a new id; the timer task is not awaited, so it runs alongside the
                    // gesture.
                    case MotionEventActions.Down:
                        this.vibrate();
                        lastX = e.GetX();
                        lastY = e.GetY();
                        swipX = lastX;
                        swipY = lastY;
                        isRespondToSwip = false;
                        isTouchMe = this.isTouchPointInView(e);
                        begainTimeToLongPress(++longPressId);
                        this.ScaleTo(1.1f);
                        Invalidate();
                        break;
                    case MotionEventActions.Move:

                        checkIfSwip(e);
                        break;
                    // A cancelled gesture that began inside still counts as a touch for onTouchMe,
                    // but gets no click or direction handling.
                    case MotionEventActions.Cancel:
                        if (isTouchMe)
                        {
                            onTouchMe?.Invoke(this);
                        }
                        longPressEnd0();
                        this.ScaleTo(1f);
                        isTouchMe = false;
                        Invalidate();
                        break;
                    // longPressEnd0 runs before checkIfDragOutside, so a longClick that fires here
                    // sets isLongPressHappened and suppresses the click.
                    case MotionEventActions.Up:
                        this.ScaleTo(1f);
                        Invalidate();
                        longPressEnd0();
                        checkIfDragOutside(e);
                        isTouchMe = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
            // Always true, so this view keeps receiving the rest of the gesture.
            return true;
        }

        /// <summary>
        /// 检测是否发生滑动
        /// </summary>
        /// <param name="evt"></param>
        private void checkIfSwip(MotionEvent evt)
        {
            try
            {
                // Swipes count only for gestures that began inside this view and before a long
                // press took effect.
                if (!isTouchMe || isLongPressHappened)
                {
                    return;
                }

                MotionEvent curEvent = evt;
                float swpX = curEvent.GetX() - swipX;
                float swpY = curEvent.GetY() - swipY;
                // A step fires only when horizontal travel from the anchor exceeds SWIP_ALLOW
                // while vertical travel stays below it. With SWIP_ALLOW 108, moving from x 20 to
                // 140 with 30 px vertical drift gives 120 > 108 and 30 < 108, a right repeat; the
                // anchor moves to x 140, so the next step needs another 109 px.
                if (Math.Abs(swpX) > SWIP_ALLOW && Math.Abs(swpY) < SWIP_ALLOW)
                {
                    if (swpX > 0)
                    {
                        isRespondToSwip = OperationCenter.Instance.RepeatRightOperationExcute(this);
                    }
                    else
                    {
                        isRespondToSwip = OperationCenter.Instance.RepeatLeftOperationExcute(this);
                    }
                    swipX = curEvent.GetX();
                    swipY = curEvent.GetY();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// Runs on Up: an end point inside the view is a click; outside, triggerDirectionAction
        /// picks a direction, and a move that matches none still counts as a click. Both cases
        /// invoke clickInside, then onTouchMe.
        /// </summary>
        private void checkIfDragOutside(MotionEvent evt)
        {
            try
            {
                if (!isTouchMe || isRespondToSwip || isLongPressHappened)
                {
                    return;
                }

                var curEvent = evt;
                if (this.isTouchPointInView(evt))
                {
                    clickInside?.Invoke(this);
                    onTouchMe?.Invoke(this);
                }
                else
                {
                    if (isTouchMe && !triggerDirectionAction(lastX, lastY, curEvent.GetX(), curEvent.GetY(), SWIP_ALLOW, dragOutsideToUP, dragOutsideToLeft, dragOutsideToRight, dragOutsideToDown))
                    {
                        clickInside?.Invoke(this);
                        onTouchMe?.Invoke(this);
                    }
                }
                isTouchMe = false;
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }



        /// <summary>
        /// Classifies the move from start to end in view coordinates, where y grows downward, and
        /// runs the first match in the order up, left, right, down, falling back to OperationCenter
        /// when that action is null. Up needs dy &lt; -2.5|dx|, down needs dy &gt;= 2.5|dx|, and
        /// left or right need |dy| under about |dx|/2.5; each also needs its main component to
        /// exceed allow. An end point beyond an edge, within the view's span on the other axis,
        /// matches that edge's direction anyway. Returns false when nothing matches.
        /// </summary>
        public bool triggerDirectionAction(float startX, float startY, float endX, float endY, int allow, Action<SHButton> upAction = null, Action<SHButton> leftAction = null, Action<SHButton> rightAction = null, Action<SHButton> downAction = null)
        {
            var s1 = endX - startX;
            var s2 = endY - startY;
            var z1 = s1 > 2.5 * s2;
            var z2 = -s1 > 2.5 * s2;
            var f1 = 2.5 * s1 > s2;
            var f2 = -2.5 * s1 > s2;
            var l1 = Math.Abs(s1) > allow;
            var l2 = Math.Abs(s2) > allow;
            // Example with allow 108: from (50, 50) to (60, -80), dx is 10 and dy is -130; 25 >
            // -130 and -25 > -130 hold and 130 > 108, so up fires. From (50, 50) to (-100, 70), dx
            // -150 and dy 20 fail the up test and pass the left test.
            if ((f1 & f2 & l2) || (endX > 0 && endX < Width && endY < 0))
            {
                if (upAction != null)
                    upAction(this);
                else
                    OperationCenter.Instance.UpOperationExcute(this);
            }
            else if ((!z1 & z2 & l1) || (endY > 0 && endY < Height && endX < 0))
            {
                if (leftAction != null)
                    leftAction(this);
                else
                    OperationCenter.Instance.LeftOperationExcute(this);
            }
            else if ((z1 & !z2 & l1) || (endY > 0 && endY < Height && endX > Width))
            {
                if (rightAction != null)
                    rightAction(this);
                else
                    OperationCenter.Instance.RightOperationExcute(this);
            }
            else if ((!f1 & !f2 & l2) || (endX > 0 && endX < Width && endY > Height))
            {
                if (downAction != null)
                    downAction(this);
                else
                    OperationCenter.Instance.DownOperationExcute(this);

            }
            else
            {
                return false;
            }
            return true;

        }


        /// <summary>
        /// 长按操作
        /// </summary>
        private async Task begainTimeToLongPress(int id)
        {
            try
            {
                isLongPressHappened = false;
                isLongClickConditionSatisfy = false;

                // Waits 750 ms, then gives up if longPressId has moved on, because this gesture
                // ended or any button got a new Down, or if a swipe was handled. Otherwise marks
                // the long-click condition and asks OperationCenter to start a long touch; if it
                // accepts, repeatAction and LongTouchOperationRepeat run every 100 ms until
                // longPressId changes.
                await Task.Delay(750);
                if (longPressId != id || isRespondToSwip)
                {
                    return;
                }
                isLongClickConditionSatisfy = true;
                isLongPressHappened = OperationCenter.Instance.LongTouchOperationStart(this);
                if (isLongPressHappened)
                {
                    int tempTimeId = longPressId;
                    while (tempTimeId == longPressId)
                    {
                        repeatAction?.Invoke(this);

                        OperationCenter.Instance.LongTouchOperationRepeat(this);

                        await Task.Delay(100);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }
        /// <summary>
        /// Bumping longPressId stops a waiting timer and any repeat loop, and OperationCenter is
        /// told the long touch ended whether or not one started. When the 750 ms mark was reached
        /// and a longClick handler exists, the handler runs and the gesture is marked as a long
        /// press, so no click follows.
        /// </summary>
        private void longPressEnd0()
        {
            try
            {
                //结束长按 不管是否执行状态
                longPressId++;

                OperationCenter.Instance.LongTouchOperationEnd(this);

                if (isLongClickConditionSatisfy && longClick != null)
                {
                    isLongPressHappened = true;
                    longClick(this);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }

        }



        /// <summary>
        /// Exposes the base View touch handling to subclasses that bypass this class's gesture
        /// logic.
        /// </summary>
        protected bool OnTouchEventOrigin(MotionEvent e)
        {
            return base.OnTouchEvent(e);
        }
        /// <summary>
        /// Draws in layers: highlight color, background bitmap, then the icon, or the text when
        /// there is no icon, and finally the OnDrawTitle hook. Bitmaps come from the weak-reference
        /// caches, so a missing one is skipped for that frame.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            try
            {

                if (StaticPaint == null)
                {
                    //静态画笔首次初始化
                    StaticPaint = new Paint
                    {
                        Dither = true,
                        AntiAlias = true
                    };
                }
                // drawTextMethod changes the shared paint's color; it is set back to black at the
                // start of every draw.
                StaticPaint.Color = Color.Black;
                // Turns on anti-aliasing and bitmap filtering for this canvas, so scaled bitmaps
                // are smoothed.
                canvas.DrawFilter = new PaintFlagsDrawFilter(0, PaintFlags.AntiAlias | PaintFlags.FilterBitmap);
                // The highlight shows while touched if the theme enables a clicked color, or
                // whenever IsClickDownStation returns true.
                if (isTouchMe && theme.getItemEnable(ThemeColorItem.CLICKED_BUTTON_BACKGROUND_COLOR))
                {
                    canvas.DrawColor(clickedColor);
                }
                //IsClickDownStation不为null，并且 返回值为true那么也要染色
                else if (IsClickDownStation != null && IsClickDownStation())
                {
                    canvas.DrawColor(clickedColor);
                }
                var bitmap = refreshBackgroundPicture();
                if (bitmap != null)
                {
                    var rat = bitmap.Width * 1.0 / bitmap.Height;
                    var btnRat = Width * 1.0 / Height;
                    // A button whose aspect ratio exceeds both the bitmap's and 1.2 uses the
                    // horizontal-stretch helper; otherwise the whole bitmap is scaled to fill the
                    // view. A 100x100 bitmap on a 300x100 button (3.0 > 1.0 and > 1.2) takes the
                    // helper; on a 100x100 button it is scaled to fill.
                    if (btnRat > rat && btnRat > 1.2)
                    {
                        this.DrawBitmapWithStretchHorizontal(canvas, bitmap, StaticPaint);
                    }
                    else
                    {
                        Rect sRect = new(0, 0, bitmap.Width, bitmap.Height);
                        Rect dRect = new(0, 0, Width, Height);
                        canvas.DrawBitmap(bitmap, sRect, dRect, StaticPaint);
                    }
                }
                var icon = refreshIcon();
                if (icon != null)
                {

                    var w = icon.Width;
                    var h = icon.Height;
                    //注：这里必须加根据实际设定的间距值进行相应的调整，否则图片会超出了源图，出现挤压的情况
                    if (src == null || src.Width() != w || src.Height() != h)
                    {
                        src = new Rect(0, 0, w, h);
                        dst = null;
                    }


                    // 10% of the shorter side, so a 200x100 button gets a 10 px margin.
                    var margin = (int)((Width > Height ? Height : Width) * 0.1);
                    // The destination rect is cached until the size changes. src and dst are
                    // rebuilt when the icon's dimensions change.
                    if (dst == null)
                    {
                        //初始化一次即可
                        var btnRat = Width * 1.0 / Height;
                        var srcRat = w * 1.0 / h;
                        // Fits the icon to the button's height or width while keeping its aspect
                        // ratio, centers it on the other axis, then insets every side by margin.
                        // Example: 200x100 button, 50x50 icon: btnRat 2 > srcRat 1, so tw is 100,
                        // x_ is 50 and dst is (60, 10, 140, 90).
                        if (btnRat > srcRat)
                        {
                            var tw = (int)(Height * srcRat);
                            var x_ = (Width - tw) / 2;
                            dst = new Rect(x_ + margin, margin, x_ + tw - margin, Height - margin);
                        }
                        else
                        {
                            var th = (int)(Width / srcRat);
                            var y_ = (Height - th) / 2;
                            dst = new Rect(margin, y_ + margin, Width - margin, y_ + th - margin);
                        }
                    }
                    canvas.DrawBitmap(icon, src, dst, StaticPaint);
                }
                else if (Text != null && Text.Length > 0)
                {
                    drawTextMethod(canvas);
                }
                OnDrawTitle(canvas);

            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }
        protected virtual void OnDrawTitle(Canvas canvas)
        { }
        private Rect src;
        private Rect dst;
        /// <summary>
        /// Sets up the shared paint on every call: TextSize converted from dp to pixels, the theme
        /// typeface, the text color and center alignment.
        /// </summary>
        protected virtual void drawTextMethod(Canvas canvas)
        {
            try
            {

                int textSize = SHTextSize.convertDpToPx(Context, TextSize);
                StaticPaint.SetTypeface(Theme.GetTypeface());
                StaticPaint.TextSize = textSize;
                StaticPaint.AntiAlias = true;
                StaticPaint.Color = TextColor;
                StaticPaint.TextAlign = Paint.Align.Center;
                calculateTextPosition(StaticPaint, out float x, out float y);
                canvas.DrawText(Text, x, y, StaticPaint);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }
        /// <summary>
        /// With Paint.Align.Center, x is the horizontal middle. Ascent is negative, so leading
        /// approximates the glyph height above the baseline, and the baseline sits half of it below
        /// the vertical middle. Example: Height 100, Ascent -30, Leading 0 gives y = 65.
        /// </summary>
        protected virtual void calculateTextPosition(Paint paint, out float x, out float y)
        {
            Paint.FontMetrics fontMetrics = paint.GetFontMetrics();
            float leading = fontMetrics.Leading - fontMetrics.Ascent;
            x = Width * 0.5f;
            y = (Height + leading) * 0.5f;
        }



        /// <summary>
        /// The cached icon rectangle depends on the view size, so it is dropped here and rebuilt at
        /// the next draw.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            dst = null;
        }

        /// <summary>
        /// 背景色操作区
        /// </summary>
        public ThemePictureItem BackgroundItem
        {
            get => backgroundItem;
            set
            {
                backgroundItem = value;
                refreshBackgroundPicture();
            }
        }

        /// <summary>
        /// Follows the refreshIcon pattern: starts a new load on each call and returns the bitmap
        /// held now. Returns null when the item or theme is null, nothing has loaded yet, the
        /// bitmap was collected, or an exception occurred.
        /// </summary>
        private Bitmap refreshBackgroundPicture()
        {
            try
            {
                if (backgroundItem == null || theme == null)
                {
                    BackgroundBitmapWeakReference = null;
                }
                else
                {
                    setBackgroundPicture(backgroundItem);
                }
                Bitmap bitmap = null;
                BackgroundBitmapWeakReference?.TryGetTarget(out bitmap);
                return bitmap;

            }
            catch (Exception ex)
            {

                ErrorReporter.Report(ex);
            }
            return null;
        }

        private bool hightlighted = false;
        private Color normalBackgroundColor;

        /// <summary>
        /// Shares the touch flag, so setting it shows or hides the clicked highlight; a touch
        /// ending on this button clears the highlight, while the getter still returns the stored
        /// value.
        /// </summary>
        public bool Highlighted
        {
            get => hightlighted;
            set
            {
                hightlighted = value;
                setIsTouchMe(hightlighted);
            }
        }

        public void SetTextColor(Color color)
        {
            TextColor = color;
        }

        private async void setBackgroundPicture(ThemePictureItem backgroundItem)
        {
            try
            {
                // An item the theme disables, or a null theme, leaves the previously held bitmap
                // in place.
                if (theme == null || !theme.getItemEnable(backgroundItem))
                {
                    return;
                }
                var bitmap = await theme.getThemeItem(backgroundItem);
                BackgroundBitmapWeakReference = new WeakReference<Bitmap>(bitmap);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// 文本颜色操作区
        /// </summary>
        public ThemeColorItem ForegroundColorItem
        {
            get => foregroundColorItem;
            set
            {
                try
                {
                    // The item is stored even when the theme is null, so the Theme setter can
                    // apply it later.
                    foregroundColorItem = value;
                    if (foregroundColorItem == null || theme == null)
                    {
                        return;
                    }

                    setTitleColor(foregroundColorItem);

                }
                catch (Exception ex)
                {
                    ErrorReporter.Report(ex);
                }
            }
        }

        /// <summary>
        /// Loads asynchronously and sets TextColor without invalidating, so the new color appears
        /// at the next draw.
        /// </summary>
        private async void setTitleColor(ThemeColorItem foregroundColorItem)
        {
            try
            {
                if (theme == null || !theme.getItemEnable(foregroundColorItem))
                {
                    return;
                }
                var color = await theme.getThemeItem(foregroundColorItem);
                SetTextColor(color);

            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }

        }

        /// <summary>
        /// 背景色操作区
        /// </summary>
        public ThemeColorItem BackgroundColorItem
        {
            get => backgroundColorItem;
            set
            {
                try
                {
                    backgroundColorItem = value;
                    if (backgroundColorItem == null || theme == null)
                    {
                        return;
                    }

                    setBackgroundColor(backgroundColorItem);

                }
                catch (Exception ex)
                {
                    ErrorReporter.Report(ex);
                }
            }
        }

        private async void setBackgroundColor(ThemeColorItem backgroundColorItem)
        {
            try
            {
                if (theme == null || !theme.getItemEnable(backgroundColorItem))
                {
                    return;
                }
                var color = await theme.getThemeItem(backgroundColorItem);
                // View.SetBackgroundColor applies the loaded color and redraws the view.
                SetBackgroundColor(color);

            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// 主题设置区
        /// </summary>
        public Theme_Droid Theme
        {
            get => theme;
            set
            {
                // A non-null theme re-runs all four item setters, so every asset is reloaded from
                // it; null is stored without reloading, and current bitmaps and colors stay in
                // place.
                theme = value;
                if (theme == null)
                {
                    return;
                }

                IconItem = iconItem;
                BackgroundItem = backgroundItem;
                ForegroundColorItem = foregroundColorItem;
                BackgroundColorItem = backgroundColorItem;
            }

        }
        /// <summary>
        /// 音效播放动作接口
        /// </summary>
        public Action playSound { get; set; }
        /// <summary>
        /// 按键单词
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Set only through SetTextColor, which setTitleColor calls once the foreground color
        /// loads.
        /// </summary>
        public Color TextColor { get; private set; }

        /// <summary>
        /// Set after the base Dispose runs, whether reached through OnBeRemoved or any other
        /// dispose call.
        /// </summary>
        public bool IsDisposed { get; private set; }



        /// <summary>
        /// SHBoard calls this to highlight the key under a sliding finger; Invalidate makes OnDraw
        /// show or clear the clicked color.
        /// </summary>
        public void setIsTouchMe(bool value)
        {
            isTouchMe = value;
            Invalidate();
        }

        public virtual void OnBeRemoved()
        {
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            IsDisposed = true;
        }

    }
}
