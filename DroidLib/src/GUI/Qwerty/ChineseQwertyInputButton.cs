/*
 * Draws a qwerty Chinese input key, with the main title at the top left and up to three smaller
 * hint strings stacked at the lower right. Hints come from the key info passed to setIKeyInfo and
 * are read on every OnDrawTitle, so that call must come first for hints to appear.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using FenroRa;
using FenroRa.qwerty;
using FenroRa.theme.item;

namespace DroidLib.GUI.Qwerty
{
    public class ChineseQwertyInputButton : ChineseInputButton
    {
        private String[] Hint;
        public ChineseQwertyInputButton(Context context) : base(context)
        {
            BackgroundItem = ThemePictureItem.CHINESE_BUTTON_BACKGROUND;
        }
        public ChineseQwertyInputButton(IntPtr p, JniHandleOwnership tran):base(p,tran){ }

        public override void setIKeyInfo(IKeyInfo info)
        {
            base.setIKeyInfo(info);
            // Only qwerty key info carries hints; for any other info type Hint keeps whatever it
            // held before.
            var temp = info as KeyInfoImpForQwerty;
            if (temp == null)
                return;
            Hint = temp.Hint;
        }
        protected override void OnDrawTitle(Canvas canvas)
        {
            int fontWid = SHTextSize.convertDpToPx(Context, SHTextSize.getTextSize());
            paintForTitle.SetTypeface(Theme.GetTypeface());
            paintForTitle.TextSize = (float)(fontWid * 0.9);
            paintForTitle.AntiAlias = true;
            paintForTitle.Color = TextColor;
            paintForTitle.TextAlign = Paint.Align.Left;
            Paint.FontMetrics fm = paintForTitle.GetFontMetrics();
            float fontHeight = fm.Descent - fm.Ascent;
            canvas.DrawText(BiggistTitle, Width/9, fontHeight, paintForTitle);

            //画提示信息
            if (Hint == null)
                return;
            paintForTitle.TextSize =(float)(fontWid*0.5);
            paintForTitle.Alpha = (int)(0.8 * 255);
            paintForTitle.AntiAlias = true;
            paintForTitle.TextAlign = Paint.Align.Right;
            Paint.FontMetrics fm2 = paintForTitle.GetFontMetrics();
            var hintfontHeight = (fm2.Descent - fm2.Ascent)*0.9f;
            // Hint i is drawn with its baseline at 85% of the height minus (2 - i) hint lines, so
            // index 2 sits lowest and index 0 sits two lines higher. Empty strings leave their
            // slot blank, and entries past the third are ignored.
            for (int i = 0; i < 3 && i< Hint.Length; i++)
            {
                if (Hint[i].Equals(""))
                    continue;
                canvas.DrawText(Hint[i], 8 * Width /9  , Height * 0.85f - hintfontHeight*(2-i), paintForTitle);
            }
        }
    }
}
