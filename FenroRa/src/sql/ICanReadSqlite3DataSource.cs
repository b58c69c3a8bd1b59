/*
 * Fills the implementer by reading from a SQLite data source.
 */
namespace FenroRa.sql
{
    public interface ICanReadSqlite3DataSource
    {
        void read(ISqlite3DataSource s);
    }
}
