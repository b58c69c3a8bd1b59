/*
 * Defines the keyboard theme's color entries as shared static instances, each keyed by a "colorN"
 * name. Their integer color values are stored in and loaded from the newStyle table as IMEColor
 * rows. Writing replaces any existing row for the same name. Reading falls back along the
 * follow-item chain and ends at 0 when nothing is stored.
 */
using System.Linq;
using FenroRa.theme.table;
using static FenroRa.theme.ThemeManager;

namespace FenroRa.theme.item
{
public class ThemeColorItem : ThemeItem {

    public static readonly ThemeColorItem BACKGROUD_COLOR = new ThemeColorItem("color0", "键盘背景色");
    public static readonly ThemeColorItem YUNMU_BACKGROUND_COLOR = new ThemeColorItem("color1","韵母键底色");
    public static readonly ThemeColorItem SHENGMU_BACKGROUND_COLOR = new ThemeColorItem("color2", "声母键底色");
    public static readonly ThemeColorItem OPERATE_BUTTON_BACKGROUND_COLOR = new ThemeColorItem("color3","操作键底色");
    public static readonly ThemeColorItem WORD_BUTTON_BACKGROUND_COLOR = new ThemeColorItem("color4", "文字键底色");
    public static readonly ThemeColorItem CLICKED_BUTTON_BACKGROUND_COLOR = new ThemeColorItem("color5","被按时的底色");
    public static readonly ThemeColorItem SYMBOL_BUTTON_BACKGROUND_COLOR = new ThemeColorItem("color6","符号键底色");
    public static readonly ThemeColorItem ENGLISH_BUTTON_BACKGROUND_COLOR = new ThemeColorItem("color7","英文键底色");
    public static readonly ThemeColorItem FOREGROUND_COLOR = new ThemeColorItem("color8","键盘前景色");
    public static readonly ThemeColorItem PINYIN_BUTTON_CLICKED_BACKGROUND_COLOR = new ThemeColorItem("color9","拼音键选中时的底色");
    public static readonly ThemeColorItem BRUSH_COLOR = new ThemeColorItem("color10","笔画颜色");
    /// <summary>
    /// Falls back to FOREGROUND_COLOR's stored value when no "color11" row exists; static
    /// initializers run in textual order, so FOREGROUND_COLOR is already set here.
    /// </summary>
    public static readonly ThemeColorItem CANDIDATE_WORD_COLOR = new ThemeColorItem("color11","候选词字体颜色", FOREGROUND_COLOR);
    public static readonly ThemeColorItem PINYIN_WORD_COLOR = new ThemeColorItem("color12","拼音字体颜色", FOREGROUND_COLOR);


    /// <summary>
    /// Lists seven of the thirteen colors declared above.
    /// </summary>
    public static readonly ThemeColorItem[] ITEMS ={
        FOREGROUND_COLOR,
        BACKGROUD_COLOR,
        CLICKED_BUTTON_BACKGROUND_COLOR,
        PINYIN_BUTTON_CLICKED_BACKGROUND_COLOR,
        BRUSH_COLOR,
        CANDIDATE_WORD_COLOR,
        PINYIN_WORD_COLOR
    };
    private static readonly ThemeColorItem[] ITEMS_OLD= {
        FOREGROUND_COLOR,
        BACKGROUD_COLOR,
        CLICKED_BUTTON_BACKGROUND_COLOR,
        PINYIN_BUTTON_CLICKED_BACKGROUND_COLOR,
        BRUSH_COLOR,
        CANDIDATE_WORD_COLOR,
        PINYIN_WORD_COLOR
    };

    /// <summary>
    /// True only when the item is one of the seven entries in ITEMS_OLD.
    /// </summary>
    public static bool IsOldItem(ThemeItem item)
    {
        return ITEMS_OLD.Contains(item);
    }

    public  ThemeColorItem( string itemName,  string chineseName) : base(itemName,chineseName) {}

    public ThemeColorItem(string itemName, string chineseName, ThemeItem followItem) : base(itemName, chineseName, followItem) { }

    public override void addItemToBase( SQLite.SQLiteConnection conn, object data)
    {
        IMEColor pc = new IMEColor();
        pc.name = Name;
        // data must be a boxed int; any other type throws here, before the database is touched.
        pc.color = (int)data;
        // Deleting a matching row before inserting means saving the same name twice overwrites the
        // value instead of adding a second row.
        if (conn.FindWithQuery<IMEColor>("select * from newStyle where name = ?;", pc.name) != null)
            conn.Execute("delete from newStyle where name = ?;", pc.name);
        conn.Insert(pc);
    }

    public override async System.Threading.Tasks.Task<object> getItemFromBase( SQLite.SQLiteConnection conn)
    {
        var ims = conn.Query<IMEColor>("select * from newStyle where name = ?;", Name);
        // Example: with no "color12" row, PINYIN_WORD_COLOR returns FOREGROUND_COLOR's stored
        // value, or 0 if that is missing too, because FOREGROUND_COLOR has no follow item.
        if (ims == null || ims.Count == 0) {
            if (FollowItem != null)
                return await FollowItem.getItemFromBase(conn);
            return 0;
        }
        // When several rows share the name, the first row the query returns wins.
        return ims[0].color;
    }
}
}
