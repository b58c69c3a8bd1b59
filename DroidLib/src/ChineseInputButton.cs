/*
 * A Chinese keyboard key built from an IKeyInfo. setIKeyInfo derives a main title, an optional
 * small letter from the key type and an optional second title, and it treats keys with empty key
 * text as blank. OnDrawTitle draws these at fixed fractions of the button's size. The second title
 * appears only when yun grouping is in use and enabled in settings. drawBlackKeyAccord paints a
 * rounded dashed overlay for black keys on the parent board's canvas and writes the second key
 * type in its centre. Both Paint objects are static, shared by all buttons and reset on each draw.
 */
using Android.Graphics;
using FenroRa;
using FenroRa.theme.item;
using System;

namespace DroidLib
{
    public class ChineseInputButton : SHButton, IHasKeyInfo
    {
        /// <summary>
        /// Set by setIKeyInfo; OnDraw and OnDrawTitle read it, so drawing before setIKeyInfo
        /// dereferences null.
        /// </summary>
        protected IKeyInfo info;

        protected string BiggistTitle;
        protected string LittleTitle;
        protected string SecondTitle;

        /// <summary>
        /// Shared by all instances. Each draw sets its size and alignment before use, and
        /// drawBlackKeyAccord also reads its current colour.
        /// </summary>
        protected static Paint paintForTitle = new Paint();
        public ChineseInputButton(Android.Content.Context context) : base(context)
        {
            BackgroundItem = ThemePictureItem.CHINESE_BUTTON_BACKGROUND;
        }

        public ChineseInputButton(IntPtr p, Android.Runtime.JniHandleOwnership tran) : base(p, tran)
        {
        }
        public IKeyInfo getIKeyInfo()
        {
            return info;
        }
        /// <summary>
        /// OperationSourceID is built before the empty check, so blank keys still get an ID from
        /// their first key info. Empty key text clears the background and leaves the titles from
        /// any earlier call in place, and OnDraw then skips drawing.
        /// </summary>
        public virtual void setIKeyInfo(IKeyInfo info)
        {
            this.info = info;
            OperationSourceID = info.getFirstKeyInfo().ToUpper() + "键";
            //没有键内容，表示空键
            if (info.getKeyInfo().Equals(""))
            {
                this.BackgroundItem = null;
                return;
            }
            BiggistTitle = info.getKeyInfo().ToUpper();
            // A second key type of '0' means none, which leaves no second title.
            SecondTitle = info.getSecondKeyType() == '0' ? null : info.getSecondKeyType().ToString();
            //小标题
            if (info.getKeyType() == IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h)
            {
                LittleTitle = 'i'.ToString();
            }
            else if (info.getKeyType() == IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h)
            {
                LittleTitle = 'u'.ToString();
            }
        }
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            //为空则不会绘制，也不会计算如点击范围之类的
            if (info.getKeyInfo().Equals(""))
            {
                return;
            }
            base.OnDraw(canvas);
        }
        /// <summary>
        /// The main title is centred at 0.5, 0.5 at full size. The small letter is drawn at 60%
        /// size at 0.75 across and 0.6875 down. Example: on a 100 by 80 button it is centred at x
        /// 75 with its baseline at y 55 plus the font offset.
        /// </summary>
        protected override void OnDrawTitle(Android.Graphics.Canvas canvas)
        {
            var textSize = SHTextSize.convertDpToPx(Context, SHTextSize.getTextSize());
            paintForTitle.SetTypeface(Theme.GetTypeface());
            paintForTitle.TextSize = textSize;
            paintForTitle.AntiAlias = true;
            paintForTitle.Color = TextColor;
            paintForTitle.TextAlign = Paint.Align.Center;

            this.drawText(canvas, BiggistTitle, 0.5f, 0.5f,paintForTitle);

            if (LittleTitle != null)
            {
                paintForTitle.TextSize = textSize * 0.6f;
                this.drawText(canvas, LittleTitle, 0.75f, 0.6875f,paintForTitle);
            }
			if (SecondTitle != null && YunGrouper.IsUse() && AppSet.Instance.getBoolean("IS_SHOW_YUN_GROUP"))
			{
				drawSecondeTitle(canvas, SecondTitle);
			}
		}

        protected void drawSecondeTitle(Android.Graphics.Canvas canvas, string SecondTitle)
        {
			drawSecondeTitle(canvas, SecondTitle, 0, 0, Width, Height);
        }

