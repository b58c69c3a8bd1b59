/*
 * Builds the qwerty form of the Chinese board. getBoard places the key matrix, filter button,
 * delete button and bottom line on a ChineseQwertyBoard by fractions of its size. The three
 * overrides supply the qwerty input board, input button and symbol board button that the base
 * factory builds from.
 */
using System;
using Android.Content;
using FenroRa;
using FenroRa.qwerty;
using DroidLib.GUI.Qwerty;

namespace DroidLib
{
    public class ChineseBoardFactoryForQwerty : ChineseBoardFactory
    {
        public ChineseBoardFactoryForQwerty(Context context) : base(context)
        {
        }

        public override Android.Views.View getBoard(PathView pathView)
        {
            var board = new ChineseQwertyBoard(Context);
            var mainBoard = initMainBoard(KeyFactoryForQwerty.Instance.KeyMatrix);
            mainBoard.setPathView(pathView);
            var filterButton = new FilterLittleBoardEnterButtonForQwerty(Context);
            var deleteButton = getDeleteButton();
            var bottomLine = initBottomLine();
            // The main board spans the top half. The filter and delete buttons sit in the third
            // quarter at the left and right edges, and the bottom line takes the last quarter.
            filterButton.SetLayoutParament(0,0.5f,0.1f,0.25f);
            // x 0.8 plus width 0.2 ends at 1.0, the right edge.
            deleteButton.SetLayoutParament(0.8f,0.5f,0.2f,0.25f);
            bottomLine.SetLayoutParament(0,0.75f,1,0.25f);

            foreach(var item in new ISHLayout[] { mainBoard, filterButton,deleteButton,bottomLine})
            {
                // Added in array order, so a later view draws over an earlier one where they
                // overlap. Each item must be an Android View or the cast throws.
                board.AddView((Android.Views.View)item);
            }
            return board;
        }

        protected override SHBoard getNewChineseInputBoard()
        {
            return new ChineseQwertyInputBoard(Context);
        }

        protected override IHasKeyInfo getNewInputButton()
        {
            return new ChineseQwertyInputButton(Context);
        }

        protected override SymbolLittleBoardEnterButton getNewSymbolLittleBoardEnterButton(Func<string[][]> boardContent)
        {
            return new SymbolLittleBoardEnterButtonForQwerty(boardContent,Context);
        }
    }
}
