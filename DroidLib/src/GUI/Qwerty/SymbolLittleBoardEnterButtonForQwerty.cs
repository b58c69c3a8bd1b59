/*
 * Qwerty variant of the symbol little-board enter button that passes the board-content delegate
 * and context unchanged to the base class.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using FenroRa;
using System;

namespace DroidLib.GUI.Qwerty
{
    public class SymbolLittleBoardEnterButtonForQwerty : DroidLib.SymbolLittleBoardEnterButton
    {
        public SymbolLittleBoardEnterButtonForQwerty(Func<string[][]> boardContent, Context context) : base(boardContent, context)
        {
        }
    }
}
