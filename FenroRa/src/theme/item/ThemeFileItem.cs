/*
 * Stores a theme's font file in the piecefile table by splitting a stream into ordered chunks of
 * at most PART_SIZE bytes, and later rebuilds it into a temporary file. Saving runs inside one
 * transaction that first removes the old pieces for the key, so a failure rolls back and leaves
 * the previous pieces in place.
 */
using System;
using System.IO;
using System.Linq;
using FenroRa.theme.table;
using static FenroRa.theme.ThemeManager;

namespace FenroRa.theme.item
{
public class ThemeFileItem:ThemeItem {
    /// <summary>
    /// 524,288 bytes per piece.
    /// </summary>
    private const int PART_SIZE = 4096 * 128; //一个文件块的大小,由于SQLite数据库会有限制，所以不要太大

    public static readonly ThemeFileItem FONT = new ThemeFileItem("fontfile","字体文件");

    public static ThemeItem[] ITEMS = {FONT};

    public ThemeFileItem(string name, string chineseName) : base(name, chineseName) { }

    public override void addItemToBase(SQLite.SQLiteConnection conn, object data) {
        var stream = new BufferedStream((Stream) data);
        try {
            conn.BeginTransaction();
            conn.Execute("delete from piecefile where key =?;", Name);
            var i = 0;
            var readBytes = -1;
            do {
                var buffer = new byte[PART_SIZE];
                readBytes = 0;
                int n;
                // Keeps reading until the buffer is full or the stream ends, since a single Read
                // may return fewer bytes than requested.
                while (readBytes < PART_SIZE && (n = stream.Read(buffer, readBytes, PART_SIZE - readBytes)) > 0)
                    readBytes += n;
                // Example: a 1,200,000-byte stream gives pieces of 524,288, 524,288 and 151,424
                // bytes with order 0, 1 and 2; a stream of exactly 524,288 bytes adds a second,
                // empty piece.
                if (readBytes < PART_SIZE) {
                    var orig = new byte[readBytes];
                    Array.Copy(buffer, orig, readBytes);
                    buffer = orig;
                }
                var file = new PieceFile {key = Name, order = i++, content = buffer};

                conn.Insert(file);
            } while (readBytes == PART_SIZE);
            conn.Commit();
        }
        catch (Exception ex) {
            conn.Rollback();
            ErrorReporter.Report(ex);
        }
    }

    public override async System.Threading.Tasks.Task<object> getItemFromBase(SQLite.SQLiteConnection conn) {
        var tempFile = Path.GetTempFileName();
        // GetTempFileName creates the file, so it is deleted here to let FileMode.CreateNew
        // succeed on that path.
        File.Delete(tempFile);
        var query = conn.Table<PieceFile>().Where(q => q.key.Equals(Name)).OrderBy(q => q.order);
        if (query.Count() == 0) return null; //没有这个文件
        using (var file = new BufferedStream(new FileStream(tempFile, FileMode.CreateNew))) {
            foreach (var pieceFile in query)
                await file.WriteAsync(pieceFile.content, 0, pieceFile.content.Length);
            await file.FlushAsync();
        }
        // The caller receives the path, and the file is left on disk.
        return tempFile;
    }
}
}