        /// <summary>
        /// Draws the second title at 60% size at 0.75 across and 0.3125 down. Typeface and colour
        /// are not set here, so it keeps those last set on the shared paint.
        /// </summary>
        protected virtual void drawSecondeTitle(Android.Graphics.Canvas canvas, string SecondTitle,float x,float y,float width,float hight)
        {
            var textSize = SHTextSize.convertDpToPx(Context, SHTextSize.getTextSize());
            paintForTitle.TextSize = textSize * 0.6f;
            paintForTitle.AntiAlias = true;
            paintForTitle.TextAlign = Paint.Align.Center;
            drawTextStatic(canvas, SecondTitle, x, y, width, hight,0.75f, 0.3125f,paintForTitle);
        }

        protected void drawText(Canvas canvas,string title,float xRate,float yRate,Paint paint)
        {
            drawTextStatic(canvas, title, 0, 0, Width, Height, xRate, yRate, paint);
        }

        /// <summary>
        /// Puts the baseline at the given fraction of the height plus a third of leading minus
        /// ascent. Ascent is negative, so this pushes the text down around the point. Example:
        /// height 80, yRate 0.5, ascent −30 and leading 0 give a baseline of 40 + 10 = 50.
        /// </summary>
        protected static void drawTextStatic(Canvas canvas, string title,float x,float y,float width,float hight,float xRate, float yRate , Paint paint)
        {
            Paint.FontMetrics fontMetrics = paint.GetFontMetrics();
            var offsetWithYaxis = fontMetrics.Leading - fontMetrics.Ascent;
            var yaxis = hight * yRate + (offsetWithYaxis / 3);
            canvas.DrawText(title, x + width * xRate, y + yaxis, paint);
        }

        private static Paint paintForBlackKey = new Paint();
        /// <summary>
        /// Turns the button's global rectangle into the board's canvas coordinates by subtracting
        /// the board's global origin. It then insets the shape by 6 and rounds its corners with a
        /// radius of 5.
        /// </summary>
        public async void drawBlackKeyAccord(Canvas canvas, Android.Graphics.Rect thisRect, bool isDrawClick)
        {
            var button = this;
            var k = button.getIKeyInfo();
            if (!getIKeyInfo().isBlackKey())
            {
                return;
            }
            Android.Graphics.Rect rect = new Android.Graphics.Rect();
            button.GetGlobalVisibleRect(rect);
            RectF round = new RectF(rect.Left - thisRect.Left,rect.Top - thisRect.Top, rect.Right - thisRect.Left, rect.Bottom - thisRect.Top);
            round.Inset(6, 6);
            Path path = new Path();
            path.AddRoundRect(round, 5, 5, Path.Direction.Ccw);
            paintForBlackKey.Color = paintForTitle.Color;
            paintForBlackKey.AntiAlias = true;
            paintForBlackKey.StrokeCap = Paint.Cap.Round;
            paintForBlackKey.StrokeJoin = Paint.Join.Round;
            paintForBlackKey.StrokeWidth = 2;

            // Dash pattern of 18 on and 10 off, with a phase of 1.
            PathEffect effects = new DashPathEffect(new float[] { 18, 10,18,10}, 1);
            paintForBlackKey.SetPathEffect(effects);
            // The fill colour is awaited from the theme. The pressed black key gets the clicked
            // colour; others get the background colour with alpha 170 out of 255.
            if (isDrawClick)
            {
                paintForBlackKey.Color = await ((ThemeImp<Bitmap, Color>)Theme).getThemeItem(ThemeColorItem.CLICKED_BUTTON_BACKGROUND_COLOR);
            }
            else
            {
                var oriColor = await ((ThemeImp<Bitmap, Color>)Theme).getThemeItem(ThemeColorItem.BACKGROUD_COLOR);
                oriColor.A = 170;
                paintForBlackKey.Color = oriColor;
            }
            // Fill first, then the outline over it in the title paint's colour.
            paintForBlackKey.SetStyle(Paint.Style.Fill);
            canvas.DrawPath(path, paintForBlackKey);
            paintForBlackKey.SetStyle(Paint.Style.Stroke);
            paintForBlackKey.Color = paintForTitle.Color;
            canvas.DrawPath(path, paintForBlackKey);

            
            // A second key type of '0' means none, so no text is written over the overlay.
            if (getIKeyInfo().getSecondKeyType() == '0')
                return;
            var textSize = SHTextSize.convertDpToPx(Context, SHTextSize.getTextSize());
            paintForTitle.SetTypeface(Theme.GetTypeface());
            paintForTitle.TextSize = textSize;
            paintForTitle.AntiAlias = true;
            paintForTitle.Color = TextColor;
            paintForTitle.TextAlign = Paint.Align.Center;
            drawTextStatic(canvas, k.getSecondKeyType().ToString(), rect.Left - thisRect.Left, rect.Top - thisRect.Top,
                button.Width,button.Height,
                0.5f, 0.5f, paintForTitle);
        }
    }
}
