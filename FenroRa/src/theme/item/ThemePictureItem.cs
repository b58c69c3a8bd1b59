/*
 * Defines the theme's picture slots as fixed static instances and stores or loads each slot's
 * image bytes in the SQLite picture table, keyed by the item's Name. Several arrays group the
 * slots for callers: ITEMS, PICTURE_ITEMS for icons, BACKGROUND_ITEMS for backgrounds, and the
 * private ITEMS_OLD that IsOldItem checks. Saving passes the raw bytes through the settable
 * compressFunction hook before the row is replaced. Loading returns the stored bytes as they are,
 * so what comes back is whatever that hook produced.
 */
namespace FenroRa.theme.item
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using SQLite;
    using FenroRa.theme.table;

    public class ThemePictureItem : ThemeItem
    {
        /// <summary>
        /// Called with the item and its raw bytes when saving; if it is not set, the
        /// null-conditional call yields null and a row with null content is inserted.
        /// </summary>
        public static Func<ThemePictureItem, byte[], byte[]> compressFunction;
        /// <summary>
        /// The first argument goes to the base as the item name used as the picture key; the
        /// two-argument constructor leaves isBuffer false, while the three-argument form sets it
        /// from its last argument.
        /// </summary>
        public static readonly ThemePictureItem BACKGROUND = new ThemePictureItem("background", "背景图");
        public static readonly ThemePictureItem LOGO_BUTTON = new ThemePictureItem("logo", "设置键图标",true);
        public static readonly ThemePictureItem CHINESE_BOARD_BUTTON = new ThemePictureItem("chinese", "中文键盘图标",true);
        public static readonly ThemePictureItem ENGLISH_BOARD_BUTTON = new ThemePictureItem("english", "英文键盘图标",true);
        public static readonly ThemePictureItem SYMBOL_BOARD_BUTTON = new ThemePictureItem("symbol", "符号键盘图标",true);
        public static readonly ThemePictureItem SMILE_BOARD_BUTTON = new ThemePictureItem("smile", "颜文字键盘图标",true);
        public static readonly ThemePictureItem COMMON_CONTENT_BOARD_BUTTON = new ThemePictureItem("commoncontentbutton", "常用短语键盘图标",true);
        public static readonly ThemePictureItem EMOJI_BOARD_BUTTON = new ThemePictureItem("emoji", "emoji键盘图标",true);
        public static readonly ThemePictureItem NUMBER_BOARD_BUTTON = new ThemePictureItem("number", "数字键盘图标",true);
        public static readonly ThemePictureItem SPACE_BUTTON = new ThemePictureItem("space", "空格键图标",true);
        public static readonly ThemePictureItem ENTER_BUTTON = new ThemePictureItem("enter", "回车键图标",true);
        public static readonly ThemePictureItem DELETE_BUTTON = new ThemePictureItem("delete", "删除键图标",true);
        public static readonly ThemePictureItem RETURN_BUTTON = new ThemePictureItem("return", "返回键图标");
        public static readonly ThemePictureItem SHIFT_BUTTON = new ThemePictureItem("shift", "大小写切换键图标");
        public static readonly ThemePictureItem PREVIOUS_BUTTON = new ThemePictureItem("previous", "向前键图标");
        public static readonly ThemePictureItem NEXT_BUTTON = new ThemePictureItem("next", "向后键图标");
        public static readonly ThemePictureItem UP_BUTTON = new ThemePictureItem("up", "向上键图标");
        public static readonly ThemePictureItem DOWN_BUTTON = new ThemePictureItem("down", "向下键图标");
        public static readonly ThemePictureItem CHOICE_BUTTON = new ThemePictureItem("choice", "确定键图标");
        public static readonly ThemePictureItem CHINESE_BUTTON_BACKGROUND = new ThemePictureItem("chineseButtonBackground", "中文键底纹",true);
        public static readonly ThemePictureItem ENGLISH_BUTTON_BACKGROUND = new ThemePictureItem("englishButtonBackground", "英文键底纹");
        public static readonly ThemePictureItem SYMBOL_BUTTON_BACKGROUND = new ThemePictureItem("symbolButtonBackground", "符号键底纹");
        public static readonly ThemePictureItem SMILE_BUTTON_BACKGROUND = new ThemePictureItem("smileButtonBackground", "颜文字键底纹");
        public static readonly ThemePictureItem NUMBER_BUTTON_BACKGROUND = new ThemePictureItem("numberButtonBackground", "数字键底纹");
        public static readonly ThemePictureItem WORD_BUTTON_BACKGROUND = new ThemePictureItem("wordButtonBackground", "候选词底纹");
        public static readonly ThemePictureItem OPERATE_BUTTON_BACKGROUND = new ThemePictureItem("operateButtonBackground", "操作键底纹",true);
        public static readonly ThemePictureItem FACBUTTON_BACKGROUND = new ThemePictureItem("facButtonBackground", "键盘切换键底纹",true);
        public static readonly ThemePictureItem ENTER_BUTTON_BACKGROUND = new ThemePictureItem("enterButtonBackground", "回车键底纹",true);
        public static readonly ThemePictureItem DELETE_BUTTON_BACKGROUND = new ThemePictureItem("deleteButtonBackground", "删除键底纹",true);
        public static readonly ThemePictureItem SPACE_BUTTON_BACKGROUND = new ThemePictureItem("spaceButtonBackground", "空格键底纹",true);
        public static readonly ThemePictureItem OPEN_NUMBER_BOARD_BUTTON_BACKGROUND = new ThemePictureItem("openNumberBoardButtonBackground", "打开数字键盘键底纹",true);
        public static readonly ThemePictureItem NEXT_KEYBOARD_BUTTON = new ThemePictureItem("nextkeyboardbutton",  "输入法切换键图标",true);
        public static readonly ThemePictureItem BIHUA_BUTTON = new ThemePictureItem("bihua", "笔画筛选键图标",true);
        public static readonly ThemePictureItem GUANGBIAO_BUTTON = new ThemePictureItem("guangbiao", "光标操作板图标",true);
        public static readonly ThemePictureItem TOUCH_POINT_ICON = new ThemePictureItem("touchpointicon", "滑行触点图标",true);
        public static readonly ThemePictureItem VOICE_FULL = new ThemePictureItem("voice_full", "语音示意图标");

        /// <summary>
        /// Static fields initialize in textual order, so these arrays must stay below the item
        /// fields or they would hold nulls. ITEMS holds 32 slots; CHOICE_BUTTON,
        /// SMILE_BUTTON_BACKGROUND, WORD_BUTTON_BACKGROUND and VOICE_FULL are not in it.
        /// </summary>
        public static ThemePictureItem[] ITEMS = {
                BACKGROUND,LOGO_BUTTON,
                CHINESE_BOARD_BUTTON,ENGLISH_BOARD_BUTTON,SYMBOL_BOARD_BUTTON,
                SMILE_BOARD_BUTTON,COMMON_CONTENT_BOARD_BUTTON,EMOJI_BOARD_BUTTON,
                NEXT_KEYBOARD_BUTTON,NUMBER_BOARD_BUTTON,
                SPACE_BUTTON,ENTER_BUTTON,DELETE_BUTTON,RETURN_BUTTON,SHIFT_BUTTON,
                PREVIOUS_BUTTON,NEXT_BUTTON,UP_BUTTON,DOWN_BUTTON,BIHUA_BUTTON,GUANGBIAO_BUTTON,TOUCH_POINT_ICON,
                CHINESE_BUTTON_BACKGROUND,ENGLISH_BUTTON_BACKGROUND,SYMBOL_BUTTON_BACKGROUND,NUMBER_BUTTON_BACKGROUND,
                OPERATE_BUTTON_BACKGROUND,FACBUTTON_BACKGROUND,ENTER_BUTTON_BACKGROUND,DELETE_BUTTON_BACKGROUND,
                SPACE_BUTTON_BACKGROUND,

                OPEN_NUMBER_BOARD_BUTTON_BACKGROUND
        };

        /// <summary>
        /// The 21 icon slots; CHOICE_BUTTON and VOICE_FULL are not included.
        /// </summary>
        public static ThemePictureItem[] PICTURE_ITEMS = {
                CHINESE_BOARD_BUTTON,
                ENGLISH_BOARD_BUTTON,
                SYMBOL_BOARD_BUTTON,
                SMILE_BOARD_BUTTON,
                COMMON_CONTENT_BOARD_BUTTON,
                EMOJI_BOARD_BUTTON,
                NEXT_KEYBOARD_BUTTON,
                LOGO_BUTTON,
                NUMBER_BOARD_BUTTON,
                SPACE_BUTTON,
                ENTER_BUTTON,
                DELETE_BUTTON,
                BIHUA_BUTTON,
                GUANGBIAO_BUTTON,
                RETURN_BUTTON,
                SHIFT_BUTTON,
                PREVIOUS_BUTTON,
                NEXT_BUTTON,
                UP_BUTTON,
                DOWN_BUTTON,
                TOUCH_POINT_ICON
        };

        /// <summary>
        /// The 11 background slots that isBackgroudItem tests against; SMILE_BUTTON_BACKGROUND and
        /// WORD_BUTTON_BACKGROUND are not included.
        /// </summary>
        public static ThemePictureItem[] BACKGROUND_ITEMS = {
                BACKGROUND,
                CHINESE_BUTTON_BACKGROUND,
                ENGLISH_BUTTON_BACKGROUND,
                SYMBOL_BUTTON_BACKGROUND,
                NUMBER_BUTTON_BACKGROUND,
                OPERATE_BUTTON_BACKGROUND,
                FACBUTTON_BACKGROUND,
                ENTER_BUTTON_BACKGROUND,
                DELETE_BUTTON_BACKGROUND,
                SPACE_BUTTON_BACKGROUND,
                OPEN_NUMBER_BOARD_BUTTON_BACKGROUND
        };

        /// <summary>
        /// The same slots as ITEMS apart from TOUCH_POINT_ICON, in a different order, so IsOldItem
        /// is false for that icon.
        /// </summary>
        private static ThemePictureItem[] ITEMS_OLD = new ThemePictureItem[]{
                BACKGROUND,LOGO_BUTTON,
                CHINESE_BOARD_BUTTON,ENGLISH_BOARD_BUTTON,SYMBOL_BOARD_BUTTON,
                SMILE_BOARD_BUTTON,COMMON_CONTENT_BOARD_BUTTON,EMOJI_BOARD_BUTTON,
                NEXT_KEYBOARD_BUTTON,NUMBER_BOARD_BUTTON,
                SPACE_BUTTON,ENTER_BUTTON,DELETE_BUTTON,RETURN_BUTTON,SHIFT_BUTTON,
                PREVIOUS_BUTTON,NEXT_BUTTON,UP_BUTTON,DOWN_BUTTON,
                CHINESE_BUTTON_BACKGROUND,ENGLISH_BUTTON_BACKGROUND,SYMBOL_BUTTON_BACKGROUND,NUMBER_BUTTON_BACKGROUND,
                OPERATE_BUTTON_BACKGROUND,FACBUTTON_BACKGROUND,BIHUA_BUTTON,GUANGBIAO_BUTTON,ENTER_BUTTON_BACKGROUND,
                DELETE_BUTTON_BACKGROUND,SPACE_BUTTON_BACKGROUND,OPEN_NUMBER_BOARD_BUTTON_BACKGROUND};

        public bool isBackgroudItem()
        {
            // Membership uses LINQ Contains with the default equality comparer for the type.
            return BACKGROUND_ITEMS.Contains(this);
        }

        public ThemePictureItem(string itemName, string chineseName) : base(itemName, chineseName)
        {
        }

        private bool isBuffer;

        public ThemePictureItem(string itemName, string chineseName, bool isBuffer) : base(itemName, chineseName)
        {
            this.isBuffer = isBuffer;
        }


        public static bool IsOldItem(ThemeItem item)
        {
            // The array is viewed as IEnumerable<ThemeItem> through array covariance, so Contains
            // accepts a base-typed item.
            return ((IEnumerable<ThemeItem>)ITEMS_OLD).Contains(item);
        }

        public bool IsBuffer
        {
            get { return isBuffer; }
        }

        /// <summary>
        /// data must be a byte[] or the cast throws before anything is written. A row already
        /// stored under the key is deleted before the insert, so each key keeps one row.
        /// </summary>
        public override void addItemToBase(SQLiteConnection conn, object data)
        {
            byte[] compressedData = compressFunction?.Invoke(this, (byte[])data);
            IMEPicture imePicture = new IMEPicture();
            imePicture.key = this.Name;
            imePicture.content = compressedData;
            string sql3 = "select * from picture where key = ?;";
            object[] objects = { imePicture.key };
            if (conn.FindWithQuery<IMEPicture>(sql3, objects) != null)
            {
                string sql1 = "delete from picture where key = ?;";
                objects = new string[] { imePicture.key };
                conn.Execute(sql1, objects);
            }
            conn.Insert(imePicture);
        }

        /// <summary>
        /// Returns the first matching row's content or null when there is none. Any exception is
        /// passed to ErrorReporter and null is returned. With no await the method completes
        /// synchronously.
        /// </summary>
        public override async Task<object> getItemFromBase(SQLiteConnection conn)
        {
            try
            {
                string sql = "select * from picture where key = ? ;";
                object[] objects = { this.Name };
                List<IMEPicture> pictures = conn.Query<IMEPicture>(sql, objects);
                if (pictures == null || pictures.Count == 0) return null;
                else return pictures[0].content;
            }
            catch (Exception x)
            {
                ErrorReporter.Report(x);
            }
            return null;
        }
    }
}
