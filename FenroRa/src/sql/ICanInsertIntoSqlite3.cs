/*
 * Produces an INSERT statement for SQLite as a SQL string.
 */
namespace FenroRa.sql
{
    public interface ICanInsertIntoSqlite3
    {
        string getInsertSql();
    }
}
