/*
 * Builds the 12-key Chinese keyboard. It reuses initMainBoard with the 12-key matrix and overrides
 * the hooks so the board and buttons are the 12-key types. A scrolling symbol column occupies the
 * left fifth above the number button. Space fills the middle three fifths of the bottom row. The
 * right fifth is split into thirds for delete, filter and enter.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using DroidLib.GUI._12key;
using FenroRa;
using FenroRa._12key;

namespace DroidLib
{
    public class ChineseBoardFactoryFor12Key : ChineseBoardFactory
    {
		public ChineseBoardFactoryFor12Key(Context context):base(context) { }
		public override View getBoard(PathView pathView)
		{
            Chinese12KeyBoard board = new Chinese12KeyBoard(Context);

            var mainBoard = initMainBoard(KeyFactoryFor12Key.Instance.KeyMatrix);
            mainBoard.setPathView(pathView);
            var cardButtonsGrid = SuiHanUIViewExtention.toScrollGrid<SymbolButton>(LittleBoardSet.GetSymbolsFor12Key(), Context);

            var numberButton = getNumberButton();

            var deleteButton = getDeleteButton();
            var space = new ButtonFactory().getSpaceButton(Context);
            var filterEnterButton = new FilterLittleBoardEnterButtonFor12Key(Context);

            var enterButton = getEnterButton();

            // The symbol column is 1/5 wide and 0.8 tall. The number button then starts at y 0.8
            // and fills the remaining 0.2.
            cardButtonsGrid.SetLayoutParament(0f, 0, 1.0f / 5, 0.8f);
            numberButton.SetLayoutParament(0f, 0.8f, 1.0f / 5, 1.0f / 5);
            // The right column starts at x 0.8, and each of its three buttons is 1/3 tall: delete
            // at 0, filter at 1/3, enter at 2/3.
            deleteButton.SetLayoutParament(0.8f, 0, 1.0f/5, 1.0f / 3);
            space.SetLayoutParament(1.0f/5, 0.8f, 3.0f/5, 1.0f / 5);
            filterEnterButton.SetLayoutParament(0.8f, 1.0f / 3, 1.0f / 5, 1.0f / 3);
            enterButton.SetLayoutParament(0.8f, 2.0f / 3, 1.0f/5, 1.0f/3);

            // The key board is added first, so the other controls are drawn above it.
            foreach (var button in new View[] { mainBoard,cardButtonsGrid,numberButton, deleteButton, space, filterEnterButton, enterButton, })
			{
				board.AddView(button);
            }

            return board;

        }

        protected override IHasKeyInfo getNewInputButton()
        {
            return new Chinese12KeyInputButton(Context);
        }

        protected override SHBoard getNewChineseInputBoard()
        {
            return new Chinese12KeyInputBoard(Context);
        }
    }
}
