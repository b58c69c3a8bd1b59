using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using FenroRa;
using FenroRa.theme.item;
using Xunit;

namespace BraraNo.Tests.Core
{
    /// <summary>
    /// The platform side of the keyboard for the tests: an editor's text, the candidates shown and
    /// whether the association board is up; every other UI call does nothing.
    /// </summary>
    class RecordingCoreHandler : BaseCoreHandler
    {
        public readonly StringBuilder Text = new StringBuilder();
        public bool IsAssociateShown;
        readonly BlockingCollection<List<WordStructure>> shown = new BlockingCollection<List<WordStructure>>();

        void Show(List<WordStructure> words)
        {
            shown.Add(words);
        }

        /// <summary>
        /// The first candidates shown from now on that hold the word; lookups run on other threads
        /// and a key's lookup may show before the next key's. Without it, the last list shown.
        /// </summary>
        public List<WordStructure> NextWords(string word)
        {
            List<WordStructure> words = null;
            while (shown.TryTake(out var next, TimeSpan.FromSeconds(10)))
            {
                words = next;
                if (words.Exists(w => w.getWord() == word))
                    break;
            }
            Assert.NotNull(words);
            return words;
        }

        public override void dismissKeyboard() { }
        public override void inputDelete() => inputDelete(1);
        public override void inputEnter() { }
        public override void inputSpace() { }
        public override void inputText(string content) => Text.Append(content);
        public override void nextKeyBoard() { }
        public override void openNumberKeyBoard() { }
        public override void showChineseBoard() { }
        public override void showPinyin(CurrentPinYinInfo pinyins) { }
        public override void showSomeWord(List<WordStructure> words) => Show(words);
        public override void showAllWord(List<WordStructure> words) => Show(words);
        public override void showSymbolBoard() { }
        public override void showFunctionBoard() => IsAssociateShown = false;
        public override void showAsk(WordStructure word) { }
        public override void showEmotionBoard() { }
        public override void showEmojiBoard() { }
        public override void showDebugMessage(string str) { }
        public override void showPigeonholeView(string s) { }
        public override bool isShowingAllWord() => default;
        public override void showMessage(string str) { }
        public override void showDialogMessage(string str, Action action) { }
        public override void dismissMessage() { }
        public override void refreshBoard(List<WordStructure> list) { }
        public override void refreshBoardHeight(int height) { }
        public override void refreshBoardLeft(int left) { }
        public override void refreshBoardRight(int right) { }
        public override void refreshBoardDown(int down) { }
        public override void refreshPinyinViewHeight(int para) { }
        public override void refreshFontSize(int size) { }
        public override void refreshCandidateFontSize(int size) { }
        public override void refreshKeyBoardLeftRightAndDown(int left, int right, int down) { }
        public override void BoardRequstLayout() { }
        public override void showSetBoard() { }
        public override void adjustTextPosition(int offset) { }
        public override void onShowKeyboard() { }
        public override void showInputSatistic() { }
        public override void showEnglishBoard(bool isBuffer) { }
        public override IAppSet getAppSet() => AppSet.Instance;
        public override void showChineseAssociateBoard() => IsAssociateShown = true;
        public override void onDismissKeyboard() { }
        public override void refreshBrushSize(int size) { }
        public override void refreshTouchPointIconSize(int size) { }
        public override long getCurrentThreadID() => Environment.CurrentManagedThreadId;
        public override void beginAuto(Action a, long start, long dultime) { }
        public override void stopAuto() { }
        public override bool isProtrait() => default;
        public override int getScreenWidth() => default;
        public override int getScreenHeight() => default;
        public override int getKeyboardHeight() => default;
        public override int getKeyboardOriginHeight() => default;
        public override int getKeyboardWidth() => default;
        public override void showCommonContentBoard() { }
        public override void showImage(ThemePictureItem item) { }
        public override void dismissImage() { }
        public override string getTextBeforeCursor() => Text.ToString();
        public override void inputDelete(int num) => Text.Length = Math.Max(0, Text.Length - num);
        public override bool isShowingChineseBoard() => default;
        public override bool isShowingEnglishBoard() => default;
        public override bool isShowingFunctionBoard() => default;
        public override bool inputFirstWord() => default;
        public override bool isShowingCandidateBoard() => default;
        public override void runOnMainThread(Action action) => action();
        public override void selectAll() { }
        public override void cut() { }
        public override void paste() { }
        public override void copy() { }
        public override void select() { }
    }
}
