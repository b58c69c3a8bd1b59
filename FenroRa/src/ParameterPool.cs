/*
 * Holds settings shared by the whole process: many string constants whose values repeat their
 * names, numeric limits and thresholds, and a few static switches read at run time, such as
 * IsObjectBuffer. Small helpers sit alongside: a HashSet subclass, a static task factory with a
 * thread hook, two in-memory flags, and a pager that walks a word list one layout page at a time.
 */
using System;
using System.Collections.Generic;

namespace FenroRa
{

    public class ParameterPool
    {
        /// <summary>
        /// A single static object, so any lock statement on it excludes every other block that
        /// locks the same object anywhere in the program.
        /// </summary>
        public static object DatabaseLock = new object();

        /// <summary>
        /// A get-only property that always returns 0.
        /// </summary>
        public static int KeyBoardAllow { get { return 0; } }
        /// <summary>
        /// Public and mutable, with no synchronization here.
        /// </summary>
        public static long TaskId = 0;

        public const int MAX_SINGLE_LINE_NUM = 10;//每行最大的词组数
        public const int MAX_TOTAL_NUM = 200;
        public const float SCALE_RATE = 1.1f;	// 键盘放大的比率
        public const int REPEAT_ACTION_ALLOW = 100;//连续点击的最大允许值
        public const int SWIP_THRESHOULD = 350;//轻扫时长，单位：毫秒
        public const int LONGTOUCH_THRESHOULD = 750;//长按时长，单位：毫秒
        /// <summary>
        /// One millisecond is 10,000 ticks of 100 ns, the tick unit of TimeSpan and DateTime. So
        /// the 350 ms swipe is 3,500,000 ticks and the 750 ms long press is 7,500,000 ticks.
        /// </summary>
        public const int MsUnitTo100NsUnit = 10000;

        /// <summary>
        /// A mutable static, so any code may change it at run time; it starts at 0.1.
        /// </summary>
        public static double KeyboardPinyinViewRate = 0.1;
        public const string BLUR_KEY = "BLUR_KEY";

        /**
         * 对话框返回时需要的一些字段
         */
        public static readonly int PickImageId = 1000;
        /// <summary>
        /// Static readonly fields are initialized in textual order, so these ids come out as 1000,
        /// 1001 and 1002. Reordered, a field would read PickImageId or PickThemeId while it is
        /// still 0 and get 1.
        /// </summary>
        public static readonly int PickThemeId = PickImageId + 1;

        public static readonly int PickFileId = PickThemeId + 1;

        //UIPasteBoard 存储数据的Key
        public const string PASTE_BOARD = "pasteboardKey0";


        public const string DONOT_CLASS = "未分类";// 表示词组的键不属于任何种类

        public const string CONTENT_SPLIT_SIGN = "=>";
        public const int FAST_CONTENT_CODE_INDEX = 0;
        public const int FAST_CONTENT_INDEX = 1;


        public const string LITTLE_BORAD_SET_KEY_LEFT = "LITTLE_BORAD_SET_KEY_LEFT";
        public const string LITTLE_BORAD_SET_KEY_RIGHT = "LITTLE_BORAD_SET_KEY_RIGHT";
        public const string SYMBOL_BOARD_SET_FOR_12KEY = "SYMBOL_BOARD_SET_FOR_12KEY";
        public const string ENGLISH_BOARD_SYMBOL_SET_FOR_UP = "ENGLISH_BOARD_SYMBOL_SET_FOR_UP";
        public const string ENGLISH_BOARD_SYMBOL_SET_FOR_LOW = "ENGLISH_BOARD_SYMBOL_SET_FOR_LOW";

        public const float BUTTON_EXTENSION_RESPONDE_RATE = 0.1f;


        //-------------------参数控制开始---------------------

        public static readonly string IS_CLOSE_ALL_TRANSFORM_ANIMA = "IS_CLOSE_ALL_TRANSFORM_ANIMA";

        /// <summary>
        /// These fields mix const and static readonly. const values are copied into every compiled
        /// caller, so changing one requires recompiling callers in other assemblies. static
        /// readonly values are read at run time, but they cannot be used as case labels or
        /// attribute arguments.
        /// </summary>
        public const string FontSize = "FontSize";
        public const string CandidateFontSize = "CandidateFontSize";
        public const string FULL_ACCESS_TEST = "FULL_ACCESS_TEST";

