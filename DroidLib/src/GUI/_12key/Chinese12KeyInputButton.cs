/*
 * Key button for the 12-key Chinese board. setIKeyInfo derives its titles and operation ID from
 * the key info, and drawSecondeTitle draws the secondary title in smaller text.
 */
using Android.Graphics;
using Android.Runtime;
using DroidLib.GUI;
using FenroRa.theme.item;
using System;

namespace DroidLib.GUI._12key
{
    public class Chinese12KeyInputButton : ChineseInputButton
    {

        public Chinese12KeyInputButton(Android.Content.Context context) : base(context)
        {
            (this).BackgroundItem = ThemePictureItem.CHINESE_BUTTON_BACKGROUND;
        }

        public Chinese12KeyInputButton(IntPtr p, JniHandleOwnership tran) : base(p, tran)
        {
        }

        public override void setIKeyInfo(FenroRa.IKeyInfo info)
        {
            this.info = info;
            // The ID is set before the empty check, so keys with empty text still get one.
            this.OperationSourceID = info.getFirstKeyInfo().ToUpper() + "键";
            // A key with empty text loses its background and returns early, leaving the titles as
            // they were.
            if (info.getKeyInfo().Equals(""))
            {
                this.BackgroundItem = null;
                return;
            }
            this.BiggistTitle = info.ToString().ToUpper();
            // A second key type of '0' means no second title.
            this.SecondTitle = info.getSecondKeyType() == '0' ? null : info.getSecondKeyType().ToString();
        }

        protected override void drawSecondeTitle(Android.Graphics.Canvas canvas, string SecondTitle, float x, float y, float width, float hight)
        {
            var textSizeInDp = SHTextSize.getTextSize();
            var textSize = SHTextSize.convertDpToPx(Context, textSizeInDp);
            // The second title uses 60% of the configured text size after dp-to-px conversion.
            paintForTitle.TextSize = (float)textSize * 0.6f;
            paintForTitle.AntiAlias = true;
            paintForTitle.TextAlign = Paint.Align.Center;
            drawTextStatic(canvas, SecondTitle, x, y, width, hight, 0.8125f, 0.3125f, paintForTitle);
        }
    }
}
