/*
 * Declares the interfaces the rest of the program implements or consumes: enabling the input
 * method, importing dictionary words, content rows and grouped content, input and display
 * handling, device, file and path access, and a key-value settings store. None of them holds
 * logic. The content classes depend on IContentInfomarion, IContentWithClass and the settings
 * calls mirrored by IAppSet.
 */
using FenroRa.content;
using FenroRa.debug;
using FenroRa.theme.item;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenroRa
{
    /// <summary>
    /// The two bool queries report state, and the two void methods open UI for the user to act on.
    /// </summary>
    public interface IActivateIME
    {
        bool isMyInputMethodEnable();
        bool isMyInputMethodDefault();
        void goToActivateIME();
        void openIMEPicker();
    }

    public interface IBaseWordInfomation
    {
        String Str { get; set; }
        String Sheng { get; set; }
        String Yun { get; set; }
        int Frequency { get; set; }
        String Special { get; set; }
    }

    public interface IBooleanInformationable
    {
        bool isHasInputCode();
    }

    public interface IChineseConverter
    {
        string convert(string str);
    }

    public interface ICikuOperater
    {
        /// <summary>
        /// Callers may omit attr, in which case it is 3; the progress callback takes a double.
        /// </summary>
        Task importToCiku(ITranformable tranform, String[] lines, Action<double> action, int attr = 3);
        void clearCi();
    }

    public interface IClearable
    {
        void clear();
    }

    /// <summary>
    /// Generic content rows must implement this and have a parameterless constructor;
    /// ContentHistoryMigrater creates a throwaway instance only to read TableName, which names that
    /// table's one-time migration flag.
    /// </summary>
    public interface IContentInfomarion
    {
        int Id { get; set; }
        String Str { get; set; }
        int Fre { get; set; }
        String TableName { get; }
    }

    /// <summary>
    /// The second insert overload also takes a BraraNoConnetion.
    /// </summary>
    public interface IContentOperate
    {
        void insert(String text);
        void insert(String text, BraraNoConnetion conn);
        void delete(String word);
    }

    public interface IContentProvider<T> where T : IContentWithClass
    {
        Task<List<T>> getContentWithClass();
    }

    /// <summary>
    /// ContentProvider.getContentsGroupByClass builds one of these per class, where the class name
    /// is the text before the first =&gt;, or 未分类 for lines without it.
    /// </summary>
    public interface IContentWithClass
    {
        String getClassName();
        Task<List<WordStructure>> GetContents();
    }

    /// <summary>
    /// getPath only reports the path, while getPathAndCreateIfNoExist may also create it; IsExist
    /// lets callers test first.
    /// </summary>
    public interface IDataBasePath
    {
        string getPath();
        string getPathAndCreateIfNoExist();
        bool IsExist();
    }
    public interface IDataBaseSwapPath
    {
        string getPath();
    }
    public interface IDealChineseInput
    {
        void input(IHasKeyInfo info);
        void endChineseInput();
    }

    public interface IDealEnglishInput
    {
        void inputLetter(String letter);
        int getEnglishInputLength();
    }

    /// <summary>
    /// inputWord returns a bool, unlike the other three input calls.
    /// </summary>
    public interface IDealInput
    {
        void inputText(String content);

        bool inputWord(WordStructure word);

        void inputSymbol(IHasContent content);

        void inputBiHua(IHasContent lastButton);
    }

    /// <summary>
    /// The show methods are paired with isShowing queries, so callers can check which board is
    /// visible before switching; showDialogMessage also takes an Action.
    /// </summary>
    public interface IDealShow
    {
        void showSomeWord(List<WordStructure> words);

        void showAllWord(List<WordStructure> words);

        void showPinyin(CurrentPinYinInfo pinyins);

        void showChineseBoard();

        void showEnglishBoard(bool isBuffer);

        void showSymbolBoard();

        void showFunctionBoard();

        void showAsk(WordStructure word);
        void showEmotionBoard();
        void showCommonContentBoard();
        void showEmojiBoard();
        void showChineseAssociateBoard();
        void refreshBoard(List<WordStructure> list);
        void showSetBoard();
        void showInputSatistic();
        void showMessage(String v);
        void showDialogMessage(String v, Action action);
        void dismissMessage();
        void showDebugMessage(String str);
        bool isShowingAllWord();
        void showImage(ThemePictureItem item);
        void dismissImage();
        bool isShowingChineseBoard();
        bool isShowingEnglishBoard();
        bool isShowingFunctionBoard();
        bool isShowingCandidateBoard();
    }

    public interface IDeviceInfo
    {
        bool isProtrait();
        int getScreenWidth();
        int getScreenHeight();
    }

    public interface IDialog
    {
        void ShowEntry(string title, string message, string textHold, Action<string> okAction);
    }

    public interface IEasyOperation
    {
        void clearInputContent();
        void backUp();
        bool inputUppercaseLetter();
        bool inputLowercaseLetter();
        bool inputFirstWord();

        string calculate(String input);
    }

    public interface IEmail
    {
        void openEmail();
    }

    public interface IErrorReportFile
    {
        String readToEnd();
        void write(String content);
    }

    public interface IFile
    {
        void copy(string source, string target);
        void delete(string path);
    }

    public interface IFilePicker
    {
        void openFilePicker(int id);
    }

    /// <summary>
    /// Works on file names within one directory, with getPath turning a name into its full path.
    /// </summary>
    public interface IFilesDirectoryPath
    {
        string Get();
        void deleteFile(string name);
        List<string> getFilesName();
        string getPath(string name);
        void renameFile(string source, string target);
    }

    public interface IGetAppSet
    {
        IAppSet getAppSet();
    }

    public interface IGetLengthForShow
    {
        float getLengthForShow();
    }

    public interface IGetVersion
    {
        String getVersionNumber();
        String getPlatformName();
        int getBuildNumber();
    }

    public interface IGoto
    {
        void goToTelegram();
        void goToQQ();
        void goToForum();
        void gotoUrl(String path);
    }

    /// <summary>
    /// inputSymbol and inputBiHua in IDealInput take implementers of this get/set pair.
    /// </summary>
    public interface IHasContent
    {
        void setContent(string content);
        string getContent();
    }

    public interface IHasKeyInfo
    {
        IKeyInfo getIKeyInfo();
        void setIKeyInfo(IKeyInfo info);
    }

    public interface IHasWord
    {
        WordStructure Word { get; set; }
    }

    /// <summary>
    /// Its members match the calls the content code makes on AppSet.Instance: getStr and
    /// save(string) for whole content strings, getBoolean and save(bool) for the migration flag,
    /// and plusOne for the change counter.
    /// </summary>
    public interface IAppSet
    {
        void save(string key, string value);
        string getStr(string Key);

        void save(string key, int value);
        int getInt(string Key);

        void save(string key, bool value);
        bool getBoolean(string Key);
        bool plusOne(string key);
    }
}
