/*
 * Builds the numeric keyboard in three rows stacked with heights in the ratio 1:3:1. The top row
 * has a scrollable symbol column beside a return button, the middle holds the digit grid, and the
 * bottom has equal, space, delete and enter keys. Buttons come from NumberBoardInfo and
 * ButtonFactory and get operate-style backgrounds here. The return button asks the shared IME
 * handler to show the board it records as last shown.
 */
using System;
using Android.Content;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    public class NumberBoardFactory
    {
       public  NumberBoardFactory()
        {
        }

        public NumberBoard getBoard(Context context)
        {
            // The context must implement IThemEnble_Droid; otherwise the cast yields null and the
            // call throws.
            Theme_Droid theme = (context as IThemEnble_Droid).getTheme();


            SHTableView left = NumberBoardInfo.LeftLittleSymbol.toScrollGrid<SymbolButton>(context);

            // Each digit cell is created by this delegate, which gives it the number-button
            // background.
            SHLayout numbers = NumberBoardInfo.Numbers.toGrid<SymbolButton>(
                                                   new Func<Context, SymbolButton>(
                                                    c =>
                                                    new SymbolButton(c)
                                                    {
                                                        BackgroundItem = ThemePictureItem.NUMBER_BUTTON_BACKGROUND
                                                    }),
                                                context);

            var resultButton = new OperateButton(context) {
                IconItem = ThemePictureItem.RETURN_BUTTON,
                BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND,
            };


            SymbolButton equalButton = new ButtonFactory().getEqualButton(context);

            SHButton spaceButton = new ButtonFactory().getSpaceButton(context);
            spaceButton.BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
            OperateButton deleteButton = new ButtonFactory().getDeleteButton(context);

            deleteButton.BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
            OperateButton enterButton = new ButtonFactory().getEnterButton(context);
            enterButton.BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
            //注册返回键事件
            resultButton.clickInside = new Action<SHButton>(
                sender =>
                {
                    // Errors are reported instead of escaping the click handler, and nothing
                    // happens if no handler instance exists.
                    try
                    {
                        CrossIMECoreHandler.Instance?.showBoard(CrossIMECoreHandler.Instance.LastBoard);
                    }
                    catch (Exception ex)
                    {
                        ErrorReporter.Report(ex); 
                    } 

                });

            //构建键盘.
            var _board = new NumberBoard(context);
            
            var keyboard1 = new SHLayout(context);
            // The symbol column takes three quarters of the top row's width and the return button
            // takes one quarter.
            keyboard1.addSHLayoutRowByWeight(new ISHLayout[] { left, resultButton }, new float[] { 3f, 1f });
            var keyboard2 = new SHLayout(context);
            keyboard2.addSHLayoutRowAverage(equalButton, spaceButton, deleteButton, enterButton);
            // Example: for a board of height 500 px, the top and bottom rows get 100 px each and
            // the digit grid gets 300 px.
            _board.addSHLayoutLineByWeight(new ISHLayout[] { keyboard1, numbers, keyboard2 }, new float[] { 1f, 3f, 1f });
            return _board;
        }
    }
}
