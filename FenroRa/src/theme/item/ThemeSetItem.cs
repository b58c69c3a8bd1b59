/*
 * Stores on/off style theme settings as integer rows in the SQLite themeset table, one row per
 * setting name. Each setting is a fixed static instance, and ITEMS lists all ten. Saving replaces
 * the named row, and loading returns its value or null.
 */
namespace FenroRa.theme.item
{
    public class ThemeSetItem : ThemeItem
    {

        public static readonly ThemeSetItem COMBINE_CHINESE_ENGLISH = new ThemeSetItem("themesetitem0", "合并中英键盘切换键");
        public static readonly ThemeSetItem DONOT_SHOW_CHINESE = new ThemeSetItem("themesetitem1", "不显示中文键盘切换键");
        public static readonly ThemeSetItem DONOT_SHOW_ENGLISH = new ThemeSetItem("themesetitem2", "不显示英文键盘切换键");
        public static readonly ThemeSetItem DONOT_SHOW_SYMBOL = new ThemeSetItem("themesetitem3", "不显示符号键盘切换键");
        public static readonly ThemeSetItem DONOT_SHOW_EMOTION = new ThemeSetItem("themesetitem4", "不显示颜文字键盘切换键");
        public static readonly ThemeSetItem DONOT_SHOW_COMMON = new ThemeSetItem("themesetitem5", "不显示常用语键盘切换键");
        public static readonly ThemeSetItem DONOT_SHOW_EMOJI = new ThemeSetItem("themesetitem6", "不显示emoji键盘切换键");
        public static readonly ThemeSetItem DONOT_SHOW_SHIFT = new ThemeSetItem("themesetitem7", "不显示输入法切换键");
        public static readonly ThemeSetItem DONOT_USE_ENGLISH_SUBSCRIPE = new ThemeSetItem("themesetitem8", "不使用英文键下标");
        public static readonly ThemeSetItem DONOT_SHOW_GUANGBIAO = new ThemeSetItem("themesetitem9", "不显示光标操作板切换键");

        /// <summary>
        /// Holds all ten settings, but DONOT_SHOW_GUANGBIAO comes before
        /// DONOT_USE_ENGLISH_SUBSCRIPE, unlike the declaration order.
        /// </summary>
        public static ThemeItem[] ITEMS = {COMBINE_CHINESE_ENGLISH,
                DONOT_SHOW_CHINESE,DONOT_SHOW_ENGLISH,DONOT_SHOW_SYMBOL,DONOT_SHOW_EMOTION,DONOT_SHOW_COMMON,DONOT_SHOW_EMOJI,DONOT_SHOW_SHIFT,DONOT_SHOW_GUANGBIAO,DONOT_USE_ENGLISH_SUBSCRIPE};

        public ThemeSetItem(string name, string chineseName) : base(name, chineseName)
        {
        }

        /// <summary>
        /// The stored int from themeset, or null when the name has no row.
        /// </summary>
        public override async System.Threading.Tasks.Task<object> getItemFromBase(SQLite.SQLiteConnection conn)
        {
            // The name is bound as a query parameter; Query returns a list, so no row gives a
            // count of zero.
            var sets = conn.Query<FenroRa.theme.table.ThemeSet>("select * from themeset where name = ?;", Name);
            if (sets.Count == 0)
                return null;
            // When duplicate rows exist, only the first one returned is used.
            return sets[0].SetValue;
        }

        /// <summary>
        /// data must be a boxed int; the old row is deleted first, as saveItemEnable does.
        /// </summary>
        public override void addItemToBase(SQLite.SQLiteConnection conn, object data)
        {
            conn.Execute("delete from themeset where name = ?;", Name);
            // The unboxing cast runs after the delete, so data that is not an int throws and
            // leaves the name with no row.
            conn.Insert(new FenroRa.theme.table.ThemeSet { Name = Name, SetValue = (int)data });
        }
    }
}