        public const string IS_CHINESE_ASSOCIATE = "IS_CHINESE_ASSOCIATE";
        public const string IS_ENGLISH_ASSOCIATE = "IS_ENGLISH_ASSOCIATE";
        public const string IS_CHINESE_ENGLISH_MIX_INPUT = "IS_CHINESE_ENGLISH_MIX_INPUT";
        public const string IS_USING_TRADITIONAL_CHINESE = "IS_USING_TRADITIONAL_CHINESE";
        public const string IS_USING_12KEY = "IS_USING_12KEY";

        public const string IS_USING_SPACE_SEND_WORD = "IS_USING_SPACE_SEND_WORD";
        public static readonly string IS_CLOSE_2GRAM_SENTENCE = "IS_CLOSE_2GRAM_SENTENCE";

        public const string IS_ALWAY_HORIZONTAL_MODE = "IS_ALWAY_HORIZONTAL_MODE";
        public const string IS_USE_HORIZONTAL_MODE = "IS_USE_HORIZONTAL_MODE";
        public const string IS_ALWAY_PROTRAIT_MODE = "IS_ALWAY_PROTRAIT_MODE";

        public const string IS_USE_YUN_GROUP = "IS_USE_YUN_GROUP";
        public const string IS_SHOW_YUN_GROUP = "IS_SHOW_YUN_GROUP";
        public const string IS_SHOW_BLACK_KEY = "IS_SHOW_BLACK_KEY";
        public const string IS_DELETE_BY_INPUT = "IS_DELETE_BY_INPUT";
        public const string IS_DELETE_BY_LETTER = "IS_DELETE_BY_LETTER";
        public static readonly string IS_CLOSE_QUICK_OPERATE_FOR_TRADITION_SIMPLE_CHINESE = "IS_CLOSE_QUICK_OPERATE_FOR_TRADITION_SIMPLE_CHINESE";
        public static readonly string IS_OPEN_QUICK_OPERATE_FOR_TRADITION_SIMPLE_CHINESE = "IS_OPEN_QUICK_OPERATE_FOR_TRADITION_SIMPLE_CHINESE";
        public static readonly string IS_AUTO_SHIFT_NUMBER_KEYBOARD = "IS_AUTO_SHIFT_NUMBER_KEYBOARD";
        public static readonly string IS_USE_PREPOSITION_PATH = "IS_USE_PREPOSITION_PATH";
        public const string IS_SHOW_LAST_USE_BOARD = "IS_SHOW_LAST_USE_BOARD";
        public const string IS_USE_QWERTY_MODE = "IS_USE_QWERTY_MODE";
        public static readonly string HORIZONTAL_BOARD_MODEL = "HORIZONTAL_BOARD_MODEL";

        public static readonly string IS_USE_FULL_SCREEN_MODEL = "IS_USE_FULL_SCREEN_MODEL";

        public static readonly string PREVENT_CIRCLE_RR = "PREVENT_CIRCLE_RR";
        public static readonly string PREVENT_CIRCLE_RX = "PREVENT_CIRCLE_RX";
        public static readonly string PREVENT_CIRCLE_RY = "PREVENT_CIRCLE_RY";

        public static readonly string CHECK_NEW_VERSION = "CHECK_NEW_VERSION";
        public static readonly string CHECK_PRIVATE_LAW = "CHECK_PRIVATE_LAW";


        //-------------------参数控制结束---------------------

        public const string CurrentVersion = "CurrentVersion";
        public const string KeyBoardHeight = "KeyBoardHeight";
        public const string KeyBoardLeft = "KeyBoardLeft";
        public const string KeyBoardRight = "KeyBoardRight";
        public const string KeyBoardDown = "KeyBoardDown";

        /// <summary>
        /// These are the same four names with an "_H" suffix, so their values are kept apart from
        /// the unsuffixed ones above.
        /// </summary>
        public const string KeyBoardHeight_H = "KeyBoardHeight_H";
        public const string KeyBoardLeft_H = "KeyBoardLeft_H";
        public const string KeyBoardRight_H = "KeyBoardRight_H";
        public const string KeyBoardDown_H = "KeyBoardDown_H";

