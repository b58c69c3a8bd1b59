/*
 * Builds an English keyboard. Three letter rows come from EnglishBoardInfo for the current case.
 * The third row sits between a shift key and a delete key, and a bottom row holds number, comma,
 * space, period and enter keys. The case flag islow is static, so it outlives each board instance.
 * Shift flips it and calls showEnglishBoard(false) on the core handler. Each letter key is an
 * EnglishInputButton: a tap types its main letter, a drag up types the opposite case, and a drag
 * down types its minor text unless the theme turns subscripts off.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using static Android.Widget.Toolbar;
using static FenroRa.CrossIMECoreHandler;
using System;
using FenroRa;
using static System.Math;

using static Android.Views.ViewGroup.LayoutParams;
using static FenroRa.theme.item.ThemePictureItem;
using FenroRa.theme.item;
using static FenroRa.theme.item.ThemeColorItem;
using static FenroRa.theme.item.ThemeSetItem;
using Android;
using FenroRa.info;
using static Android.Text.InputTypes;
using Android.Runtime;
using System.Security.Cryptography;
using Debug = System.Diagnostics.Debug;
using Android.Media;
using Android.Graphics.Drawables;
namespace DroidLib
{
    public class EnglishBoard : SHLayout
    {

        public EnglishBoard(Context context) : base(context)
        {
            // setUpOrLow must run before initView, because initView turns first, second and third
            // into rows.
            setUpOrLow();

            initView();

        }

        private void setUpOrLow()
        {
            EnglishBoardInfo.setInfo(islow, out first, out second, out third);
        }

        private void initView()
        {
            Theme_Droid theme = (Context as IThemEnble_Droid).getTheme();
            System.Func<EnglishInputButton> func = () => new EnglishInputButton(Context) { Theme = theme };
            SHLayout firstLine = SuiHanUIViewExtention.toLine(first, func, Context);
            SHLayout secondLine = SuiHanUIViewExtention.toLine(second, func, Context);
            SHLayout thirdLine = SuiHanUIViewExtention.toLine(third, func, Context);
            ButtonFactory buttonFactory = new ButtonFactory();
            var shiftButton = buttonFactory.getShiftButton(Context);
            var deleteButton = buttonFactory.getDeleteButton(Context);
            var bottomLine = getBottomLine(theme);
            AddView(firstLine);
            // Rows stack at tops 0, 0.25, 0.5 and 0.75, each 0.25 high. The second row is inset by
            // 0.05 on each side. The third row is split into shift (0 to 0.1), letters (0.1 to
            // 0.8) and delete (0.8 to 1).
            firstLine.SetLayoutParament(0, 0, 1, 0.25f);
            AddView(secondLine);
            secondLine.SetLayoutParament(0.05f, 0.25f, 0.9f, 0.25f);
            AddView(shiftButton);
            shiftButton.SetLayoutParament(0f, 0.5f, 0.1f, 0.25f);
            AddView(thirdLine);
            thirdLine.SetLayoutParament(0.1f, 0.5f, 0.7f, 0.25f);
            AddView(deleteButton);
            deleteButton.SetLayoutParament(0.8f, 0.5f, 0.2f, 0.25f);
            AddView(bottomLine);
            bottomLine.SetLayoutParament(0f, 0.75f, 1f, 0.25f);
            // Flipping the static flag is what makes the next call to setUpOrLow pick the other
            // case's letters.
            shiftButton.clickInside = (sender) =>
            {
                islow = !islow;
                CrossIMECoreHandler.Instance.showEnglishBoard(false);
            };

        }

        private SHLayout getBottomLine(Theme_Droid theme)
        {
            SHLayout container = new SHLayout(Context);
            ButtonFactory buttonFactory = new ButtonFactory();
            var numberButton = buttonFactory.getNumberButton(Context);
            var someButton = new SymbolButton(",", Context);
            someButton.Theme = theme;
            var spaceButton = buttonFactory.getSpaceButton(Context);
            var someButton2 = new SymbolButton(".", Context);
            someButton2.Theme = theme;
            var enterButton = buttonFactory.getEnterButton(Context);
            // The weights total 10, so space gets 4/10 of the width, number and enter get 2/10
            // each, and each punctuation key gets 1/10.
            container.addSHLayoutLineByWeight(new ISHLayout[] { numberButton, someButton, spaceButton, someButton2, enterButton }, new float[] { 2f, 1f, 4f, 1f, 2f });
            return container;
        }

        private string[] first;
        private string[] second;
        private string[] third;
        /// <summary>
        /// Static, so every EnglishBoard shares one case state, starting in lower case.
        /// </summary>
        static bool islow = true;
    }

    public class EnglishInputButton : SHButton, IHasContent
    {
        private string mainStr;
        private string minorStr;

        public EnglishInputButton(Context context) : base(context)
        {
            BackgroundItem = ThemePictureItem.ENGLISH_BUTTON_BACKGROUND;
            clickInside = (SHButton obj) =>
            {
                var temp = obj as EnglishInputButton;
                CrossIMECoreHandler.Instance.inputLetter(temp.mainStr);
            };
            dragOutsideToUP = (SHButton obj) =>
            {
                var temp = obj as EnglishInputButton;
                // Upper-casing that returns the same string means the letter is already upper
                // case, or is not a letter, so it is lower-cased instead. For example "a" gives
                // "A", and "A" gives "a".
                string str = temp.mainStr.ToUpper();
                if (str.Equals(temp.mainStr))
                {
                    str = temp.mainStr.ToLower();
                }
                CrossIMECoreHandler.Instance.inputLetter(str);
            };
            dragOutsideToDown = (SHButton obj) =>
            {
                var temp = obj as EnglishInputButton;
                // With subscripts turned off in the theme, a downward drag types the main letter,
                // just like a tap.
                if (Theme.getItemEnable(ThemeSetItem.DONOT_USE_ENGLISH_SUBSCRIPE))
                {
                    CrossIMECoreHandler.Instance.inputLetter(temp.mainStr);
                    return;
                }
                CrossIMECoreHandler.Instance.inputLetter(temp.minorStr);
            };
        }

        public string getContent()
        {

            return mainStr;
        }

        public void setContent(string content)
        {

            // The first character becomes the main letter and the rest the minor text, so content
            // must have at least one character. For example "a1" gives main "a", minor "1" and
            // source ID "A键". One-character content leaves minor empty.
            mainStr = content.Substring(0, 1);
            minorStr = content.Substring(1);
            OperationSourceID = mainStr.ToUpper() + "键";
        }

        /// <summary>
        /// A single Paint shared by all keys, so every draw resets each property it uses before
        /// drawing.
        /// </summary>
        private static Paint paint = new Paint();

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            int textSize = SHTextSize.convertDpToPx(Context, SHTextSize.getTextSize());
            paint.SetTypeface(Theme.GetTypeface());
            paint.TextSize = textSize;
            paint.AntiAlias = true;
            paint.Color = TextColor;
            paint.TextAlign = Paint.Align.Center;
            // With subscripts off, only the main letter is drawn, with its baseline at (Height +
            // (descent − ascent)/2) / 2; for Height 100 and a font height of 40, that is (100 +
            // 20) × 0.5 = 60. Otherwise the main letter sits at mid height and the first minor
            // character is drawn at half size at 80% height, which needs minor text to be
            // non-empty.
            if (Theme.getItemEnable(DONOT_USE_ENGLISH_SUBSCRIPE))
            {
                Paint.FontMetrics fontMetrics = paint.GetFontMetrics();

                float fontTotleHeight = fontMetrics.Descent - fontMetrics.Ascent;
                canvas.DrawText(mainStr, Width / 2f, (Height + fontTotleHeight / 2) * 0.5f, paint);
            }
            else
            {
                canvas.DrawText(mainStr, Width / 2f, Height * 0.5f, paint);
                paint.TextSize = textSize / 2;
                canvas.DrawText(minorStr.Substring(0, 1),
                    Width / 2f, Height * 0.8f, paint);
            }

        }
    }

}
