/*
 * Builds a composite keyboard view: the base factory's Chinese board fills the left half, and the
 * right half holds an equals button above a column of symbol buttons made by toScrollGrid, next to
 * a grid of number buttons. Each child is placed with SetLayoutParament, whose four arguments read
 * as left, top, width and height fractions of the parent.
 */
using Android.Content;
using Android.Views;
using FenroRa;
using System;

namespace DroidLib.GUI.ChineseBoardModel
{
    /// <summary>
    /// 连笔风格;
    /// </summary>
    public class HorizontalLeftHandChineseBoardFactory : ChineseBoardFactory
    {
        public HorizontalLeftHandChineseBoardFactory(Context context):base(context)
        {

        }
        public override View getBoard(DroidLib.PathView pathView)
        {
            var res = new ChineseBoard(Context);
            //=====左侧按钮配置====
            var leftColumn = NumberBoardInfo.LeftLittleSymbol
                 .toScrollGrid<SymbolButton>(Context);
            //数字键盘配置
            Func<Context, SymbolButton> getNum = (c) =>
            {
                var button = new SymbolButton(c);
                button.BackgroundItem = FenroRa.theme.item.ThemePictureItem.NUMBER_BUTTON_BACKGROUND;
                return button;
            };
            var number = SuiHanUIViewExtention.toGrid<SymbolButton>(NumberBoardInfo.Numbers, getNum, Context);
            //等号
            var EqualButton = new ButtonFactory().getEqualButton(Context);

            // The base board must be a ChineseBoard, or the cast yields null and the layout call
            // below throws. Widths add up as 0.5 + 0.125 + 0.375 = 1, so the children span the
            // whole width.
            var chineseBoard = base.getBoard(pathView) as ChineseBoard;
            chineseBoard.SetLayoutParament(0, 0, 0.5f, 1);
            EqualButton.SetLayoutParament(0.5f, 0, 0.125f, 0.25f);
            leftColumn.SetLayoutParament(0.5f, 0.25f, 0.125f, 0.75f);
            number.SetLayoutParament(0.5f + 0.125f, 0f, 0.375f, 1f);

            res.AddView(EqualButton);
            res.AddView(leftColumn);
            res.AddView(number);
            res.AddView(chineseBoard);
            return res;

        }
    }
}
