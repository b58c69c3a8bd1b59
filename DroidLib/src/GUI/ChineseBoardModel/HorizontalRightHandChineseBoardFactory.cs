/*
 * Builds a horizontal board. A new container holds a number grid, an equals button, a scrolling
 * symbol column and the Chinese board produced by the base factory, each placed with fractional
 * layout values.
 */
using Android.Content;
using Android.Views;
using DroidLib.GUI._12key;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib.GUI.ChineseBoardModel
{
    public class HorizontalRightHandChineseBoardFactory : ChineseBoardFactory
    {
        public HorizontalRightHandChineseBoardFactory(Context context) : base(context)
        {

        }

        public override View getBoard(PathView pathView)
        {
            ChineseBoard board = new ChineseBoard(Context);
            SHTableView littlePanal = NumberBoardInfo.LeftLittleSymbol.toScrollGrid<SymbolButton>(Context);
            SHLayout numberPanal = NumberBoardInfo.Numbers.toGrid<SymbolButton>(c => new SymbolButton(c) { BackgroundItem = ThemePictureItem.NUMBER_BUTTON_BACKGROUND }, Context);
            SymbolButton equalButton = new ButtonFactory().getEqualButton(Context);
            ChineseBoard chineseBoard = (ChineseBoard)base.getBoard(pathView);
            // Read as left, top, width, height, these values tile the board. Numbers fill the left
            // 0.375, the equals button and symbols share the next 0.125 column split 0.25/0.75,
            // and the Chinese board takes the right half.
            numberPanal.SetLayoutParament(0, 0, 0.375f, 1);
            equalButton.SetLayoutParament(0.375f, 0, 0.125f, 0.25f);
            littlePanal.SetLayoutParament(0.375f, 0.25f, 0.125f, 0.75f);
            chineseBoard.SetLayoutParament(0.5f, 0, 0.5f, 1);
            board.AddView(equalButton);
            board.AddView(littlePanal);
            board.AddView(numberPanal);
            board.AddView(chineseBoard);
            return board;
        }
    }
}
