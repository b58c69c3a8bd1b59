/*
 * Routes keyboard events to a platform-specific handler held in PlatformCoreHandler. Most methods
 * forward unchanged through a null-conditional call, so they do nothing, or return a fallback
 * value, when no platform handler is set. It also keeps its own English composition state: letters
 * typed by inputLetter are buffered and looked up by prefix in the English SQLite store. The
 * results go through prepareEnglish and are shown by showSomeWord or showAllWord, which record
 * recentWords, isShowingAll and functionAreaState. Board switches update CurrentBoard, whose
 * setter saves the previous board in LastBoard. Most event handlers catch exceptions and pass them
 * to ErrorReporter instead of letting them propagate.
 */
using SQLite;
using FenroRa;
using FenroRa.theme.item;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace FenroRa
{
    public abstract class CrossIMECoreHandler : BaseCoreHandler, IDealInput, IDealEnglishInput, IDealChineseInput, IEasyOperation, ILongPressOperation, IDisposable, IClearable, IBooleanInformationable
    {
        public enum InputModel
        {
            BraraNo_26Key, BraraNo_12Key, BraraNo_Qwerty
        }

        //本包使用的设备，如果是手机端，则为MobileCoreHandler.Instance;如果是PC，则为PCCoreHandler.Instance；如果是UnityPC，则为UnityCoreHandler.Instance。
        public BaseCoreHandler PlatformCoreHandler { get; set; }
        
        private BoardEnum currentBoard;

        /// <summary>
        /// 当前面板，以前需要调用两次实现下一个面板，现在只需调用一次
        /// </summary>
        public BoardEnum CurrentBoard {
            get => currentBoard;
            set
            {
                // Assigning the board that is already current leaves LastBoard alone. For example,
                // EnglishBoard followed by EnglishBoard again keeps whatever board came before
                // English as LastBoard.
                if (value != currentBoard)
                {
                    LastBoard = currentBoard;
                    currentBoard = value;
                }
            }
        }

        /// <summary>
        /// 除中文面板，英文面板，功能面板以外的面板中点击下一个面板后，回到的面板
        /// </summary>
        public BoardEnum LastBoard { get; set; }

        //聊天皮肤中词组的对象/文本之助默认词库中的词组对象
        protected List<WordStructure> recentWords;

        //记录当前显示的词语是不是全部的词语：从词尾关闭中点击更多，需将isShowingAll连同recentWords一起改变，这样再次点击关闭更多，
        //可用showAllToFragment方法中的isShowingAll属性来判断是否再次点击的是关闭更多
        //UnityCoreHandler用到，故此处未将此属性定义为private
        protected bool isShowingAll;

        protected enum FunctionAreaState
        {
            FuncBoardShowing, ShowWordShowing, CloseMoreShowing
        };
        //功能区当前状态
        protected FunctionAreaState functionAreaState;

        /// <summary>
        /// 运行环境初始化
        /// </summary>
        public static Func<CrossIMECoreHandler> initCoreHandler;

        private static CrossIMECoreHandler instance;

        /// <summary>
        /// 使用的核心实现类，根据运行环境动态声明不同的实现类
        /// </summary>
        public static CrossIMECoreHandler Instance
        {
            get
            {
                // The instance is built lazily by initCoreHandler on first read. If that delegate
                // is unset, null is returned and the next read tries again.
                if (instance == null)
                {
                    instance = initCoreHandler?.Invoke();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Holds paging state for the candidate list. inputLetter resets it to null, so the next
        /// previous or next page call builds a new manager from the current word list.
        /// </summary>
        protected SomeWordPageManager pageManager;


        /// <summary>
        /// 内部类和构造函数
        /// </summary>

        public CrossIMECoreHandler()
        {
        }

        /// <summary>
        /// 抽象方法
        /// </summary>
        public abstract void backUp();
        public abstract void deleteWord(WordStructure word);
        public abstract void endChineseInput();
        public abstract void input(IHasKeyInfo info);
        public abstract void inputBiHua(IHasContent lastButton);
        public abstract bool inputLowercaseLetter();
        public abstract void deleteOnePinyin();
        public abstract void deleteOneLetterFromPinyin();
        public abstract bool inputUppercaseLetter();
        public abstract Task wordUpToHead(WordStructure word);
        public abstract bool isHasInputCode();
        public abstract int getBraraNoShareCiNum();

        /// <summary>
        /// Generation counter for beginAuto loops. stopAuto increments it, and each running loop
        /// exits once its captured id no longer matches.
        /// </summary>
        private volatile int timeID;


        /// <summary>
        /// 非抽象方法公有方法
        /// </summary>

        public virtual Dictionary<string, List<string>> FastContentDictionary { get; } = null;


        /// <summary>
        /// Leaving the expanded list matters only while English letters are pending. It returns to
        /// the English board and starts reloading the short candidate list for the same prefix
        /// without awaiting it.
        /// </summary>
        public virtual void closeMore()
        {
            try
            {
                if (letters.Length > 0) {
                    showEnglishBoard();
                    showSomeEnglish();
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public virtual void choicePinyin(IPinyinOrBiHua p)
        {
        }

        public virtual void deletePinyin(IPinyinOrBiHua pinyin)
        {
            // Ignores the argument and only redisplays the Chinese board through the platform
            // handler. Unlike showChineseBoard, it does not update CurrentBoard.
            PlatformCoreHandler?.showChineseBoard();
        }

        public override void dismissMessage()
        {
            PlatformCoreHandler?.dismissMessage();
        }

        public override void showPigeonholeView(string s)
        {
            PlatformCoreHandler?.showPigeonholeView(s);
        }


        public override void showMessage(string v)
        {
            PlatformCoreHandler?.showMessage(v);
        }

        public override void showDialogMessage(string str, Action action)
        {
            PlatformCoreHandler?.showDialogMessage(str, action);
        }

        public virtual void Dispose()
        {
            // Only drops the platform reference. After this, the forwarding methods do nothing and
            // the query methods return their fallback values.
            PlatformCoreHandler = null;
        }

        public override void showSomeWord(List<WordStructure> words)
        {
            try
            {
                // A null list is ignored, but an empty list still passes through and replaces
                // recentWords with an empty list.
                if (words == null) return;

                words = addContent(words);

                showSomeWord0(words);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Shared by showSomeWord and the paging methods, and skips addContent. The paging methods
        /// already applied addContent to the full list before slicing, so a page is not extended
        /// twice.
        /// </summary>
        private void showSomeWord0(List<WordStructure> words)
        {
            isShowingAll = false;
            functionAreaState = FunctionAreaState.ShowWordShowing;
            recentWords = words;


            PlatformCoreHandler?.showSomeWord(words);
        }

        public override void showAllWord(List<WordStructure> words)
        {
            try
            {
                // Unlike showSomeWord, this also ignores an empty list, so the previous display
                // state stays in place.
                if ((words == null) || (words.Count == 0)) return;
                words = addContent(words);

                isShowingAll = true;
                functionAreaState = FunctionAreaState.CloseMoreShowing;
                recentWords = words;

                PlatformCoreHandler?.showAllWord(words);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// 将Tag词组添加到words中，以便在展示的时候能够自动上滑Tag词组
        /// </summary>
        /// <param name="words"></param>
        /// <returns></returns>
        protected virtual List<WordStructure> addContent(List<WordStructure> words)
        {
            return words;
        }

        public void showAllWordDelegate(List<WordStructure> words)
        {
            try
            {
                //ContobDB插件中的sqlcipher在运行时会出问题，故改为调用delegate
                words = words ?? new List<WordStructure>();
                // A null argument becomes an empty list, which showAllWord ignores, so a null
                // result leaves the display unchanged.
                showAllWord(words);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Declared async void, so the lookup finishes after the caller has returned. getAllWords
        /// returns null if the letters changed during the lookup, and showAllWord then does
        /// nothing.
        /// </summary>
        public virtual async void openMore()
        {
            try
            {
                if (letters.Length > 0)
                {
                    showAllWord(await getAllWords(null));
                }
                
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override bool isShowingAllWord()
        {
            if (PlatformCoreHandler == null)
                return false;
            return PlatformCoreHandler.isShowingAllWord();
        }


        /// <summary>
        /// Only empties the English buffer. Unlike clearInputContent, it switches no board.
        /// </summary>
        public virtual void clear()
        {
            letters.Length = 0;
        }

        /// <summary>
        /// Does nothing when no letters are pending. Otherwise it empties the buffer, then shows
        /// the function board (which also increments ParameterPool.TaskId), then the English board.
        /// </summary>
        public virtual void clearInputContent()
        {
            try
            {
                if (letters.Length > 0)
                {
                    letters.Length = 0;
                    showFunctionBoard();
                    showEnglishBoard();
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public virtual void inputSymbol(IHasContent content)
        {
            inputText(content.getContent());
        }

        /// <summary>
        /// For an English candidate, only the part beyond the typed prefix is inserted, because
        /// inputLetter already sent the letters to the editor. For example, typed "hel" with
        /// "hello" chosen inserts "lo", and choosing the prefix candidate itself inserts "". A
        /// candidate shorter than the buffer throws in Substring; the exception is reported and
        /// false is returned.
        /// </summary>
        public virtual bool inputWord(WordStructure word)
        {
            try
            {
                if(word is EnglishStructrue)
                {
                    inputText(word.getWord().Substring(letters.Length));
                    return true;
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return false;
        }

        public override void showImage(ThemePictureItem item)
        {
            PlatformCoreHandler?.showImage(item);
        }

        public override void dismissImage()
        {
            PlatformCoreHandler?.dismissImage();
        }

        public override void openNumberKeyBoard()
        {
            // Pending English letters are dropped first. Then the function board is shown before
            // the number keyboard, and CurrentBoard is recorded last.
            clearInputContent();
            PlatformCoreHandler?.showFunctionBoard();
            PlatformCoreHandler?.openNumberKeyBoard();
            CurrentBoard = BoardEnum.NumberBoard;
        }

        public override void dismissKeyboard()
        {
            PlatformCoreHandler?.dismissKeyboard();
        }

        public override void nextKeyBoard()
        {
            PlatformCoreHandler?.nextKeyBoard();
        }

        public void showBoard(BoardEnum boardEnum)
        {
            // Any value not listed here falls to default and nothing is shown. NumberBoard goes
            // through openNumberKeyBoard, which also clears pending letters.
            switch (boardEnum)
            {
                case BoardEnum.ChineseBoard:
                    showChineseBoard();
                    break;
                case BoardEnum.EnglishBoard:
                    showEnglishBoard();
                    break;
                case BoardEnum.SymbolBoard:
                    showSymbolBoard();
                    break;
                case BoardEnum.EmotionBoard:
                    showEmotionBoard();
                    break;
                case BoardEnum.EmojiBoard:
                    showEmojiBoard();
                    break;
                case BoardEnum.CommonContentBoard:
                    showCommonContentBoard();
                    break;
                case BoardEnum.NumberBoard:
                    openNumberKeyBoard();
                    break;
                default:
                    return;
            }
        }

        public virtual void showCurrentBoard()
        {
            // When the IS_SHOW_LAST_USE_BOARD setting is on, it reopens the board recorded in
            // CurrentBoard; otherwise it always opens the Chinese board.
            if (AppSet.Instance.getBoolean("IS_SHOW_LAST_USE_BOARD"))
            {
                showBoard(CurrentBoard);
                return;
            }
            showChineseBoard();
        }

        public override void showChineseBoard()
        {
            try
            {
                PlatformCoreHandler?.showChineseBoard();
                // CurrentBoard is set after the platform call, so if that call throws, the board
                // is not recorded.
                CurrentBoard = BoardEnum.ChineseBoard;
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public void showEnglishBoard()
        {
            // The parameterless overload always passes isBuffer as true.
            showEnglishBoard(true);
        }

        public override void showEnglishBoard(bool isBuffer)
        {
            try
            {
                PlatformCoreHandler?.showEnglishBoard(isBuffer);
                CurrentBoard = BoardEnum.EnglishBoard;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void adjustTextPosition(int offset)
        {
            if (PlatformCoreHandler == null) return;
            PlatformCoreHandler.adjustTextPosition(offset);
        }

        public override void inputText(string content)
        {
            try
            {
                if (PlatformCoreHandler != null)
                {
                    PlatformCoreHandler.inputText(content);
                    // After content that SymbolsInfo.IsSymmetrySymbol accepts is inserted, the
                    // cursor steps back one position, so it ends before the last inserted
                    // character.
                    if (SymbolsInfo.IsSymmetrySymbol(content))
                    {
                        PlatformCoreHandler.adjustTextPosition(-1);
                    }
                };
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void showAsk(WordStructure word)
        {
            if (PlatformCoreHandler == null) return;
            PlatformCoreHandler.showAsk(word);

        }

        public override void showEmotionBoard()
        {
            PlatformCoreHandler?.showEmotionBoard();
            CurrentBoard = BoardEnum.EmotionBoard;
        }

        public override void refreshBoard(List<WordStructure> list)
        {
            PlatformCoreHandler?.refreshBoard(list);
        }

        public override void showEmojiBoard()
        {
            PlatformCoreHandler?.showEmojiBoard();
            CurrentBoard = BoardEnum.EmojiBoard;
        }

        public override void showCommonContentBoard()
        {
            PlatformCoreHandler?.showCommonContentBoard();
            CurrentBoard = BoardEnum.CommonContentBoard;
        }

        public override void showFunctionBoard()
        {
            try
            {
                // The increment uses Interlocked, so concurrent increments of the shared counter
                // are not lost. This method also empties the English buffer but leaves
                // CurrentBoard unchanged.
                Interlocked.Increment(ref ParameterPool.TaskId);
                functionAreaState = FunctionAreaState.FuncBoardShowing;
                letters.Length = 0;
                if (PlatformCoreHandler != null)
                {
                    PlatformCoreHandler.showFunctionBoard();
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void showSymbolBoard()
        {
            PlatformCoreHandler?.showSymbolBoard();
            CurrentBoard = BoardEnum.SymbolBoard;
        }

        

        public override void showPinyin(CurrentPinYinInfo pinyins)
        {
            PlatformCoreHandler?.showPinyin(pinyins);
        }

        private static string TAG=typeof(CrossIMECoreHandler).Name;
        public override void inputEnter()
        {
            try
            {
                // If the subclass's inputLowercaseLetter returns true, Enter is treated as handled
                // and nothing else happens. Otherwise pending letters, already in the editor, are
                // dropped and Enter is forwarded.
                if (inputLowercaseLetter()) return;
                if(letters.Length > 0)
                {
                    clearInputContent();
                }
                
                PlatformCoreHandler?.inputEnter();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        
        }

        public override void inputSpace()
        {
            try
            {
                // With letters pending, a space is typed through inputText, the buffer is cleared,
                // and the platform's own inputSpace is skipped.
                if (letters.Length > 0)
                {
                    inputText(" ");
                    clearInputContent();
                    return;
                }
                PlatformCoreHandler?.inputSpace();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            
        }

        public override void inputDelete()
        {
            try
            {
                // Trace with buffer "ab": it becomes "a", candidates reload for "a", and the
                // platform deletes one character. With buffer "a": it becomes empty, the function
                // and English boards are shown, and the platform deletes. With an empty buffer and
                // the function board hidden, the first Delete only brings the function board back
                // and deletes nothing.
                if (letters.Length > 0)
                {
                    letters.Length--;
                    if (letters.Length > 0)
                    {
                        showSomeEnglish();
                    }
                    else
                    {
                        showFunctionBoard();
                        showEnglishBoard();
                    }

                }
                else if (!isShowingFunctionBoard())
                {
                    showFunctionBoard();
                    return;
                }
                PlatformCoreHandler?.inputDelete();

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            
        }

        public override void inputDelete(int num)
        {
            PlatformCoreHandler?.inputDelete(num);
        }

        public override void showSetBoard()
        {
            PlatformCoreHandler?.showSetBoard();
        }

        public override void refreshBoardHeight(int height)
        {
            PlatformCoreHandler?.refreshBoardHeight(height);
        }

        public override void refreshBoardLeft(int left)
        {
            PlatformCoreHandler?.refreshBoardLeft(left);
        }

        public override void refreshBoardDown(int down)
        {
            PlatformCoreHandler?.refreshBoardDown(down);
        }

        public override void refreshBoardRight(int right)
        {
            PlatformCoreHandler?.refreshBoardRight(right);
        }

        public override void refreshPinyinViewHeight(int para)
        {
            PlatformCoreHandler?.refreshPinyinViewHeight(para);
        }

        public override void refreshFontSize(int size)
        {
            PlatformCoreHandler?.refreshFontSize(size);
        }

        public override void refreshCandidateFontSize(int size)
        {
            PlatformCoreHandler?.refreshCandidateFontSize(size);
        }

        public override void refreshBrushSize(int size)
        {
            PlatformCoreHandler?.refreshBrushSize(size);
        }

        public override void refreshTouchPointIconSize(int size)
        {
            PlatformCoreHandler?.refreshTouchPointIconSize(size);
        }

        public override void refreshKeyBoardLeftRightAndDown(int left, int right, int down)
        {
            PlatformCoreHandler?.refreshKeyBoardLeftRightAndDown(left,right,down);
        }

        public override void BoardRequstLayout()
        {
            PlatformCoreHandler?.BoardRequstLayout();
        }



        public override void showDebugMessage(string str)
        {
            PlatformCoreHandler?.showDebugMessage(str);
        }

        
        

        public override void showInputSatistic()
        {
            PlatformCoreHandler?.showInputSatistic();
        }


        /// <summary>
        /// The English prefix typed while association is on; it mirrors characters already sent to
        /// the editor. The lookup methods compare a snapshot of it taken before and after an await
        /// to drop stale results.
        /// </summary>
        private StringBuilder letters = new StringBuilder();
        public virtual async void inputLetter(string letter)
        {
            try
            {
                pageManager = null;
                // An empty string throws here and is reported. Only the first character is tested,
                // but the whole string is appended to the buffer.
                char c = letter[0];
                inputText(letter);
                // Every letter reaches the editor, but it is buffered only when
                // IS_ENGLISH_ASSOCIATE is on. An ASCII letter extends the prefix; any other
                // character clears the buffer.
                if (!getAppSet().getBoolean("IS_ENGLISH_ASSOCIATE"))
                    return;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    letters.Append(letter);
                    await showSomeEnglish();
                }
                else
                {
                    clearInputContent();
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            
        }

        private async Task showSomeEnglish()
        {
            try
            {
                EnglishSQLiteLayer englishSQLiteLayer = new EnglishSQLiteLayer();
                string prefix = letters + "";
                EnglishSQLCommander englishSQLCommander = new EnglishSQLCommander(prefix);
                List<WordStructure> words = await englishSQLiteLayer.getSomeWordsAsync(englishSQLCommander);
                // If more letters arrived during the await, the result is discarded, so an older
                // lookup cannot overwrite newer candidates.
                if (prefix != letters + "") return;
                List<WordStructure> result = prepareEnglish(prefix, words);
                showSomeWord(result);
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Each result keeps the user's typed casing for the prefix plus the stored word's tail,
        /// and the raw prefix is inserted at index 0. For example, prefix "Hel" with stored "hello"
        /// gives ["Hel", "Hello"]. Every stored word must be at least as long as the prefix, or
        /// Substring throws.
        /// </summary>
        private static List<WordStructure> prepareEnglish(string prefix, List<WordStructure> temp)
        {
            var result = temp.Select(
                p => {
                
                    return (WordStructure)new EnglishStructrue(prefix + p.getWord().Substring(prefix.Length));
                }
                ).ToList(); 
            result.Insert(0, new EnglishStructrue(prefix));
            return result;
        }


        public override IAppSet getAppSet()
        {
            // Returns null when no platform handler is set.
            return PlatformCoreHandler?.getAppSet();
        }


        public override void showChineseAssociateBoard()
        {
            try
            {
                // The pinyin display is cleared with CurrentPinYinInfo.Null before switching to
                // the associate board.
                PlatformCoreHandler?.showPinyin(CurrentPinYinInfo.Null);
                PlatformCoreHandler?.showChineseAssociateBoard();
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Only null or empty content is handled here, by returning to the function board and
        /// reporting true. Any other content returns false and is left to overrides.
        /// </summary>
        public virtual async Task<bool> showSomeAssociateWord(string conent)
        {
            if (conent == null || conent.Equals(""))
            {
                showFunctionBoard();
                return true;
            }
            return false;
        }


        public override void beginAuto(Action a, long start, long dultime)
        {
            // Waits start ms, then runs a every dultime ms until timeID changes. The id is read
            // before the task starts, so any later stopAuto stops this loop.
            int id = timeID;
            Task.Factory.StartNew(async () => {
                await Task.Delay((int)start);
                while (id == timeID)
                {
                    SHDebug.Instance.write(TAG, $"id == timeID is {id == timeID}");
                    a();
                    await Task.Delay((int)dultime);
                }
                return;
            });
        

        }

        /// <summary>
        /// Stops every loop started before this call, not just the latest one.
        /// </summary>
        public override void stopAuto()
        {
            SHDebug.Instance.write(TAG,$"stopAuto and timeID = {timeID}");
            timeID++;
        }





        /// <summary>
        /// Without a platform handler, the queries below fall back to thread id 0, portrait true
        /// and sizes of 0.
        /// </summary>
        public override long getCurrentThreadID()
        {
            return PlatformCoreHandler?.getCurrentThreadID()??0;
        }

        public override bool isProtrait()
        {
            return PlatformCoreHandler?.isProtrait() ?? true;
        }

        public override int getScreenWidth()
        {
            return PlatformCoreHandler?.getScreenWidth() ?? 0;
        }

        public override int getScreenHeight()
        {
            return PlatformCoreHandler?.getScreenHeight() ?? 0;
        }

        public override int getKeyboardHeight()
        {
            return PlatformCoreHandler?.getKeyboardHeight() ?? 0;
        }

        public override int getKeyboardOriginHeight()
        {
            return PlatformCoreHandler?.getKeyboardOriginHeight()??0;
        }

        public override int getKeyboardWidth()
        {
            return PlatformCoreHandler?.getKeyboardWidth() ?? 0;
        }

        public override void onDismissKeyboard()
        {
            PlatformCoreHandler?.onDismissKeyboard();
        }

        public override void onShowKeyboard()
        {
            PlatformCoreHandler?.onShowKeyboard();
        }

        public override void OnRotate()
        {
            // Base rotation handling runs before the platform's.
            base.OnRotate();
            PlatformCoreHandler?.OnRotate();
        }

        
        /// <summary>
        /// The full list is fetched on every call, but pageManager is built from the first fetched
        /// list and reused until inputLetter resets it, so the page position survives between
        /// presses. A null fetch result aborts without changing the display.
        /// </summary>
        public async void previousSomewordPage()
        {
            try
            {
                List<WordStructure> words = await getAllWords(null);
                if (words == null) return;
                words = addContent(words);
                pageManager = pageManager ?? new SomeWordPageManager(words);
                List<WordStructure> temp = pageManager.getPreviousPage();
                if (temp != null)
                    showSomeWord0(temp);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Same flow as previousSomewordPage but moves forward; a null page leaves the display
        /// unchanged.
        /// </summary>
        public async void nextSomewordPage()
        {
            try
            {
                List<WordStructure> words = await getAllWords(null);
                if (words == null) return;
                words = addContent(words);
                pageManager = pageManager ?? new SomeWordPageManager(words);
                List<WordStructure> temp = pageManager.getNextPage();
                if (temp != null)
                    showSomeWord0(temp);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Uses the same snapshot check as showSomeEnglish but fetches the full list for the prefix
        /// instead of the short one.
        /// </summary>
        protected virtual async Task<List<WordStructure>> getAllWords(Action<List<WordStructure>> action)
        {
            try
            {
                if (letters.Length > 0)
                {
                    EnglishSQLiteLayer englishSQLiteLayer = new EnglishSQLiteLayer();
                    EnglishSQLCommander englishSQLCommander = new EnglishSQLCommander(letters + "");
                    string prefix = letters + "";
                    List<WordStructure> words = await englishSQLiteLayer.getAllWords(englishSQLCommander,null);
                    if (prefix != letters + "") return null;
                    return prepareEnglish(prefix, words);
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            // Null when no letters are pending, letters were typed during the lookup or the lookup
            // fails; callers must allow for it.
            return null;
        }

        public int getEnglishInputLength()
        {
            return letters.Length;
        }

        public virtual void setChineseInputModel(InputModel inputModel)
        {
        }

        public string calculate(string input)
        {
            try
            {
                // Returns the NCalc result as text; an invalid expression throws, and null is
                // returned.
                var e = new NCalc.Expression(input);
                var result = e.Evaluate();
                return result.ToString();
            }
            catch { return null; }
        }

        public override string getTextBeforeCursor()
        {
            // Falls back to an empty string when no platform handler is set.
            return PlatformCoreHandler?.getTextBeforeCursor() ?? "";
        }

        /// <summary>
        /// Each board-state query here reports false when no platform handler is set.
        /// </summary>
        public override bool isShowingChineseBoard()
        {
            return PlatformCoreHandler?.isShowingChineseBoard() ?? false;
        }

        public override bool isShowingEnglishBoard() => PlatformCoreHandler?.isShowingEnglishBoard() ?? false;

        public override bool isShowingFunctionBoard()
        {
            return PlatformCoreHandler?.isShowingFunctionBoard() ?? false;
        }

        public override bool inputFirstWord()
        {
            return PlatformCoreHandler?.inputFirstWord() ?? false;
        }

        public override bool isShowingCandidateBoard()
        {
            return PlatformCoreHandler?.isShowingCandidateBoard() ?? false;
        }


        public override void runOnMainThread(Action action)
        {
            // Without a platform handler the action is dropped, not run inline.
            PlatformCoreHandler?.runOnMainThread(action);
        }

        public virtual void reloadResource()
        {
        }

        /// <summary>
        /// These editing commands are forwarded as they are; none of them touches the English
        /// buffer.
        /// </summary>
        public override void paste()
        {
            PlatformCoreHandler?.paste();
        }

        public override void select()
        {
            PlatformCoreHandler?.select();
        }

        public override void selectAll()
        {
            PlatformCoreHandler?.selectAll();
        }

        public override void copy()
        {
            PlatformCoreHandler?.copy();
        }

        public override void cut()
        {
            PlatformCoreHandler?.cut();
        }
    }
}
