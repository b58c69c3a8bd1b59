using System;
using System.IO;
using FenroRa;
using SQLitePCL;

/// <summary>
/// Makes each named file of the output folder from sql/NAME.sql, in the order given: a fresh
/// SQLite file on which the script runs. Scripts may call sheng(py) and yun(py), the store codes
/// that the engine gives written pinyin ("ni hao"), and hash(text), the key LorviVan.Hash gives
/// the text ("你 好").
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        string sqlDir = args[0], outDir = args[1];
        Directory.CreateDirectory(outDir);
        Environment.CurrentDirectory = outDir;
        for (int i = 2; i < args.Length; i++)
        {
            string name = args[i];
            File.Delete(name);
            using (var conn = new SQLite.SQLiteConnection(name))
            {
                var db = conn.Handle;
                raw.sqlite3_create_function(db, "sheng", 1, raw.SQLITE_UTF8, null, (ctx, user, v) => code(ctx, v, 0));
                raw.sqlite3_create_function(db, "yun", 1, raw.SQLITE_UTF8, null, (ctx, user, v) => code(ctx, v, 1));
                raw.sqlite3_create_function(db, "hash", 1, raw.SQLITE_UTF8, null,
                    (ctx, user, v) => raw.sqlite3_result_int64(ctx, LorviVan.Hash.hashCode(raw.sqlite3_value_text(v[0]).utf8_to_string())));
                if (raw.sqlite3_exec(db, File.ReadAllText(Path.Combine(sqlDir, name + ".sql"))) != raw.SQLITE_OK)
                {
                    Console.Error.WriteLine(name + ": " + raw.sqlite3_errmsg(db).utf8_to_string());
                    return 1;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Pinyin that the engine cannot read stops the script.
    /// </summary>
    static void code(sqlite3_context ctx, sqlite3_value[] v, int index)
    {
        string py = raw.sqlite3_value_text(v[0]).utf8_to_string();
        string[] codes = new PYTransformer().tranformToPYs(py.Split(' '));
        if (codes == null)
            raw.sqlite3_result_error(ctx, "not pinyin: " + py);
        else
            raw.sqlite3_result_text(ctx, codes[index]);
    }
}
