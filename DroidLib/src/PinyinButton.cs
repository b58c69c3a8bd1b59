/*
 * Pinyin candidate button whose text is its assigned pinyin's string, drawn at 80% of the
 * candidate text size. It switches between a transparent background and the theme's
 * clicked-background color for highlighting.
 */
using System;
using Android.Content;
using Android.Graphics;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    public class PinyinButton : SHButton
    {

        public override void OnBeRemoved()
        {
          
        }


        public PinyinButton(Context context) : base(context)
        {
            TextSize = SHTextSize.getCandidateTextSize()*.8f;
            ForegroundColorItem = ThemeColorItem.PINYIN_WORD_COLOR;
        }

        IPinyinOrBiHua pinyin;
        public IPinyinOrBiHua Pinyin
        {
            get=> pinyin;
            set
            {
                pinyin = value;
                // Assigning null keeps the previous text.
                if (pinyin != null)
                {
                    this.Text = pinyin.ToString();
                }
            }
        }

        public async void setNormalTheme()
        {
         
            SetBackgroundColor(Android.Graphics.Color.Transparent); 
        }

        public async void setHeightLightTheme()
        {
            // If the theme does not enable this color, the background is left as it was.
            if(Theme.getItemEnable(ThemeColorItem.PINYIN_BUTTON_CLICKED_BACKGROUND_COLOR))
            {
                SetBackgroundColor(await Theme.getThemeItem(ThemeColorItem.PINYIN_BUTTON_CLICKED_BACKGROUND_COLOR));
            } 
        }

        protected override void drawTextMethod(Canvas canvas)
        {
            // Text is drawn through drawTextAdjustWidth with the shared StaticPaint.
            this.drawTextAdjustWidth(canvas, StaticPaint);
        }
        
    }


}
