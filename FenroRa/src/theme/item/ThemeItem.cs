/*
 * Abstract base for a named theme resource that subclasses read from and write to the SQLite theme
 * store. Each item carries an internal name and a display name that the readers use in log
 * messages. It also holds an optional follow item, which stays null unless it is given to the
 * three-argument constructor.
 */
using System.Threading.Tasks;

namespace FenroRa.theme.item
{
    public abstract class ThemeItem : IThemeItem
    {

        string name;
        string chineseName;
        ThemeItem followItem = null;

        public ThemeItem FollowItem {
            get {
                return followItem;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string ChineseName {
            get {
                return chineseName;
            }
        }

        public ThemeItem(string itemName, string chineseName)
        {
            this.name = itemName;
            this.chineseName = chineseName;
        }

        public ThemeItem(string itemName, string chineseName, ThemeItem followItem)
        {
            this.name = itemName;
            this.chineseName = chineseName;
            this.followItem = followItem;
        }

        /// <summary>
        /// Returns the stored data as object; the readers here cast it to byte[] and treat null as
        /// a missing row.
        /// </summary>
        public abstract Task<object> getItemFromBase(SQLite.SQLiteConnection conn);
        public abstract void addItemToBase(SQLite.SQLiteConnection conn, object data);

    }
}
