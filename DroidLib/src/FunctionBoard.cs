/*
 * Builds the function strip. A logo key opens settings, a scrolling row of board-switch keys sits
 * in the strip, and a down key dismisses the keyboard. Nothing is built in the constructor, so
 * init must be called once before the strip is used. The scrolling row is filtered by theme flags:
 * each switch key has a matching DONOT_SHOW_* item that hides it when enabled. The English key is
 * also hidden when COMBINE_CHINESE_ENGLISH is on, because the Chinese key then switches between
 * both boards. Most key actions are forwarded to CrossIMECoreHandler.Instance.
 */
using Android.Content;

using Android.Widget;
using Android.Views;
using FenroRa;
using static Android.Views.ViewGroup;
using static Android.Views.ViewGroup.LayoutParams;

using static FenroRa.CrossIMECoreHandler;
using static FenroRa.theme.item.ThemePictureItem;
using static FenroRa.theme.item.ThemeSetItem;
using Android.Runtime;
using FenroRa.theme.item;
using System.Collections.Generic;
using System.Linq;
using static FenroRa.theme.item.ThemeColorItem;
using Android.Graphics;

namespace DroidLib
{


    public class FunctionBoard : SHFirstBiggstLayout
    {
        public FunctionBoard(Context context) : base(context)
        {
          
        }

        /// <summary>
        /// The scroll view is added first, then the logo and down keys. The row of switch keys is
        /// filled only after all three are added.
        /// </summary>
        public void init()
        {

            scrollView = new SHHorizontalScrollView(Context);
            AddView(scrollView);
            FunctionButton logo = new FunctionButton(Context);
            logo.IconItem = LOGO_BUTTON;
            AddView(logo);
            FunctionButton downBotton = new FunctionButton(Context);
            downBotton.IconItem = DOWN_BUTTON;
            AddView(downBotton);

            initScrollView(scrollView);
            downBotton.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.dismissKeyboard();
            };
           
            logo.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.showSetBoard();
            };
        }



       

        /// <summary>
        /// The layout request is passed on to the scroll view as well; before init it is null,
        /// hence the null-conditional call.
        /// </summary>
        public override void RequestLayout()
        {
            base.RequestLayout();
            scrollView?.RequestLayout();
        }

        private void initScrollView(HorizontalScrollView scrollView)
        {
            SHLayout linearLayout = new SHLayout(Context);
            FunctionButton cnButton = new FunctionButton(Context);
            cnButton.IconItem = CHINESE_BOARD_BUTTON;
            FunctionButton enButton = new FunctionButton(Context);
            enButton.IconItem = ENGLISH_BOARD_BUTTON;
            FunctionButton syButton = new FunctionButton(Context);
            syButton.IconItem = SYMBOL_BOARD_BUTTON;
            FunctionButton bqButton = new FunctionButton(Context);
            bqButton.IconItem = SMILE_BOARD_BUTTON;
            FunctionButton myButton = new FunctionButton(Context);
            myButton.IconItem = COMMON_CONTENT_BOARD_BUTTON;
            FunctionButton circleButton = new FunctionButton(Context);
            circleButton.IconItem = GUANGBIAO_BUTTON;
            FunctionButton emojiButton = new FunctionButton(Context);
            emojiButton.IconItem = EMOJI_BOARD_BUTTON;
            FunctionButton switchButton = new FunctionButton(Context);
            
            switchButton.IconItem = NEXT_KEYBOARD_BUTTON;
           
            // st and themes are parallel arrays: themes[i] decides whether st[i] is shown, so both
            // must keep the same length and order.
            ISHLayout[] st = new ISHLayout[] { cnButton, enButton, syButton, bqButton, myButton,circleButton, emojiButton, switchButton };
            List<ISHLayout> list = new List<ISHLayout>();
            var themes = new ThemeItem[] { DONOT_SHOW_CHINESE, DONOT_SHOW_ENGLISH, DONOT_SHOW_SYMBOL, DONOT_SHOW_EMOTION, DONOT_SHOW_COMMON, DONOT_SHOW_GUANGBIAO, DONOT_SHOW_EMOJI,
                DONOT_SHOW_SHIFT};
            
            for (int i = 0; i < themes.Length; i++)
            {
                ThemeItem item = themes[i];
                //是否显示键盘中切换按钮
                if (!Theme.getItemEnable(item))
                {

                    // With Chinese and English combined, the Chinese key takes over switching, so
                    // the separate English key is dropped even if its own flag would show it.
                    if (item == DONOT_SHOW_ENGLISH && Theme.getItemEnable(COMBINE_CHINESE_ENGLISH))
                    {
                        continue;
                    }
                    list.Add(st[i]);
                }
            }
            
            linearLayout.addSHLayoutLineAverage(list.ToArray());
            scrollView.AddView(linearLayout);
            cnButton.clickInside = (e) =>
            {
                //是否英中合一
                if (Theme.getItemEnable(COMBINE_CHINESE_ENGLISH))
                {

                    // In combined mode the key toggles: if the Chinese board is showing, it opens
                    // English; otherwise, including when Instance is null, it opens Chinese.
                    if (CrossIMECoreHandler.Instance?.isShowingChineseBoard() == true)
                    {
                        CrossIMECoreHandler.Instance?.showEnglishBoard();

                    }
                    else
                    {
                        CrossIMECoreHandler.Instance?.showChineseBoard();
                    }
                }
                else
                {
                    CrossIMECoreHandler.Instance?.showChineseBoard();
                }


            };
            enButton.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.showEnglishBoard();
            };
            syButton.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.showSymbolBoard();
            };
            bqButton.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.showEmotionBoard();
            };
            myButton.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.showCommonContentBoard();
            };
            circleButton.clickInside = (e) =>
            {
                // Unlike the other keys, this one casts PlatformCoreHandler to
                // Droid_IME_CoreHandler directly, without a null-conditional.
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                pch.showCursorOperateBoard();
            };
            emojiButton.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.showEmojiBoard();
            };
            switchButton.clickInside = (e) =>
            {
                CrossIMECoreHandler.Instance?.nextKeyBoard();
            };
            
          
        }
        /// <summary>
        /// Left empty, so removing the strip runs no cleanup.
        /// </summary>
        public override void OnBeRemoved()
        {
            
        }

        /// <summary>
        /// Set by init; null until then.
        /// </summary>
        HorizontalScrollView scrollView;
    }
}