        public const string TouchPointSize = "TouchPointSize";
        public const string LineWidth = "LineWidth";
        public const string IsOpenTick = "IsOpenTick";//是否打开滴答声音
        public const string IsOpenAnimate = "IsOpenAnimate";//是否打开动画

        public const string URLSchemes = "brarano.ime://";

        public const string CURRENT_THEME = "CURRENT_THEME";//当前装备的主题
        public const string FIRST_THEME = "FIRST_THEME";//第一主题
        public const string SECOND_THEME = "SECOND_THEME";//第二主题

        public const int FIRST_THEME_SIGNAL = 0;
        public const int SECOND_THEME_SIGNAL = 1;
        public const string IS_FIRST_OR_SECOND_THEME = "IS_FIRST_OR_SECOND_THEME";//是否使用第一主题

        public const string CURRENT_BJ = "CURRENT_BJ";
        public const string CURRENT_BJ_12KEY = "CURRENT_BJ_12KEY";

        public const string CURRENT_YBJ = "CURRENT_YBJ";
        public const string CURRENT_YBJ_12KEY = "CURRENT_YBJ_12KEY";

        public const string CURRENT_PREPOSITION_PATH = "CURRENT_PREPOSITION_PATH";
        public const string QWERTY_HINT = "QWERTY_HINT";
        public const string CURRENT_PREPOSITION_PATH_12KEY = "CURRENT_PREPOSITION_PATH_12KEY";

        public const string THEME_CHANGE_COUNT = "THEME_CHANGE_COUNT";
        public const string CIKU_CHANGE_COUNT = "CIKU_CHANGE_COUNT";
        public const string BJ_CHANGE_COUNT = "BJ_CHANGE_COUNT";
        public const string RESET_SPECIAL_CODE_COUNT = "RESET_SPECIAL_CODE_COUNT";

        public const string SELFDEFINE_OPERATION = "SELFDEFINE_OPERATION";//自定义提交数

        public const string FORUM_URL = "https://forum.keyboard-ime.example";

        public const string LAST_COPY = "lastcopy";
        public const string UIPasteboard_ChangeCount = "UIPasteboard_ChangeCount";
        public const string IS_SHOW_PASTEBOARD = "isshowpasteboard";
        public const string PinyinViewHeight = "PinyinViewHeight";

        /// <summary>
        /// Defaults to false, so ObjectBuffer creates a fresh object on every obtain until this is
        /// set. Turning it on later makes the buffer build its array on the next obtain.
        /// </summary>
        public static bool IsObjectBuffer { get; set; }

        public const int PinyinBoardLetterLimit = 28;

        public const string IS_PLAY_SOUND_FOLLOW_SYSTEM = "IS_PLAY_SOUND_FOLLOW_SYSTEM";
        public const string KEY_SOUND_INDEX = "KEY_SOUND_INDEX";
        public const string IS_ONLY_IMPACT_FEEDBACK_AT_START_TOUCH = "IS_ONLY_IMPACT_FEEDBACK_AT_START_TOUCH";
        public const string IS_USING_SPEECH_INPUT = "IS_USING_SPEECH_INPUT";
        public const string IS_OPEN_IMPACT_FEEDBACK = "IS_OPEN_IMPACT_FEEDBACK";
        public const string IMPACT_FEEDBACK_STRENGTH = "IMPACT_FEEDBACK_STRENGTH";
        public const string IMPACT_FEEDBACK_MODEL = "IMPACT_FEEDBACK_MODEL";
        public const string IMPACT_FEEDBACK_PARAMETER = "IMPACT_FEEDBACK_PARAMETER";

        public const string IS_CLOSE_AUTO_SHIFT_TO_SECONDE_THEME_WHEN_IN_DARK_MODE = "IS_CLOSE_AUTO_SHIFT_TO_SECONDE_THEME_WHEN_IN_DARK_MODE";




        /// <summary>
        /// Three distinct ints, 0 to 2; any other value matches none of them.
        /// </summary>
        public const int HorizontalBoardMiddel = 0;

