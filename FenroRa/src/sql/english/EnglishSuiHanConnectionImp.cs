/*
 * Declares schema version 2 for the English database and creates no tables on init. On upgrade
 * from any earlier version it adds an index on english(str, fre).
 */
using SQLite;
using FenroRa.sql;

namespace FenroRa.sql.english
{
    public class EnglishSuiHanConnectionImp : BraraNoConnectionImplementBase
    {
        public EnglishSuiHanConnectionImp(IDataBasePath path) : base(path) { }

        protected override void InitTable(SQLiteConnection conn)
        {

        }

        public override void OnUpdateVersion(SQLiteConnection conn, int oldVersion)
        {
            if (oldVersion < 2)
            {
                // IF NOT EXISTS keeps a repeated upgrade from failing when the index is already
                // present.
                conn.Execute("CREATE INDEX IF NOT EXISTS  english_index ON english(str,fre);");
            }
        }

        public override int getVersion()
        {
            return 2;
        }
    }
}
