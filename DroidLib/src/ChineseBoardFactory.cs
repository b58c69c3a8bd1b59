/*
 * Builds the Chinese keyboard view. The key grid fills the board, a bottom row of five buttons
 * takes the lowest 20%, and the filter and delete buttons sit at the left and right edges just
 * above that row. Positions are passed as left, top, width and height fractions. Virtual hooks let
 * subclasses change the unit width, the bottom-row weights, and the board and button types.
 * initMainBoard then builds the grid through those hooks.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
	public class ChineseBoardFactory
	{
        private Context context;

        public Context Context { get => context; set => context = value; }

        public ChineseBoardFactory(Context context)
        {
            this.context = context;
        }
        virtual public View getBoard(PathView pathView)
        {

            // Views added later are drawn above earlier ones, so the filter and delete buttons
            // appear over the full-size key grid.
            ChineseBoard board = new ChineseBoard(context);

            var mainBoard = initMainBoard(KeyFactory.Instance.KeyMatrix);
            mainBoard.SetLayoutParament(0f, 0f, 1f, 1f);
            mainBoard.setPathView(pathView);

            SHLayout bottomLine = initBottomLine();
            bottomLine.SetLayoutParament(0f, 0.8f, 1f, 0.2f);

            FilterLittleBoardEnterButton filterEnterButton = new FilterLittleBoardEnterButton(context);
            // With the default unit of 1/7 (about 0.143), the filter button spans x 0 to 0.143.
            // The delete button starts at 1 - 1/7, about 0.857, and both cover y 0.6 to 0.8.
            filterEnterButton.SetLayoutParament(0f, 0.6f, getWidthUnitRate(), 0.2f);
            OperateButton deleteButton = this.getDeleteButton();
            deleteButton.SetLayoutParament(1f - getWidthUnitRate(), 0.6f, getWidthUnitRate(), 0.2f);

            board.AddView(mainBoard);
            board.AddView(bottomLine);
            board.AddView(filterEnterButton);
            board.AddView(deleteButton);
            return board;

        }

        protected OperateButton getDeleteButton()
        {
            OperateButton button = new ButtonFactory().getDeleteButton(context);

            button.IsExtenHitRect = true;
            return button;
        }

        virtual protected float getWidthUnitRate()
        {
            return 1.0f / 7;
        }

        virtual protected float getHeightUnitRate()
        {
            return 0.25f;
        }

        protected SHLayout initBottomLine()
        {
            var bottomLine = new SHLayout(context);

            var leftButton = this.getNumberButton();

            // The lambda defers reading LittleBoardSet.BOARD1 until the button invokes it, rather
            // than capturing the content now.
            var douhao = getNewSymbolLittleBoardEnterButton(() => LittleBoardSet.BOARD1);
            douhao.Text = "，";
            var center = new ButtonFactory().getSpaceButton(context);

            var juhao = getNewSymbolLittleBoardEnterButton(() => LittleBoardSet.BOARD2);
            juhao.Text = "。";
            var enter = this.getEnterButton();

            // The five buttons are number, comma, space, full stop and enter. They get the weights
            // in matching order, so the two arrays must have the same length.
            bottomLine.addSHLayoutLineByWeight(new ISHLayout[] { leftButton, douhao, center, juhao, enter }, getBottomLineLayoutParamentWeights());
            return bottomLine;
        }

        virtual protected float[] getBottomLineLayoutParamentWeights()
        {
            // The weights sum to 7.8125, so the space key gets 3/7.8125, about 38% of the row
            // width.
            return new float[] { 1.25f, 1f, 3f, 1f, 1.5625f };
        }

        virtual protected SymbolLittleBoardEnterButton getNewSymbolLittleBoardEnterButton(Func<string[][]> boardContent)
        {
            return new SymbolLittleBoardEnterButton(boardContent, context);
        }

        protected OperateButton getEnterButton()
        {
            return new ButtonFactory().getEnterButton(context);
        }


        protected SHButton getNumberButton()
        {
            return new ButtonFactory().getNumberButton(context);
        }

        protected SHBoard initMainBoard(IKeyInfo[][] keyMatrix)
        {

            var mainBoard = getNewChineseInputBoard();

            // Builds a jagged array with the same shape as keyMatrix. Each cell holds a button
            // from the getNewInputButton hook, bound to its key. The cast to ISHLayout requires
            // the hook's result to implement that interface; otherwise it throws
            // InvalidCastException.
            var keyInputButtonArray = new ISHLayout[keyMatrix.Length][];
            for (int i = 0; i < keyMatrix.Length; i++)
            {

                keyInputButtonArray[i] = new ISHLayout[keyMatrix[i].Length];
                for (int j = 0; j < keyMatrix[i].Length; j++)
                {
                    var key = keyMatrix[i][j];

                    var button = getNewInputButton();
                    button.setIKeyInfo(key);
                    keyInputButtonArray[i][j] = (ISHLayout)button;
                }
            }
            mainBoard.addSHLayoutMatrixAverage(keyInputButtonArray);
            return mainBoard;
        }

        /// <summary>
        /// Overridden by the 12-key factory so that initMainBoard yields its own board type.
        /// </summary>
        protected virtual SHBoard getNewChineseInputBoard()
        {
            return new ChineseInputBoard(context);
        }

        protected virtual IHasKeyInfo getNewInputButton()
        {
            return new ChineseInputButton(context);
        }
    }
}