        public const int HorizontalBoardRightHand = 1;

        public const int HorizontalBoardLeftHand = 2;

        /// <summary>
        /// Builds a derived key by appending "_quickly": "FontSize" becomes "FontSize_quickly". A
        /// null key gives "_quickly", because string concatenation treats null as empty.
        /// </summary>
        public static string GetQuicklyKey(string key)
        {
            return key + "_quickly";
        }

        /// <summary>
        /// These internal fields are static but not readonly, so any code in the same assembly can
        /// reassign them.
        /// </summary>
        internal static string CONTENT_PROVIDER_FASTCONTENT = "CONTENT_PROVIDER_FASTCONTENT";
        internal static string CONTENT_PROVIDER_EMOTION = "CONTENT_PROVIDER_EMOTION";
        internal static string CONTENT_PROVIDER_SYMBOL = "CONTENT_PROVIDER_SYMBOL";
        internal static string CONTENT_PROVIDER_COMMONCONENT = "CONTENT_PROVIDER_COMMONCONENT";
        internal static string CONTENT_PROVIDER_RECENTSYMBOL = "CONTENT_PROVIDER_RECENTSYMBOL";
        internal static string CONTENT_PROVIDER_FOLLOW = "CONTENT_PROVIDER_FOLLOW";

        /// <summary>
        /// These values are numbered rather than descriptive, so each must stay unique; two
        /// constants with the same value could not be told apart as keys.
        /// </summary>
        public const string SUBSCRIBE_ACCOUNT = "SUBSCRIBE_1";
        public const string SUBSCRIBE_PASSWORD = "SUBSCRIBE_2";
        public const string SUBSCRIBE_ACTIVIT_CODE = "SUBSCRIBE_3";
        public const string SUBSCRIBE_ACTIVIT_LASTTIME = "SUBSCRIBE_4";
        public const string SUBSCRIBE_NEED_RECHECK = "SUBSCRIBE_5";
        public const string SUBSCRIBE_CURRENT_IMEI = "SUBSCRIBE_6";
        public const string SUBSCRIBE_NEW_IMEI = "SUBSCRIBE_60";
        public const string SUBSCRIBE_ACTIVIT_DATE = "SUBSCRIBE_7";
        public const string SUBSCRIBE_PASSWORD_HEX = "SUBSCRIBE_8";
        public const string SUBSCRIBE_ACCOUNT_HEX = "SUBSCRIBE_9";
        public const string FREE_SUBSCRIBE_NULLIFY = "SUBSCRIBE_10";
        public const string SUBSCRIB_DEADLINE = "SUBSCRIBE_11";
        public const string SUBSCRIB_CONFIRM_BINDING = "SUBSCRIBE_12";
        public const string SUBSCRIBE_PASSWORD_HASHCODE = "SUBSCRIBE_13";
        public const string SUBSCRIBE_ACCOUNT_IS_NOT_BRARANO_ACCOUNT = "SUBSCRIBE_14";

        public const string StoreReciptKey = "SHPurchaseManager.StoreReceipt";

        /// <summary>
        /// 600 by 400 is a 3:2 aspect ratio.
        /// </summary>
        public const int UPLOAD_THEME_PREVIEW_PICTURE_WIDTH = 600;
        public const int UPLOAD_THEME_PREVIEW_PICTURE_HEIGHT = 400;

        public const string CONTENT_CHANGE_COUNT = "CONTENT_CHANGE_COUNT";
        public const string PREPOSITION_CHANGE_COUNT = "PREPOSITION_CHANGE_COUNT";

        public const string AUTOSYNC_KEY_FOR_CONFIG = "AUTOSYNC_KEY_FOR_CONFIG";
        public const string AUTOSYNC_KEY_FOR_CONTENT_CONFIG = "AUTOSYNC_KEY_FOR_CONTENT_CONFIG";
        public const string AUTOSYNC_KEY_FOR_CIKU = "AUTOSYNC_KEY_FOR_CIKU";

