/*
 * Builds the landscape Chinese keyboard. The key matrix is split into left and right boards, with
 * a number pad in a central column between them. It reuses the base class's bottom row and its
 * filter and delete buttons. It narrows the unit width to 1/11 and widens the space key's weight.
 * The filter and delete buttons are added last, so they draw over the outer edges of the key
 * boards.
 */
using System;
using Android.Content;
using Android.Views;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    public class HorizontalChineseBoardFactory : ChineseBoardFactory
    {
		public HorizontalChineseBoardFactory(Context context):base(context) { }

		protected override float getWidthUnitRate()
		{
			// About 0.091 of the width, so the filter and delete buttons are narrower than the
			// portrait 1/7.
			return 1f / 11;
        }

        protected override float[] getBottomLineLayoutParamentWeights()
        {
            // Space gets 6 of 10.8125 total weight, about 55% of the bottom row.
            return new float[] { 1.25f, 1f, 6f, 1f, 1.5625f };
        }

        public override Android.Views.View getBoard(PathView pathView)
        {
            ChineseBoard board = new ChineseBoard(Context);

            SHLayout central = new SHLayout(Context);
            SHBoard mainBoard1 = initMainBoard(KeyFactory.Instance.KeyMatrixLeft);
            SHBoard mainBoard2 = initMainBoard(KeyFactory.Instance.KeyMatrixRight);
            // The left board covers x 0 to about 0.363. The right board starts at about 0.636 and
            // ends at about 0.999, leaving the middle for the number column.
            mainBoard1.SetLayoutParament(0f, 0f, 0.3629764f, 1f);
            mainBoard2.SetLayoutParament(0.63611615f, 0f, 0.3629764f, 1f);
            // Gives each number-pad button the number-button background.
            Func<Context, SymbolButton> createButton = (c) => new SymbolButton(c) { BackgroundItem = ThemePictureItem.NUMBER_BUTTON_BACKGROUND };

            var numberPanel = SuiHanUIViewExtention.toGrid(NumberBoardInfo.Numbers, createButton, Context);

            var numberPlaceHolder1 = new SHView(Context);
            numberPlaceHolder1.Visibility = ViewStates.Invisible;
            numberPlaceHolder1.SetBackgroundColor(Android.Graphics.Color.Transparent);

            var numberPlaceHolder2 = new SHView(Context);
            numberPlaceHolder2.SetBackgroundColor(Android.Graphics.Color.Transparent);
            numberPlaceHolder2.Visibility = ViewStates.Invisible;

            var placeHolderWidth = 0.001814882f;
            // Two invisible placeholders of about 0.0009 each flank the pad. The three weights sum
            // to 0.2740472, the same as the central column's width.
            central.addSHLayoutLineByWeight(new ISHLayout[] { numberPlaceHolder1,numberPanel, numberPlaceHolder2 }, new float[] {placeHolderWidth/2,0.2722323f,placeHolderWidth/2});
            // The central column starts where the left board ends and stops at y 0.8, above the
            // bottom row.
            central.SetLayoutParament(0.3629764f, 0f, 0.2740472f, 0.8f);

            FilterLittleBoardEnterButton filterEnterButton = new FilterLittleBoardEnterButton(Context);
            filterEnterButton.SetLayoutParament(0f, 0.6f, getWidthUnitRate(), 0.2f);
            OperateButton deleteButton = this.getDeleteButton();
            deleteButton.SetLayoutParament(1f - getWidthUnitRate(), 0.6f, getWidthUnitRate(), 0.2f);

            SHLayout bottomLine = initBottomLine();
            bottomLine.SetLayoutParament(0f, 0.8f, 1f, 0.2f);

            mainBoard1.setPathView(pathView);
            mainBoard2.setPathView(pathView);

            board.AddView(mainBoard1);
            board.AddView(mainBoard2);
            board.AddView(central);
            board.AddView(bottomLine);
            board.AddView(filterEnterButton);
            board.AddView(deleteButton);
            return board;
        }
    }
}
