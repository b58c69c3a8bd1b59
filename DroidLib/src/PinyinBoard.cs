/*
 * Row of pinyin candidate buttons. setPinyins moves the current PinyinButton children onto a stack
 * for reuse and rebuilds the row from the given list. It highlights the entry at the selected
 * index and ends with an empty button that fills what is left of a 28-unit width. Shared static
 * actions send a tapped pinyin to the IME handler to be chosen, and a drag out of a button
 * downward to be deleted; tapping the empty button chooses null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    public class PinyinBoard : SHLayout
    {
        public PinyinBoard(Context context) : base(context)
        {

            init(context);
        }

        async void init(Context context)
        {
        }

        /// <summary>
        /// Static so every pooled button shares the same handlers; the sender is cast to
        /// PinyinButton, so these fit only such buttons.
        /// </summary>
        static Action<SHButton> click = new Action<SHButton>(
                                    sender => {
                                        CrossIMECoreHandler.Instance.choicePinyin(((PinyinButton)sender).Pinyin);

                                    }
                                );

        static Action<SHButton> dragDowm = new Action<SHButton>(
                                    sender => {
                                        CrossIMECoreHandler.Instance.deletePinyin(((PinyinButton)sender).Pinyin);

                                    }
                                );

        SHButton emptyButton;
        Stack<PinyinButton> stack = new Stack<PinyinButton>();

        /// <summary>
        /// Takes a button from the pool, or makes a new one wired to the shared handlers when the
        /// pool is empty.
        /// </summary>
        PinyinButton getPinyinButton()
        {
            if(stack.Count == 0)
            {
                return new PinyinButton(Context) {
                    onTouchMe = click,
                    dragOutsideToDown = dragDowm,
                };
            }
            else
            {
                return stack.Pop();
            }
        }

        public async void setPinyins(CurrentPinYinInfo pinyinInfo)
        {
            try
            {
                // The empty button is created on the first call and reused after that.
                if (emptyButton == null)
                {
                    emptyButton = new SHButton(Context);
                    emptyButton.clickInside = new Action<SHButton>(e =>
                    {
                        CrossIMECoreHandler.Instance.choicePinyin(null);
                    });
                }
                RemoveView(emptyButton);
                // Pinyin buttons are pooled before RemoveAllViews so getPinyinButton can hand them
                // out again below.
                for (int i = 0; i < ChildCount; i++)
                {
                    var view = GetChildAt(i);
                    if (view is PinyinButton)
                    {
                        stack.Push(view as PinyinButton);
                    }
                }
                RemoveAllViews();
                // One slot per pinyin, plus the last slot for the empty button.
                ISHLayout[] isHLayouts = new ISHLayout[pinyinInfo.Pinyins.Count + 1];
                float[] ans = new float[isHLayouts.Length];
                int n = 0;
                foreach (var pinyin in pinyinInfo.Pinyins)
                {
                    PinyinButton pinyinButton = getPinyinButton();
                    pinyinButton.Pinyin = pinyin;
                    isHLayouts[n] = pinyinButton;
                    // Each button's width weight is its pinyin's display length.
                    ans[n] = pinyin.getShowLenght();
                    // Every other button is reset to normal because a pooled button may still
                    // carry an earlier highlight.
                    if (n == pinyinInfo.Index)
                    {
                        pinyinButton.setHeightLightTheme();
                    }
                    else
                    {
                        pinyinButton.setNormalTheme();
                    }
                    n++;
                }
                isHLayouts[isHLayouts.Length - 1] = emptyButton;
                // Example: lengths 6, 4 and 3 sum to 13, so the empty button gets weight 15; if
                // they sum to 30, it gets 0 and the pinyins share the whole row.
                var length = 28 - ans.Sum();
                ans[ans.Length - 1] = length > 0 ? length : 0;
                this.addSHLayoutLineByWeight(
                    isHLayouts,
                    ans
                   );
            }
            catch (Exception ex)
            {

                ErrorReporter.Report(ex);
            }
        }



    }
}
