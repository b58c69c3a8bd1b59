/*
 * Shows a themed message box: a multi-line centred label over a bottom row of buttons. The box is
 * built in an async method that awaits the theme colours, so children may be added after the
 * constructor returns. With no action there is one button that dismisses the message through
 * CrossIMECoreHandler. With an action there are two: confirm runs the action and cancel dismisses.
 * The context must implement IThemEnble_Droid, because the theme is fetched through that cast.
 */
using Android.Content;
using Android.Widget;
using FenroRa;
using FenroRa.theme.item;
using Android.Views;
using FenroRa.theme;
using Android.Graphics;
using System;

namespace DroidLib
{
    public class MessageView : SHLayout
    {
        private SHLayoutType _layoutType;
        public override SHLayoutType LayoutType { get => _layoutType; set => _layoutType = value; }
        public MessageView(Android.Content.Context context, string str) :base(context){
            init(context, str);
        }
        public MessageView(Context context, string str, Action action) :base(context){
            init(context, str, action);
        }
        private async void init(Context context,string str,Action action = null)
        {
            var theme = (context as IThemEnble_Droid).getTheme();
            SHLabel text = new SHLabel(context);
            Color fColor = await theme.getThemeItem(ThemeColorItem.FOREGROUND_COLOR);
            Color bColor = await theme.getThemeItem(ThemeColorItem.BACKGROUD_COLOR);
            text.TextSize = SHTextSize.getTextSize();
            text.SetPadding(5, 5, 5, 5);//设置内容与边框的间距
            text.SetTextColor(fColor);
            text.SetBackgroundColor(bColor);
            text.SetSingleLine(false);  //设置不单行显示
            text.TextAlignment = TextAlignment.Center;
            text.Gravity = GravityFlags.Center;
            text.Text = str;
            text.Click += Text_Click;
            var confirm = new SHButton(context);
            confirm.BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
            confirm.SetTextColor(fColor);
            confirm.TextSize = SHTextSize.getTextSize();
            confirm.SetBackgroundColor(bColor);
            confirm.Text = "确定";
            // The action replaces dismissal rather than adding to it, so an action that should
            // close the box must dismiss the message itself.
            confirm.clickInside = (sender) =>
             {
                 if (action != null)
                     action();
                 else
                     CrossIMECoreHandler.Instance.dismissMessage();
             };
            var cancle = new SHButton(context);
            cancle.BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
            cancle.SetTextColor(fColor);
            cancle.TextSize = SHTextSize.getTextSize();
            cancle.SetBackgroundColor(bColor);
            cancle.Text = "取消";
            cancle.clickInside = (sender) =>
             {
                 CrossIMECoreHandler.Instance.dismissMessage();
             };
            this.SetBackgroundColor(fColor);
            
            // The text takes three quarters of the height and the button row the remaining
            // quarter, in both layouts.
            float lineHeightWeigth = 3f / 4f;
            if (action == null) {
                // Without an action the confirm button is never added; the cancel button is
                // relabelled and stacked under the text by weight.
                cancle.Text = "关闭";
                this.addSHLayoutRowByWeight(
                    new ISHLayout[] { text, cancle },
                    new float[] { lineHeightWeigth, (1- lineHeightWeigth) });
            }
            else {
                // Confirm takes the left half of the bottom row and cancel the right half.
                text.SetLayoutParament(0, 0, 1, lineHeightWeigth);
                confirm.SetLayoutParament(0, lineHeightWeigth, 0.5f, 1-lineHeightWeigth);
                cancle.SetLayoutParament(0.5f, lineHeightWeigth, 0.5f, 1-lineHeightWeigth);
                AddView(text);
                AddView(confirm);
                AddView(cancle);
            }
        }
        private void Text_Click(object sender, System.EventArgs e)
        {
            
        }
    }
}
