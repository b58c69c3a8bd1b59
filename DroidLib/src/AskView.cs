/*
 * Shows a themed panel of buttons, one per operation of a word plus a final cancel button, all in
 * one row. Colours come from the context's theme. Each operation button runs its operation on the
 * word, and cancel dismisses the message.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;


using FenroRa;
using FenroRa.info;
using Android.Content.Res;
using System.Threading.Tasks;

namespace DroidLib
{
    public class AskView : SHLayout
    {
        public AskView(Context context, WordStructure word) : base(context)
        {
            // init is not awaited, so the constructor returns before the colours and buttons are
            // applied.
            init(context, word);
        }
        private async Task init(Context context, WordStructure word)
        {

            // The context must implement IThemEnble_Droid, otherwise the cast yields null and
            // getTheme throws.
            Theme_Droid theme = (context as FenroRa.IThemEnble_Droid).getTheme();
            Color fore_c = await theme.getThemeItem(FenroRa.theme.item.ThemeColorItem.FOREGROUND_COLOR);
            Color back_c = await theme.getThemeItem(FenroRa.theme.item.ThemeColorItem.BACKGROUD_COLOR);

            SetBackgroundColor(fore_c);
            List<SuiHanOperation> ops = word.getOperationList();
            // One extra slot holds the cancel button: with 3 operations, indices 0–2 are
            // operations and index 3 is cancel.
            ISHLayout[] sublays = new ISHLayout[ops.Count + 1];

            for (int i=0; i<ops.Count; i++)
            {
                SHButton but = new SHButton(context);
                // Copying to a per-iteration local lets each click handler invoke its own
                // operation.
                SuiHanOperation op = ops[i];
                but.Text =op.Name;
                but.SetBackgroundColor(back_c);
                but.clickInside = (sender) =>
                {
                    op.Operation.Invoke(word);
                };
                sublays[i] = but;
            }

            SHButton closebut = new SHButton(context);
            closebut.SetBackgroundColor(back_c);
            closebut.Text = "取消";
            closebut.clickInside = (sender) =>
            {
                // Cancel does not touch the word; it only asks the shared handler to dismiss the
                // message.
                CrossIMECoreHandler.Instance.dismissMessage();
            };
            sublays[sublays.Length - 1] = closebut;

            
            addSHLayoutRowAverage(0.01, sublays);

        }



    }
}
