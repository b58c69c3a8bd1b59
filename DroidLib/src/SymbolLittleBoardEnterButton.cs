/*
 * A key that opens a symbol pop-up whose rows come from a delegate. The delegate is called again
 * on each check, so its result may change between openings. needReInitLittleBoard compares that
 * result with the cached copy to decide whether to rebuild. initLittleBoard refreshes the cache
 * and builds the board through SymbolLittleBoard.getBoard, and placement keys on the cached [1][1]
 * entry.
 */
using System;
using System.Threading.Tasks;
using FenroRa;
using FenroRa.@extension;
using FenroRa.theme.item;

namespace DroidLib
{
    public class SymbolLittleBoardEnterButton : LittleBoardEnterButton
    {
        private Func<string[][]> boardContent;
        private string[][]? bufferForContent;

        public SymbolLittleBoardEnterButton(Func<string[][]> boardContent, Android.Content.Context context) : base(context)
        {
            this.BackgroundItem = ThemePictureItem.SYMBOL_BUTTON_BACKGROUND;
            this.boardContent = boardContent;
        }

        /// <summary>
        /// The first call caches the contents and reports true. Later calls compare fresh contents
        /// element by element without updating the cache, which only initLittleBoard refreshes.
        /// </summary>
        protected override bool needReInitLittleBoard()
        {
            if (bufferForContent is null)
            {
                bufferForContent = boardContent.Invoke();
                return true;
            }
            else
            {
                string[][] tmp = boardContent.Invoke();
                return !bufferForContent.IsContentEqual(tmp!);
            }
        }

        /// <summary>
        /// The middle symbol of the lower row, the one the pop-up starts on, sits over this key.
        /// </summary>
        protected override void OnSetLittleBoardLayoutParament(ISHLayout layout)
            => placeLittleBoard(layout, view => view is SymbolLittleButton button && button.getContent().Equals(bufferForContent[1][1]));

        protected override Task<Android.Views.View> initLittleBoard()
        {
            // The cache is taken from the same call that builds the board, so the placement
            // predicate matches the board's actual contents.
            bufferForContent = boardContent.Invoke();
            return SymbolLittleBoard.getBoard(bufferForContent, base.Context);
        }
    }
}
