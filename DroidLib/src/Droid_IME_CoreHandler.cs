/*
 * Builds the keyboard's view tree and carries out the engine's show, edit and size requests on
 * Android. The constructor adds the pinyin bar, the board area and the trail view to the hold
 * view, then shows the function board, whose bar setBar slots in at child index 1. setBoard swaps
 * the board area's single child, and setOverlay keeps at most one view appended last. The Chinese
 * and English boards are cached and reused until a theme change, a rotation or a font size change
 * nulls them, so the next show builds them anew. Sizes come from settings per orientation and feed
 * HoldView's measure and layout.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.InputMethodServices;
using Android.Views;
using Android.Views.InputMethods;
using DroidLib.GUI.ChineseBoardModel;
using DroidLibX.NativeAbout;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    /// <summary>
    /// The keyboard's platform core handler on Android. It builds the hold view (the pinyin bar,
    /// the bar of the function board, candidates or "close more", and the current board below, with
    /// the swipe trail and the message, ask and image views over it), shows and switches the
    /// boards, and writes into the text box the keyboard types into.
    /// </summary>
    public class Droid_IME_CoreHandler : BaseCoreHandler, IThemeEnble
    {
        /// <summary>
        /// Used to create views and read resources, and, when it is an InputMethodService, to reach
        /// the text box and hide or switch the keyboard.
        /// </summary>
        private readonly Context context;
        private readonly HoldView holdView;
        private readonly PinyinBoard pinyinBoard;
        private readonly PathView pathView;
        private readonly SHLayout boardArea;
        private FunctionBoard functionBoard;
        private CandidateBoard candidateBoard;
        private CloseMoreBoard closeMoreBoard;
        private CandidateTableBoard candidateTable;
        /// <summary>
        /// bar is the view in the bar slot, board is what setBoard last placed, chineseBoard and
        /// englishBoard are the cached boards, and overlay is the single message, ask or image
        /// view.
        /// </summary>
        private View bar, board, chineseBoard, englishBoard, overlay;
        /// <summary>
        /// The type of the factory that built the cached Chinese board; factories are new instances
        /// on each call, so their types are compared.
        /// </summary>
        private Type chineseFactory;
        /// <summary>
        /// boardHeight and the margins are in pixels; pinyinViewHeight is in dp and is converted
        /// when pinyinHeight is computed.
        /// </summary>
        private int boardHeight, boardLeft, boardRight, boardDown, pinyinViewHeight;
        /// <summary>
        /// The token source of the repeat loop beginAuto started last, cancelled by stopAuto.
        /// </summary>
        private CancellationTokenSource auto;

        public Theme_Droid Theme { get; private set; }

        public Droid_IME_CoreHandler(Context context)
        {
            this.context = context;
            holdView = new HoldView(this);
            // setTheme runs synchronously up to its await, so Theme is set before any board is
            // built; the background colour may arrive after the constructor returns.
            setTheme(Theme_Droid.GetTheme());
            readSizes();
            pinyinBoard = new PinyinBoard(context);
            boardArea = new SHLayout(context);
            pathView = new PathView(context);
            // Child order is drawing order: pinyin bar, board area, then the trail view, so the
            // trail is drawn over the board.
            holdView.AddView(pinyinBoard);
            holdView.AddView(boardArea);
            holdView.AddView(pathView);
            showFunctionBoard();
        }

        public View getHoldView() => holdView;

        /// <summary>
        /// Null when the context is not an InputMethodService or no connection is current; every
        /// text method goes through ?. and then does nothing.
        /// </summary>
        private IInputConnection Connection => (context as InputMethodService)?.CurrentInputConnection;

        private void readSizes()
        {
            var set = AppSet.Instance;
            // In landscape every size key gets the "_H" suffix, so each orientation keeps its own
            // height and margins.
            string suffix = isProtrait() ? "" : "_H";
            boardHeight = set.getInt(ParameterPool.KeyBoardHeight + suffix);
            // The set board's height stepper starts from the stored height.
            if (boardHeight == 0)
                set.save(ParameterPool.KeyBoardHeight + suffix, boardHeight = getKeyboardOriginHeight());
            // OnLayout insets the board by the left and right margins and adds boardDown as empty
            // height below it.
            boardLeft = set.getInt(ParameterPool.KeyBoardLeft + suffix);
            boardRight = set.getInt(ParameterPool.KeyBoardRight + suffix);
            boardDown = set.getInt(ParameterPool.KeyBoardDown + suffix);
            pinyinViewHeight = set.getInt(ParameterPool.PinyinViewHeight);
        }

        // ---- the views ----

        private void setBar(View view)
        {
            // Returning here keeps the same bar from being removed and added again.
            if (bar == view)
                return;
            if (bar != null)
                holdView.RemoveView(bar);
            bar = view;
            // Index 1 puts the bar right after the pinyin bar and ahead of the board area, the
            // trail and any overlay.
            holdView.AddView(view, 1);
        }

        /// <summary>
        /// Puts view on the board area; a board that is not kept for showing again is told it
        /// leaves.
        /// </summary>
        private void setBoard(View view)
        {
            if (board == view)
                return;
            // Also clears a candidate table that showAllWord put here.
            boardArea.RemoveAllViews();
            // The cached Chinese and English boards are shown again later, so only boards built
            // per call are told they leave.
            if (board != null && board != chineseBoard && board != englishBoard)
                (board as IOnViewBeRemoved)?.OnBeRemoved();
            board = view;
            boardArea.AddView(view);
        }

        private void setOverlay(View view)
        {
            // Showing an overlay first removes the old one; null only removes.
            if (overlay != null)
                holdView.RemoveView(overlay);
            overlay = view;
            if (view != null)
                holdView.AddView(view);
        }

        public void showFunctionBoard(bool isBuffer)
        {
            // isBuffer false forces a new function board, as refreshTheme uses after a theme
            // change.
            if (functionBoard == null || !isBuffer)
            {
                functionBoard = new FunctionBoard(context);
                functionBoard.init();
            }
            setBar(functionBoard);
            // Showing the function board also clears the pinyin bar.
            showPinyin(CurrentPinYinInfo.Null);
            restoreBoard();
        }

        public override void showFunctionBoard() => showFunctionBoard(true);

        public override void showPinyin(CurrentPinYinInfo pinyins)
        {
            // A Null info is turned into an empty list with index -1, so the pinyin board always
            // gets a list.
            if (pinyins.Pinyins == null)
                pinyins = new CurrentPinYinInfo { Pinyins = new List<IPinyinOrBiHua>(), Index = -1 };
            pinyinBoard.setPinyins(pinyins);
        }

        public override void showSomeWord(List<WordStructure> words)
        {
            // Built once and reused for every later candidate list.
            candidateBoard ??= new CandidateBoard(context, true);
            candidateBoard.setWord(words);
            setBar(candidateBoard);
            restoreBoard();
        }

        public override void showAllWord(List<WordStructure> words)
        {
            candidateTable ??= new CandidateTableBoard(context);
            closeMoreBoard ??= new CloseMoreBoard(context);
            candidateTable.setWords(words);
            // The table goes straight into the board area without setBoard, so board still names
            // the hidden board and restoreBoard can put it back.
            setBar(closeMoreBoard);
            boardArea.RemoveAllViews();
            boardArea.AddView(candidateTable);
        }

        /// <summary>
        /// Leaves the table of all candidates for the current board.
        /// </summary>
        private void restoreBoard()
        {
            // Nothing to do unless the table is what the board area holds.
            if (isShowingAllWord() && board != null)
            {
                boardArea.RemoveAllViews();
                boardArea.AddView(board);
            }
        }

        public override bool isShowingAllWord() => candidateTable != null && candidateTable.Parent == boardArea;

        public override bool isShowingFunctionBoard() => bar == functionBoard;

        public override bool isShowingCandidateBoard() => bar == candidateBoard;

        public override bool isShowingChineseBoard() => board != null && board == chineseBoard;

        public override bool isShowingEnglishBoard() => board != null && board == englishBoard;

        /// <summary>
        /// Short-circuits to false without touching the candidate board when another bar is shown.
        /// </summary>
        public override bool inputFirstWord() => isShowingCandidateBoard() && candidateBoard.inputFirstWord();

        public override void refreshBoard(List<WordStructure> list)
        {
            // The table, if any, is searched for in the current board's view tree; with none found
            // the words are dropped.
            var table = findTable(board);
            table?.setWords(list);
        }

        /// <summary>
        /// Depth first, returning the first table found; null when the tree holds none.
        /// </summary>
        private static CandidateTableBoard findTable(View view)
        {
            if (view is CandidateTableBoard table)
                return table;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                {
                    var found = findTable(group.GetChildAt(i));
                    if (found != null)
                        return found;
                }
            return null;
        }

        /// <summary>
        /// The Chinese board of the input model the settings choose (12-key, kept with the
        /// keyboard's own settings; qwerty; else the 26-key board, where the horizontal board is
        /// on, in landscape or always, the model HORIZONTAL_BOARD_MODEL names), which the engine
        /// is told to follow.
        /// </summary>
        public void showChineseBoard(bool isBuffer)
        {
            var set = AppSet.Instance;
            CrossIMECoreHandler.InputModel model;
            ChineseBoardFactory factory;
            // The 12-key setting is read from IMESet and wins over qwerty, which wins over the
            // 26-key boards.
            if (IMESet.Instance.getBoolean(ParameterPool.IS_USING_12KEY))
            {
                model = CrossIMECoreHandler.InputModel.BraraNo_12Key;
                factory = new ChineseBoardFactoryFor12Key(context);
            }
            else if (set.getBoolean(ParameterPool.IS_USE_QWERTY_MODE))
            {
                model = CrossIMECoreHandler.InputModel.BraraNo_Qwerty;
                factory = new ChineseBoardFactoryForQwerty(context);
            }
            else
            {
                model = CrossIMECoreHandler.InputModel.BraraNo_26Key;
                // For example, in portrait with the always setting off, the plain
                // ChineseBoardFactory is used even with the horizontal mode on.
                bool horizontal = set.getBoolean(ParameterPool.IS_USE_HORIZONTAL_MODE) && (!isProtrait() || set.getBoolean(ParameterPool.IS_ALWAY_HORIZONTAL_MODE));
                // Any stored model value other than right or left hand gives
                // HorizontalChineseBoardFactory.
                factory = !horizontal ? new ChineseBoardFactory(context) : set.getInt(ParameterPool.HORIZONTAL_BOARD_MODEL) switch
                {
                    ParameterPool.HorizontalBoardRightHand => new HorizontalRightHandChineseBoardFactory(context),
                    ParameterPool.HorizontalBoardLeftHand => new HorizontalLeftHandChineseBoardFactory(context),
                    _ => new HorizontalChineseBoardFactory(context),
                };
            }
            // The engine is told the model even when the cached board is reused.
            CrossIMECoreHandler.Instance?.setChineseInputModel(model);
            // Rebuilt when there is none, when isBuffer is false, or when the settings now pick a
            // different factory type.
            if (chineseBoard == null || !isBuffer || chineseFactory != factory.GetType())
            {
                var old = chineseBoard;
                chineseFactory = factory.GetType();
                chineseBoard = factory.getBoard(pathView);
                // Clearing board keeps setBoard from returning early and from telling the old
                // board it leaves a second time; it is told once, just below.
                if (board == old)
                    board = null;
                (old as IOnViewBeRemoved)?.OnBeRemoved();
            }
            // Returns at once when the cached board is already the one shown.
            setBoard(chineseBoard);
        }

        public override void showChineseBoard() => showChineseBoard(true);

        /// <summary>
        /// The Chinese board, with the words that follow what was just typed as candidates.
        /// </summary>
        public override void showChineseAssociateBoard()
        {
            showChineseBoard(true);
            // The task is not awaited; the associate words are looked up from the text before the
            // cursor.
            _ = CrossIMECoreHandler.Instance?.showSomeAssociateWord(getTextBeforeCursor());
        }

        public override void showEnglishBoard(bool isBuffer)
        {
            if (englishBoard == null || !isBuffer)
            {
                // The same rebuild pattern as the Chinese board, without a factory check.
                var old = englishBoard;
                englishBoard = new EnglishBoard(context);
                if (board == old)
                    board = null;
                (old as IOnViewBeRemoved)?.OnBeRemoved();
            }
            setBoard(englishBoard);
        }

        /// <summary>
        /// These boards are built anew on each call, so setBoard tells them when they are replaced.
        /// </summary>
        public override void openNumberKeyBoard() => setBoard(new NumberBoardFactory().getBoard(context));

        public override void showSymbolBoard() => setBoard(new SymbolsBoard(context));

        public override void showEmotionBoard() => setBoard(new EmotionBoard(context));

        public override void showCommonContentBoard() => setBoard(new CommonContentBoard(context));

        public override void showEmojiBoard() => setBoard(new EmojiBoard(context));

        public override void showSetBoard() => setBoard(new SetBoard(context));

        public override void showInputSatistic() => setBoard(new InputStatisticChartBoard(context));

        public void showClipBoard() => setBoard(new ClipBoard(context));

        public void showCursorOperateBoard() => setBoard(new CursorOperateBoard(context));

        public override void showAsk(WordStructure word) => setOverlay(new AskView(context, word));

        public override void showMessage(string str) => setOverlay(new MessageView(context, str));

        public override void showDialogMessage(string str, Action action) => setOverlay(new MessageView(context, str, action));

        public override void dismissMessage() => setOverlay(null);

        /// <summary>
        /// The engine is asked to show the common content board.
        /// </summary>
        public override void showPigeonholeView(string s) => CrossIMECoreHandler.Instance?.showCommonContentBoard();

        /// <summary>
        /// The image is shown as an overlay: a button carrying the theme picture as its icon.
        /// </summary>
        public override void showImage(ThemePictureItem item) => setOverlay(new SHButton(context) { IconItem = item });

        public override void dismissImage() => setOverlay(null);

        /// <summary>
        /// The message is written under this class's name.
        /// </summary>
        public override void showDebugMessage(string str) => SHDebug.Instance?.write(nameof(Droid_IME_CoreHandler), str);

        // ---- the theme ----

        public void setTheme(IThemePath theme) => setTheme(new Theme_Droid(theme));

        /// <summary>
        /// Errors from reading the colour are reported here, since no caller can await an async
        /// void method.
        /// </summary>
        private async void setTheme(Theme_Droid theme)
        {
            Theme = theme;
            (context as IThemEnble_Droid)?.setTheme(theme);
            // Boards on screen stay until replaced; the next Chinese or English show builds them
            // in the new theme.
            chineseBoard = null;
            englishBoard = null;
            try
            {
                holdView.SetBackgroundColor(await theme.getThemeItem(ThemeColorItem.BACKGROUD_COLOR));
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Takes up the theme the settings name now and builds the boards anew in it.
        /// </summary>
        public async Task refreshTheme()
        {
            // Theme holds the new theme when this call returns, so the font reload below acts on
            // it.
            setTheme(Theme_Droid.GetTheme());
            await Theme.reloadFoneFilePath();
            // The pinyin and candidates the engine holds stay; the function board is built anew.
            if (isShowingFunctionBoard())
                showFunctionBoard(false);
            else
                functionBoard = null;
            // The cached boards were nulled by setTheme, so showing the engine's current board
            // again would build a Chinese or English board anew.
            CrossIMECoreHandler.Instance?.showBoard(CrossIMECoreHandler.Instance.CurrentBoard);
        }

        public void invalidateThemeItem(ThemeItem item) => Theme.invalidate(item);

        // ---- the text box ----

        public override void inputText(string content) => Connection?.CommitText(content, 1);

        /// <summary>
        /// Sent as a key event, so the app handles the delete as it would a hardware key.
        /// </summary>
        public override void inputDelete() => inputCode(Keycode.Del);

        /// <summary>
        /// Deletes num characters before the cursor and none after it.
        /// </summary>
        public override void inputDelete(int num) => Connection?.DeleteSurroundingText(num, 0);

        public override void inputEnter() => inputCode(Keycode.Enter);

        public override void inputSpace() => inputText(" ");

        /// <summary>
        /// At most 1024 characters before the cursor; an empty string when there is no connection
        /// or the call gives null.
        /// </summary>
        public override string getTextBeforeCursor() => Connection?.GetTextBeforeCursor(1024, 0) ?? "";

        public void inputCode(Keycode code)
        {
            // A down followed by an up makes one full key press.
            pressDownKey(code);
            pressUpKey(code);
        }

        public void pressDownKey(Keycode code) => Connection?.SendKeyEvent(new KeyEvent(KeyEventActions.Down, code));

        public void pressUpKey(Keycode code) => Connection?.SendKeyEvent(new KeyEvent(KeyEventActions.Up, code));

        public override void adjustTextPosition(int offset)
        {
            var text = Connection?.GetExtractedText(new ExtractedTextRequest(), 0);
            if (text == null)
                return;
            // For example, with the cursor at 3 in "hello", offset -5 gives -2, clamped to 0, and
            // offset +10 gives 13, clamped to 5.
            int cursor = Math.Clamp(text.SelectionEnd + offset, 0, text.Text.Length);
            // Equal start and end collapse any selection to a cursor.
            Connection.SetSelection(cursor, cursor);
        }

        public void cursorGotoStart() => Connection?.SetSelection(0, 0);

        public void cursorGotoEnd()
        {
            var text = Connection?.GetExtractedText(new ExtractedTextRequest(), 0);
            if (text != null)
                Connection.SetSelection(text.Text.Length, text.Text.Length);
        }

        public override void selectAll() => Connection?.PerformContextMenuAction(Android.Resource.Id.SelectAll);

        public override void cut() => Connection?.PerformContextMenuAction(Android.Resource.Id.Cut);

        public override void copy() => Connection?.PerformContextMenuAction(Android.Resource.Id.Copy);

        public override void paste() => Connection?.PerformContextMenuAction(Android.Resource.Id.Paste);

        /// <summary>
        /// Only the down event is sent here; no matching up follows in this method.
        /// </summary>
        public override void select() => pressDownKey(Keycode.ShiftLeft);

        // ---- the keyboard ----

        public override void dismissKeyboard() => (context as InputMethodService)?.RequestHideSelf(0);

        public override void nextKeyBoard()
        {
            // The picker is shown only when switching to the next input method returns false.
            if (context is InputMethodService service && !service.SwitchToNextInputMethod(false))
                (context.GetSystemService(Context.InputMethodService) as InputMethodManager)?.ShowInputMethodPicker();
        }

        public override void onShowKeyboard()
        {
            // Dark mode is checked first, so a theme it picks is seen by the comparison below.
            checkDarkMode(DeviceDisplay.IsDarkMode(context));
            // The refresh task is not awaited; showing continues while the theme loads.
            if (Theme_Droid.GetTheme() != Theme)
                _ = refreshTheme();
        }

        public override void onDismissKeyboard()
        {
            dismissMessage();
            // Stops any repeating action so it does not keep firing while the keyboard is hidden.
            stopAuto();
            // The engine drops its input as the keyboard hides; the keyboard shows again without it.
            CrossIMECoreHandler.Instance?.showFunctionBoard();
        }

        public override void OnRotate()
        {
            // Sizes are read again under the new orientation's keys, and the cached boards are
            // dropped so they are built for the new size.
            readSizes();
            chineseBoard = null;
            englishBoard = null;
            CrossIMECoreHandler.Instance?.showCurrentBoard();
            holdView.RequestLayout();
        }

        public override IAppSet getAppSet() => AppSet.Instance;

        public override long getCurrentThreadID() => Environment.CurrentManagedThreadId;

        public override void runOnMainThread(Action action) => MainHandler.Instance.Post(action);

        /// <summary>
        /// start and dultime are in milliseconds; the previous loop is cancelled first, so at most
        /// one loop keeps running.
        /// </summary>
        public override void beginAuto(Action a, long start, long dultime)
        {
            stopAuto();
            var token = (auto = new CancellationTokenSource()).Token;
            Task.Run(async () =>
            {
                await Task.Delay((int)start);
                // Cancellation is checked before each run, so a cancel during either delay ends
                // the loop without another run. For example, start 500 and dultime 100 run the
                // action at about 500 ms, 600 ms, 700 ms, and so on.
                while (!token.IsCancellationRequested)
                {
                    runOnMainThread(a);
                    await Task.Delay((int)dultime);
                }
            });
        }

        public override void stopAuto() => auto?.Cancel();

        // ---- sizes ----

        public override bool isProtrait() => context.Resources.Configuration.Orientation != Android.Content.Res.Orientation.Landscape;

        public override int getScreenWidth() => context.Resources.DisplayMetrics.WidthPixels;

        public override int getScreenHeight() => context.Resources.DisplayMetrics.HeightPixels;

        /// <summary>
        /// Two thirds of the screen's shorter side, unless the settings hold a height.
        /// </summary>
        public override int getKeyboardOriginHeight() => Math.Min(getScreenWidth(), getScreenHeight()) * 2 / 3;

        /// <summary>
        /// A stored height of zero or less falls back to the computed height.
        /// </summary>
        public override int getKeyboardHeight() => boardHeight > 0 ? boardHeight : getKeyboardOriginHeight();

        /// <summary>
        /// For example, a 1080-pixel screen with 40-pixel side margins gives 1000.
        /// </summary>
        public override int getKeyboardWidth() => getScreenWidth() - boardLeft - boardRight;

        /// <summary>
        /// One fifth of the keyboard height, for example 144 for a 720-pixel keyboard.
        /// </summary>
        private int barHeight => getKeyboardHeight() / 5;

        /// <summary>
        /// A share of the keyboard height plus the dp adjustment in pixels, kept at zero or more
        /// when the adjustment is negative.
        /// </summary>
        private int pinyinHeight => Math.Max(0, (int)(getKeyboardHeight() * ParameterPool.KeyboardPinyinViewRate) + SHTextSize.convertDpToPx(context, pinyinViewHeight));

        public override void refreshBoardHeight(int height) { boardHeight = height; BoardRequstLayout(); }

        public override void refreshBoardLeft(int left) { boardLeft = left; BoardRequstLayout(); }

        public override void refreshBoardRight(int right) { boardRight = right; BoardRequstLayout(); }

        public override void refreshBoardDown(int down) { boardDown = down; BoardRequstLayout(); }

        public override void refreshKeyBoardLeftRightAndDown(int left, int right, int down)
        {
            boardLeft = left;
            boardRight = right;
            boardDown = down;
            BoardRequstLayout();
        }

        public override void refreshPinyinViewHeight(int para) { pinyinViewHeight = para; BoardRequstLayout(); }

        /// <summary>
        /// No layout is requested; the new size shows when the next Chinese or English board is
        /// built.
        /// </summary>
        public override void refreshFontSize(int size) { SHTextSize.FontSizeStep = size; chineseBoard = englishBoard = null; }

        public override void refreshCandidateFontSize(int size) => SHTextSize.CandidateFontSizeStep = size;

        /// <summary>
        /// Only the trail view draws with this size, so only it is redrawn.
        /// </summary>
        public override void refreshBrushSize(int size) => pathView.Invalidate();

        public override void refreshTouchPointIconSize(int size) => pathView.Invalidate();

        public override void BoardRequstLayout() => holdView.RequestLayout();

        /// <summary>
        /// The keyboard from top to bottom: the pinyin bar, the bar, the board between its margins,
        /// the bottom margin; the swipe trail over all, the message, ask and image views over the
        /// board.
        /// </summary>
        private class HoldView : ViewGroup
        {
            private readonly Droid_IME_CoreHandler handler;

            public HoldView(Droid_IME_CoreHandler handler) : base(handler.context)
            {
                this.handler = handler;
            }

            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                // Height is the sum of the rows, for example pinyin 60, bar 144, board 720 and
                // bottom margin 20 give 944.
                var h = handler;
                SetMeasuredDimension(GetDefaultSize(h.getScreenWidth(), widthMeasureSpec),
                    h.pinyinHeight + h.barHeight + h.getKeyboardHeight() + h.boardDown);
            }

            protected override void OnLayout(bool changed, int l, int t, int r, int b)
            {
                var h = handler;
                // Each row starts where the one above ends: the bar below the pinyin bar, the
                // board below the bar.
                int w = r - l, barTop = h.pinyinHeight, boardTop = barTop + h.barHeight, boardBottom = boardTop + h.getKeyboardHeight();
                for (int i = 0; i < ChildCount; i++)
                {
                    var child = GetChildAt(i);
                    // Children are placed by identity; the board area and any overlay get the
                    // board rectangle inside the side margins, and the trail view covers the whole
                    // hold view.
                    if (child == h.pinyinBoard)
                        place(child, 0, 0, w, barTop);
                    else if (child == h.bar)
                        place(child, 0, barTop, w, boardTop);
                    else if (child == h.pathView)
                        place(child, 0, 0, w, b - t);
                    else
                        place(child, h.boardLeft, boardTop, w - h.boardRight, boardBottom);
                }
            }

            private static void place(View child, int left, int top, int right, int bottom)
            {
                // Each child is measured to exactly its rectangle before being laid out, so its
                // size matches where it is placed.
                child.Measure(MeasureSpec.MakeMeasureSpec(right - left, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(bottom - top, MeasureSpecMode.Exactly));
                child.Layout(left, top, right, bottom);
            }
        }
    }
}
