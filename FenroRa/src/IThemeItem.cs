/*
 * A theme item with a Name and a ChineseName that reads and writes itself through a given SQLite
 * connection, passing its data as object.
 */
using System.Threading.Tasks;

namespace FenroRa
{
    public interface IThemeItem
    {
        string Name { get; }

        string ChineseName { get; }

        Task<object> getItemFromBase(SQLite.SQLiteConnection conn);

        void addItemToBase(SQLite.SQLiteConnection conn,object data);
    }
}