        public const string KEY_FOR_IS_INJOIN_SHARE_CI = "KEY_FOR_IS_INJOIN_SHARE_CI";
        public const string KEY_FOR_IS_AUTOSYNC_USER_CI = "KEY_FOR_IS_AUTOSYNC_USER_CI_V2";

    }

    /// <summary>
    /// Adds nothing but a parameterless constructor, so it behaves as HashSet&lt;T&gt;: adding a
    /// duplicate returns false and leaves the set unchanged.
    /// </summary>
    public class Set<T> : HashSet<T>
    {
        public Set() { }
    }

    public class SHTaskFactory
    {
        public SHTaskFactory() { }

        /// <summary>
        /// Stays null until initShThread is called. While it is null, RunInMultiThread does
        /// nothing, so any action passed before then is dropped silently.
        /// </summary>
        private static ISHThread shThread = null;

        private static System.Threading.CancellationTokenSource cts = new System.Threading.CancellationTokenSource();

        /// <summary>
        /// Created during type initialization. TaskScheduler.FromCurrentSynchronizationContext
        /// throws InvalidOperationException when the current thread has no SynchronizationContext,
        /// so SHTaskFactory must first be touched on a thread that has one, or the type fails to
        /// initialize. Tasks started from this factory are scheduled on that context and carry
        /// cts.Token.
        /// </summary>
        private static System.Threading.Tasks.TaskFactory factory = new System.Threading.Tasks.TaskFactory
             (cts.Token,
             System.Threading.Tasks.TaskCreationOptions.LongRunning,
             System.Threading.Tasks.TaskContinuationOptions.LongRunning,
             System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());

        public static System.Threading.Tasks.TaskFactory Factory { get { return factory; } }

        public static void initShThread(ISHThread thread)
        {
            shThread = thread;
        }

        public static void RunInMultiThread(Action a)
        {
            // How and where the action runs is decided by the registered ISHThread.
            shThread?.run(a);
        }
    }

    /// <summary>
    /// Static in-memory flags that start false; nothing in this class loads or saves them.
    /// </summary>
    public class SHUserDefaults
    {

        /// <summary>
        /// 是否打开滴答声
        /// </summary>
        /// <value><c>true</c> if this instance is open tick; otherwise, <c>false</c>.</value>
        public static bool IsOpenTick { get; set; } = false;
        /// <summary>
        /// 是否打开过渡动画
        /// </summary>
        /// <value><c>true</c> if this instance is open animate; otherwise, <c>false</c>.</value>
        public static bool IsOpenAnimate { get; set; } = false;

    }

    /// <summary>
    /// Pages through a word list using ranges from LayoutInfo.StatisticInfo. Those ranges are
    /// computed once in the constructor, while words keeps the caller's list by reference, so later
    /// edits to the list are read but not measured again. The position starts at page 0, so the
    /// first getNextPage returns page 1.
    /// </summary>
    public class SomeWordPageManager
    {
        private List<WordStructure> words;
        private List<LayoutInfo> infos;
        public SomeWordPageManager(List<WordStructure> words)
        {
            this.words = words;
            this.infos = LayoutInfo.StatisticInfo<WordStructure>(words);
        }

        private int index = 0;
        public List<WordStructure> getNextPage()
        {
            // On the last page, or with no pages at all, returns null and leaves index unchanged.
            if (index + 1 >= infos.Count)
            {
                return null;
            }
            index++;

            return getWords(words, infos[index]);
        }

        public List<WordStructure> getPreviousPage()
        {
            // On page 0, returns null without moving.
            if (index == 0)
            {
                return null;
            }
            index--;
            return getWords(words, infos[index]);
        }

        public void Reset()
        {
            // Only resets the position to page 0; it returns no page.
            index = 0;
        }


        private List<WordStructure> getWords(List<WordStructure> words, LayoutInfo layoutInfo)
        {
            List<WordStructure> list = new List<WordStructure>();
            // starAddNum is an inclusive end: star 10 with starAddNum 19 gives words 10 to 19. If
            // the list holds 15 words, only words 10 to 14 are returned.
            for (int i = layoutInfo.star; i < layoutInfo.starAddNum + 1; i++)
            {
                if (i < words.Count)
                {
                    list.Add(words[i]);
                }
            }
            return list;
        }
    }

}
