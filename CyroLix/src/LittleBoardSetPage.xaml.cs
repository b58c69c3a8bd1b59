/*
 * Sets up the custom symbol keyboard settings page by giving each of its three board controls a
 * storage key and its default symbols.
 */
using FenroRa;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LittleBoardSetPage : ContentPage
    {
        public LittleBoardSetPage()
        {
            InitializeComponent();
            this.Title = "自定义符号键盘";

            try
            {
                leftBoard.setBoardSetKey("，", "LITTLE_BORAD_SET_KEY_LEFT", LittleBoardSet.BOARD1);
                rightBoard.setBoardSetKey("。", "LITTLE_BORAD_SET_KEY_RIGHT", LittleBoardSet.BOARD2);
                symbolBoardFor12Key.setBoardSetKey("SYMBOL_BOARD_SET_FOR_12KEY", LittleBoardSet.GetSymbolsFor12Key());
            }
            catch (System.Exception e)
            {
                // A failure is reported instead of thrown, so the page still opens with whichever
                // boards were configured before the error.
                ErrorReporter.Report(e);
            }
            
        }
    }
}
