/*
 * Adapts the shared cross-IME core to Chinese input: keys go to a swappable handler that holds the
 * pending pinyin or stroke codes, and a word operator bound to that handler learns frequencies and
 * phrases as words are picked. Most overrides drop pageManager, change the handler's code vectors,
 * then call checkIsHavePinYins, which either refills candidates or falls back to the function
 * board. Once a pick leaves no codes, associate candidates are queried from the recent word and
 * given hide counts, deduplication and leading punctuation. Fast and follow content and the
 * preposition map load in the background when the keyboard shows, and most overrides send
 * exceptions to ErrorReporter instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LorreTia._12key;
using LorreTia.cconline;
using LorreTia.content;
using LorreTia.PrepositionPath;
using LorreTia.qwerty;
using FenroRa;
using FenroRa.content;
using FenroRa.PrepositionPath;
using FenroRa.WordPicker;
using static FenroRa.CrossIMECoreHandler;

namespace LorreTia
{
    public class CoreHandler : CrossIMECoreHandler
    {

        /// <summary>
        /// Owns the pending code vectors and fills the candidate pool; its concrete type follows
        /// the current input model and is replaced wholesale on a model switch.
        /// </summary>
        private PinYinOrBiHuaHandler handler;

        /// <summary>
        /// Built around the handler passed in, so it is rebuilt every time handler is replaced.
        /// </summary>
        private ChineseWordOperater wordOperater;

        /// <summary>
        /// Both dictionaries stay null until the first loadFastContent creates them together; until
        /// then addFollowContent returns candidates unchanged.
        /// </summary>
        private Dictionary<string, List<string>> fastContentDictionary = null;
        private Dictionary<string, List<string>> followContentDictionary = null;

        public override Dictionary<string, List<string>> FastContentDictionary => fastContentDictionary;

        /// <summary>
        /// Runs once before first use; the grouping hook reads IS_USE_YUN_GROUP on every call and
        /// yields true only when AppSet.Instance is null.
        /// </summary>
        static CoreHandler()
        {
            // Keys are tested with EndsWith against AssociateContent in prepareAssociateWord; the
            // marks of the first matching key are offered ahead of associate words.
            AssociateSymbols = new Dictionary<string, string[]>{
                ["吗"] = new []{"？"},
                ["嘛"] = new []{"？"},
                ["呀"] = new []{"？", "！"},
                ["啊"] = new []{"？", "！"}
            };

            LorviVan.LexiconLib.StaticGetNormalZiMap = new NormalZi();
            YunGrouper.IsUseFunc = ()=> AppSet.Instance?.getBoolean("IS_USE_YUN_GROUP") ?? true;
        }

        /// <summary>
        /// 联想的话(不知道是不是必须)
        /// </summary>
        private string associateContent;

        /// <summary>
        /// Any assignment, even of the same value, drops pageManager so the next paging rebuilds
        /// from the new source; null means no associate list is active, which openMore, closeMore,
        /// inputSymbol and getAllWords test.
        /// </summary>
        public string AssociateContent
        {
            get => associateContent;
            set
            {
                associateContent = value;
                pageManager = null;
            }
        }

        /// <summary>
        /// Starts in 26-key mode, matching the first case of setChineseInputModel, so a later call
        /// with that model returns early and keeps this handler.
        /// </summary>
        public CoreHandler()
        {
            currentInputModel = InputModel.BraraNo_26Key;
            handler = new PinYinOrBiHuaHandler();
            wordOperater = new ChineseWordOperater(handler);
        }

        private InputModel currentInputModel;

        /// <summary>
        /// An unchanged model returns early so pending codes survive; a model outside the three
        /// cases updates currentInputModel and keeps the old handler, but wordOperater is still
        /// rebuilt.
        /// </summary>
        public override void setChineseInputModel(InputModel inputModel)
        {
            if (currentInputModel == inputModel)
            {
                return;
            }

            currentInputModel = inputModel;

            switch (inputModel)
            {
                case InputModel.BraraNo_26Key:
                {
                    handler = new PinYinOrBiHuaHandler();
                    break;
                }
                case InputModel.BraraNo_12Key:
                {
                    handler = new HandlerFor12Key();
                    break;
                }
                case InputModel.BraraNo_Qwerty:
                {
                    handler = new HandlerForQwerty();
                    break;
                }

            }
            // The typed code a picked word learns is read from the handler in use.
            wordOperater = new ChineseWordOperater(handler);

        }


        /// <summary>
        /// Clears handler before base disposal; input, endChineseInput, onDismissKeyboard and clear
        /// check for null and do nothing afterwards.
        /// </summary>
        public override void Dispose()
        {
            handler = null;
            base.Dispose();
            wordOperater = null;
        }

        /// <summary>
        /// Clearing AssociateContent first also drops pageManager, so a key press always ends any
        /// associate list; a null hasKeyInfo reaches the handler as a null key info.
        /// </summary>
        public override void input(IHasKeyInfo hasKeyInfo)
        {
            AssociateContent = null;

            try
            {
                var keyInfo = hasKeyInfo?.getIKeyInfo();

                if(handler == null)
                {
                    return;
                }

                handler.inputKeyInfo(keyInfo);

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// choicePinyin selects the given code so remove() acts on that entry; checkIsHavePinYins
        /// then refills candidates or returns to the function board when none remain.
        /// </summary>
        public override void deletePinyin(IPinyinOrBiHua pinyin)
        {
            try
            {
                base.deletePinyin(pinyin);
                pageManager = null;

                var vectors = handler.getPinYinOrBiHuaVectors();
                vectors.choicePinyin(pinyin);
                vectors.remove();

                checkIsHavePinYins();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void endChineseInput()
        {
            handler?.resetInputStatus();
        }

        /// <summary>
        /// Stores the list in wordOperater before the base shows it, so the operator holds the
        /// candidates currently on screen.
        /// </summary>
        public override void showSomeWord(List<WordStructure> words)
        {
            try
            {

                wordOperater.NowWords = words;
                base.showSomeWord(words);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        protected override List<WordStructure> addContent(List<WordStructure> words)
        {
            return addFollowContent(words);
        }

        /// <summary>
        /// Inserts, right after each candidate found in followContentDictionary, one clone per
        /// follow line with its text replaced. Example: candidates [A, B] with follow[A] = [x, y]
        /// give [A, x, y, B], where x and y are clones of A. On error the original list is
        /// returned.
        /// </summary>
        private List<WordStructure> addFollowContent(List<WordStructure> words)
        {
            if (followContentDictionary == null)
            {
                return words;
            }

            try
            {
                var result = new List<WordStructure>();
                foreach (var word in words)
                {
                    result.Add(word);
                    if (!followContentDictionary.ContainsKey(word.Word))
                    {
                        continue;
                    }

                    var list = followContentDictionary[word.Word];
                    if (list == null || list.Count == 0)
                    {
                        continue;
                    }

                    foreach (var str in list)
                    {
                        var newWord = word.clone();
                        newWord.setWord(str);
                        result.Add(newWord);
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return words;
        }

        /// <summary>
        /// Leaves any candidate or associate board for the function board before the base handles
        /// Enter.
        /// </summary>
        public override void inputEnter()
        {
            try
            {
                if (!isShowingFunctionBoard())
                {
                    showFunctionBoard();
                }

                base.inputEnter();

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Runs on the main thread. While codes are pending the key deletes from the code vectors,
        /// not from committed text; base deletion runs only with no codes. Word history is cleared
        /// on both paths.
        /// </summary>
        public override void inputDelete()
        {
            runOnMainThread(() =>
            {
                try
                {
                    pageManager = null;

                    wordOperater.clearHistoryWord();
                    if (handler.isHavingPinYins())
                    {
                        handler.getPinYinOrBiHuaVectors().delete();
                        checkIsHavePinYins();
                        return;
                    }

                    base.inputDelete();

                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }

            });
        }

        /// <summary>
        /// Removes one whole code from the vectors, then refreshes candidates or boards.
        /// </summary>
        public override void deleteOnePinyin()
        {
            try
            {
                pageManager = null;

                wordOperater.clearHistoryWord();
                handler.getPinYinOrBiHuaVectors().deleteOnePinyin();
                checkIsHavePinYins();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Removes a single letter inside the current code rather than a whole code.
        /// </summary>
        public override void deleteOneLetterFromPinyin()
        {
            try
            {
                pageManager = null;

                wordOperater.clearHistoryWord();
                handler.deleteOneLetterFromPinyin();
                checkIsHavePinYins();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// After committing, pushes a history entry pairing a clone of the current codes with the
        /// committed length, which backUp later pops; with a null handler no entry is pushed.
        /// </summary>
        public override void inputText(string content)
        {
            try
            {
                if (content == null)
                {
                    return;
                }

                base.inputText(content);

                var vectors = handler?.getPinYinOrBiHuaVectors().getPYVectoersClone() ?? new List<IPinyinOrBiHua>();
                handler?.getPinYinOrBiHuaVectors()
                    ?.pushToHistory(new PinYinOrBiHuaVectors.PYHistory(vectors, content.Length));
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Returns true unless the base claims the word and returns true itself, including after a
        /// caught exception. Commits the text and counts its length before updating frequency.
        /// </summary>
        public override bool inputWord(WordStructure word)
        {
            try
            {
                if (base.inputWord(word))
                {
                    return true;
                }

                pageManager = null;

                var inputString = word.getInputWord();
                base.inputText(inputString);

                InputStatistician.Instance.statistic(inputString.Length);

                //根据输入的字更改频率
                wordOperater.addWordToFreshFrequency(word);

                // No codes pending means the word came from a non-code list such as associate
                // words.
                if (!handler.isHavingPinYins())
                {
                    // Merges the committed length into the previous history entry rather than
                    // pushing a new one, so a later backUp deletes it with that entry's text.
                    PinYinOrBiHuaVectors.appandToLastHistory(inputString.Length);
                    showFunctionBoard();
                    showChineseBoard();
                    return true;
                }

                //创建常用词
                wordOperater.update(word);

                // Consumes one code per character of getShengmu(); if it returns a string of
                // length 2, the first two codes go and the rest stay for the next pick.
                handler.getPinYinOrBiHuaVectors().removeFromHead(word.getShengmu().Length);

                if (handler.isHavingPinYins())
                {
                    // Keeps the expanded list when it is already open.
                    if (Instance.isShowingAllWord())
                    {
                        handler.putAllWordsToPool();
                    }
                    else
                    {
                        handler.putSomeWordsToPool();
                    }
                }
                else
                {
                    if (getAppSet().getBoolean("IS_CHINESE_ASSOCIATE"))
                    {
                        showChineseAssociateBoard();
                    }
                    else
                    {
                        showFunctionBoard();
                    }

                    showChineseBoard();
                }

                // Called after the vectors shrink, so the flag tells wordOperater whether the
                // phrase is still being assembled; once codes are exhausted the SQLite transaction
                // is checked and frequencies refreshed.
                wordOperater.creatWord(word, handler.isHavingPinYins());
                if (!handler.isHavingPinYins())
                {
                    ChineseWordsSQliteLayer.Instance.checkTransaction();
                    wordOperater.refreshWordFrequency();
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return true;
        }

        /// <summary>
        /// Null or empty button content is ignored; otherwise it is mapped to a stroke structure
        /// and appended. Unlike most overrides, exceptions here propagate to the caller.
        /// </summary>
        public override void inputBiHua(IHasContent lastButton)
        {
            pageManager = null;

            if (lastButton.getContent() == null || lastButton.getContent().Equals(""))
            {
                return;
            }

            handler.inputBiHuaStruture(
                BiHuaInformation.getRightBiHuaStructure(
                    lastButton.getContent()
                )
            );
        }

        /// <summary>
        /// Awaits the reorder before refilling so the pool reflects the new order.
        /// </summary>
        public override async Task wordUpToHead(WordStructure word)
        {
            try
            {
                await wordOperater.upToHead(word);
                putWordsToPool();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Single-character words are never deleted; longer ones are removed and the pool refilled.
        /// </summary>
        public override void deleteWord(WordStructure word)
        {
            try
            {
                if (word.getWord().Length == 1)
                {
                    return;
                }

                wordOperater.delete(word);

                putWordsToPool();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Uses the base isShowingAll flag to keep the current view size.
        /// </summary>
        private void putWordsToPool()
        {
            if (isShowingAll)
            {
                handler.putAllWordsToPool();
                return;
            }
            handler.putSomeWordsToPool();

        }

        /// <summary>
        /// Pops the latest history entry and deletes its committed character count; an entry with a
        /// count of zero or less is discarded without further effect. When the entry also recorded
        /// codes, the pending phrase is popped and candidate state refreshed.
        /// </summary>
        public override void backUp()
        {
            try
            {
                var history = handler.getPinYinOrBiHuaVectors().popFromHistory();
                if (history.getWordNumber() <= 0)
                {
                    return;
                }

                base.inputDelete(history.getWordNumber());

                if (history.getPYNumber() > 0)
                {
                    wordOperater.popWordWaitBeCreated();
                    checkIsHavePinYins();
                }

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

        }

        /// <summary>
        /// Besides switching boards, ends the associate context, clears the lexicon and probability
        /// caches and releases the connection, so each return to the function board starts from
        /// empty caches.
        /// </summary>
        public override void showFunctionBoard()
        {
            try
            {
                base.showFunctionBoard();

                AssociateContent = null;
                LorviVan.LexiconLib.Instance.clear();
                LorviVan.ProbabilityLib.ClearKnowWeights();
                LorviVan.ProbabilityLib.Instance.Clear();

                BraraNoConnetionFactory.TryRelease();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Returns true and refills a page of candidates while codes remain. Otherwise it shows the
        /// associate board only when isAssociate is set and the setting allows it, else the
        /// function and Chinese boards. The callers shown pass no argument.
        /// </summary>
        private async Task<bool> checkIsHavePinYins(bool isAssociate = false)
        {
            try
            {
                if (handler.isHavingPinYins())
                {
                    handler.putSomeWordsToPool();
                    return true;
                }

                if (isAssociate && getAppSet().getBoolean("IS_CHINESE_ASSOCIATE"))
                {
                    showChineseAssociateBoard();
                }
                else
                {
                    showFunctionBoard();
                    showChineseBoard();
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return false;
        }

        /// <summary>
        /// A chosen code changes which candidates match, so the pool is refilled and the Chinese
        /// board reshown.
        /// </summary>
        public override void choicePinyin(IPinyinOrBiHua pinyin)
        {
            try
            {
                handler.getPinYinOrBiHuaVectors().choicePinyin(pinyin);
                handler.putSomeWordsToPool();
                showChineseBoard();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Tries in order: commit the first candidate while codes are pending; off the function
        /// board, send the first shown word if the setting is on, else return to the function
        /// board; finally the base space. A successful commit returns before the base runs.
        /// </summary>
        public override void inputSpace()
        {
            try
            {
                if (handler.isHavingPinYins() && Instance.inputFirstWord())
                {
                    return;
                }

                if (!isShowingFunctionBoard())
                {
                    if (AppSet.Instance.getBoolean("IS_USING_SPACE_SEND_WORD"))
                    {
                        if (wordOperater.inputFirstWord(this))
                        {
                            return;
                        }
                    }
                    else
                    {
                        showFunctionBoard();
                    }
                }

                base.inputSpace();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Drops pending codes before switching so they are not carried into number input.
        /// </summary>
        public override void openNumberKeyBoard()
        {
            try
            {
                handler.clearInputInfo();
                base.openNumberKeyBoard();

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Expands in priority order: the full candidate list for pending codes, then the full
        /// associate list when one is shown, else the base behavior.
        /// </summary>
        public override async void openMore()
        {
            try
            {
                if (handler.isHavingPinYins())
                {
                    handler.putAllWordsToPool();
                    return;
                }

                if (AssociateContent != null &&
                    functionAreaState == FunctionAreaState.ShowWordShowing)
                {
                    await showAllAssociateWord();
                    return;
                }

                base.openMore();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);

            }
        }

        /// <summary>
        /// With codes, collapses back to one candidate page; with an associate context, reloads the
        /// short associate list before the base close runs.
        /// </summary>
        public override void closeMore()
        {
            try
            {
                if (handler.isHavingPinYins())
                {
                    handler.putSomeWordsToPool();
                    showChineseBoard();
                    return;
                }

                if (AssociateContent != null)
                {
                    showChineseBoard();
                    showSomeAssociateWord(AssociateContent);
                }

                base.closeMore();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);

            }

        }

        /// <summary>
        /// Resets existing paging instead of discarding it, then records the list in wordOperater
        /// before display.
        /// </summary>
        public override void showAllWord(List<WordStructure> words)
        {
            
            //show all page
            try
            {
                pageManager?.Reset();

                wordOperater.NowWords= words;
                base.showAllWord(words);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Commits the raw typed letters instead of a candidate: func builds the string from the
        /// vectors, that many codes are removed from the head, and the function board returns.
        /// Returns false when no codes are pending or on error.
        /// </summary>
        private bool inputLetter(Func<string> func)
        {
            try
            {
                if (!handler.isHavingPinYins())
                {
                    return false;
                }

                var letter = func();
                handler.getPinYinOrBiHuaVectors().removeFromHead(letter.Length);
                base.inputText(letter);

                showFunctionBoard();
                return true;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return false;
        }

        public override bool inputUppercaseLetter()
        {
            return inputLetter(
                () => 
                    handler.getPinYinOrBiHuaVectors().toStringWithoutFormat().ToUpper()
            );
        }

        public override bool inputLowercaseLetter()
        {
            return inputLetter(
                () => 
                    handler.getPinYinOrBiHuaVectors().toStringWithoutFormat()
            );
        }

        /// <summary>
        /// With codes pending, the first candidate is committed ahead of the symbol and the symbol
        /// length merged into the last history entry, skipping the base symbol path; an open
        /// associate list is closed first.
        /// </summary>
        public override void inputSymbol(IHasContent content)
        {
            try
            {
                if (handler.isHavingPinYins())
                {
                    wordOperater.inputFirstWord(this);
                    base.inputText(content.getContent());
                    PinYinOrBiHuaVectors.appandToLastHistory(content.getContent().Length);
                    return;
                }

                if (AssociateContent != null)
                {
                    showFunctionBoard();
                }

                base.inputSymbol(content);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override async void onShowKeyboard()
        {
            base.onShowKeyboard();
            ChineseWordsSQliteLayer.isOpen2Gram = !AppSet.Instance.getBoolean(ParameterPool
                .IS_CLOSE_2GRAM_SENTENCE);
            ChineseWordsSQliteLayer.isOpenEnglish = AppSet.Instance.getBoolean("IS_CHINESE_ENGLISH_MIX_INPUT");
            BlurPinYins.setBlurPinYinPairs(AppSet.Instance.getStr(ParameterPool.BLUR_KEY));

            // Each extension rate is the stored percentage over 100, with 0 meaning 1.2; a stored
            // 150 gives 1.5.
            var value = AppSet.Instance.getInt(ParameterPool.PREVENT_CIRCLE_RR);
            UIStaticMethoder.HyperbolaExtensionRateRr = value == 0? 1.2f: value / 100f;
            value = AppSet.Instance.getInt(ParameterPool.PREVENT_CIRCLE_RX);
            UIStaticMethoder.HyperbolaExtensionRateRx = value == 0? 1.2f: value / 100f;
            value = AppSet.Instance.getInt(ParameterPool.PREVENT_CIRCLE_RY);
            UIStaticMethoder.HyperbolaExtensionRateRy = value == 0? 1.2f: value / 100f;


            // Content, preposition map and online checks run in order on a background task; with
            // an async lambda, StartNew returns a nested task, so this await ends when the lambda
            // hands back its inner task.
            await Task.Factory.StartNew(async () =>
            {
                await loadFastContent();
                loadPrepositionPath();

                await new UserCiOnline().CheckCi();

                await new ShareCiOnline().CheckCi();
            });
            
        }

        /// <summary>
        /// Builds the map on first load; later calls hand the reload to IMESet.CheckCount with the
        /// PREPOSITION_CHANGE_COUNT key.
        /// </summary>
        private void loadPrepositionPath()
        {
            if (PrepositionPathHandler.Instance.Map == null)
            {
                reloadPrepositionPath();
                return;
            }

            IMESet.CheckCount("PREPOSITION_CHANGE_COUNT", reloadPrepositionPath);
        }

        /// <summary>
        /// The null check doubles as the first-load flag: both dictionaries are created and filled
        /// then; later calls hand the reload to IMESet.CheckCount with CONTENT_CHANGE_COUNT.
        /// </summary>
        private async Task loadFastContent()
        {
            if (fastContentDictionary == null)
            {
                fastContentDictionary = new Dictionary<string, List<string>>();
                followContentDictionary = new Dictionary<string, List<string>>();

                await reloadContent();
                return;
            }

            IMESet.CheckCount("CONTENT_CHANGE_COUNT", async () => await reloadContent());
        }

        public override void reloadResource()
        {
            base.reloadResource();
            reloadPrepositionPath();

            reloadContent();
        }

        /// <summary>
        /// Chooses the 12-key or standard stored path text from IS_USING_12KEY, splits it on
        /// newlines and parses it; null or empty text installs an empty map.
        /// </summary>
        private void reloadPrepositionPath()
        {
            var is12Key = IMESet.Instance.getBoolean("IS_USING_12KEY");

            var result = AppSet.Instance.getStr((is12Key)?"CURRENT_PREPOSITION_PATH_12KEY" : "CURRENT_PREPOSITION_PATH");

            if (result != null && !result.Equals(""))
            {

                PrepositionPathHandler.Instance.Map = new PrepositionPathReader().read(
                    System.Text.RegularExpressions.Regex.Split(
                        result, "\n"
                    )
                );

                return;
            }

            PrepositionPathHandler.Instance.Map = new PrepositionPathMap();
        }
        
        /// <summary>
        /// Fast content loads before follow content; each catches its own errors, so one failing
        /// leaves the other loaded.
        /// </summary>
        private async Task reloadContent()
        {
            await reloadFastContent();
            await reloadFollowContent();
        }

        private async Task reloadFastContent()
        {
            try
            {
                await reloadContentToDic(fastContentDictionary, new FastContentFactory());
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private async Task reloadFollowContent()
        {
            try
            {
                await reloadContentToDic(followContentDictionary, new FollowContentFactory());
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Refills dic in place so the same shared instance stays referenced. Each line is split
        /// into a class and content, and content is inserted at index 0, so lines end up in reverse
        /// order: two lines of class a with contents 1 then 2 give dic[a] = [2, 1].
        /// </summary>
        private static async Task reloadContentToDic(Dictionary<string, List<string>> dic, ContentFactoryBase factory)
        {
            dic.Clear();

            var provider = await factory.getContentProvider();
            foreach (var line in provider.getAllLines())
            {
                string str, content;
                ContentProvider.GetClassAndContent(line, out str, out content);
                if (!dic.ContainsKey(str))
                {
                    dic[str] = new List<string>();
                }

                dic[str].Insert(0, content.ToString());
            }
        }

        public override void onDismissKeyboard()
        {
            try
            {
                base.onDismissKeyboard();
                ChineseWordsSQliteLayer.clearBuffer();
                handler?.clearInputInfo();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Passes size() to remove every pending code, resets boards and discards the phrase
        /// awaiting creation before the base clears.
        /// </summary>
        public override void clearInputContent()
        {
            try
            {
                if (handler.isHavingPinYins())
                {
                    handler.getPinYinOrBiHuaVectors().removeFromHead(handler.getPinYinOrBiHuaVectors().size(), false);
                    showFunctionBoard();
                    showChineseBoard();
                    wordOperater.ClearWaitBeCreated();
                }
                base.clearInputContent();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void clear()
        {
            try
            {
                base.clear();
                handler?.clearInputInfo();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// The seed is the recent word's text after hiding, or 我 when there is none. If the base
        /// handles the seed, nothing else runs; otherwise the associate store is queried, an empty
        /// result shows the function board, and caches are cleared as in showFunctionBoard. Always
        /// returns true.
        /// </summary>
        public override async Task<bool> showSomeAssociateWord(string content)
        {
            try
            {
                AssociateContent = wordOperater.RecentWord?.getWordAfterHide();
                AssociateContent = AssociateContent ?? "我";

                if (await base.showSomeAssociateWord(AssociateContent))
                {
                    return true;
                }

                var sqlCommander = new AssociateSQLCommander(AssociateContent);

                var layer = new ChineseAssociateWordsSQLiteLayer();
                var list = await layer.getSomeWordsAsync(sqlCommander);

                if (list.Count == 0)
                {
                    showFunctionBoard();
                }
                else
                {
                    showSomeWord(
                        prepareAssociateWord(
                            list,
                            layer
                        )
                    );
                }

                LorviVan.ProbabilityLib.ClearKnowWeights();
                LorviVan.LexiconLib.Instance.clear();
                BraraNoConnetionFactory.TryRelease();
                LorviVan.ProbabilityLib.Instance.Clear();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return true;
        }

        private static Dictionary<string, string[]> AssociateSymbols; 

        /// <summary>
        /// For each word, finds the longest proper prefix the seed ends with and sets it as the
        /// hide count. Example: seed ab, word abc: subIndex goes 3 to 2, ab matches, hide count 2;
        /// word bc gives 1. One-character words skip the loop.
        /// </summary>
        private List<WordStructure> prepareAssociateWord(List<WordStructure> list, ChineseAssociateWordsSQLiteLayer layer)
        {
            try
            {
                foreach (var word in list)
                {
                    var subIndex = word.getWord().Length;
                    while (--subIndex > 0)
                    {
                        if (!AssociateContent.EndsWith(word.getWord().Substring(0, subIndex), StringComparison.Ordinal))
                        {
                            continue;
                        }

                        word.setHideNumber(subIndex);
                        break;
                    }
                }

                // Keeps the first word for each distinct show text, preserving order.
                List<WordStructure> result = list.Where(
                    (word, index)
                        =>
                        list.FindIndex(
                            i =>
                                i.getShowWord().Equals(word.getShowWord())
                        ) == index
                ).ToList();

                // With no matching key, FirstOrDefault yields a default pair whose Value is null,
                // so no marks are added.
                var symbols = AssociateSymbols.FirstOrDefault(
                    str => AssociateContent.EndsWith(str.Key)
                )
                    .Value;

                if (symbols != null)
                {
                    foreach (var symbol in symbols)
                    {
                        var word = new SymbolStructure(symbol)
                        {
                            ActionOnInput = (w, c) =>
                            {
                                c.inputText(w.getInputWord());
                                c.showFunctionBoard();
                                c.showCurrentBoard();
                            }
                        };
                        // Inserting each at index 0 reverses the array order, so for 呀 the list
                        // starts with ！ then ？.
                        result.Insert(0, word);
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return new List<WordStructure>();
        }

        private async Task showAllAssociateWord()
        {
            try
            {
                var words = await getAllAssociateWords();

                showAllWord(words);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Uses the current AssociateContent as the seed; returns an empty list on error.
        /// </summary>
        private async Task<List<WordStructure>> getAllAssociateWords()
        {
            try
            {
                var sqlCommander = new AssociateSQLCommander(AssociateContent);
                var layer = new ChineseAssociateWordsSQLiteLayer();

                return prepareAssociateWord(
                    await layer.getAllWords(sqlCommander), layer
                );

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return new List<WordStructure>();
        }

        public override bool isHasInputCode()
        {
            return handler.isHavingPinYins();
        }

        /// <summary>
        /// Source chosen in order: the handler while codes are pending, then associate words, then
        /// the base; null after a caught error.
        /// </summary>
        protected override async Task<List<WordStructure>> getAllWords(Action<List<WordStructure>> action)
        {
            try
            {
                if (isHasInputCode())
                {
                    return await handler.getAllWords(action);
                }

                if (AssociateContent != null)
                {
                    return await getAllAssociateWords();
                }

                return await base.getAllWords(action);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return null;
        }

        public override int getBraraNoShareCiNum()
        {
            return ChineseWordsSQliteLayer.getBraraNoShareCiNum();
        }
    }
}
