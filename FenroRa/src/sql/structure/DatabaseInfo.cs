/*
 * Maps database_info rows as key/content pairs, with stringKey kept unique by a unique index.
 */
using SQLite;

namespace FenroRa.sql.structure
{
    [Table("database_info")]
    public class DatabaseInfo
    {
        public DatabaseInfo()
        {
        }

        [Column("stringKey")]
        [Unique]
        public string Key { get; set; }

        [Column("content")]
        public string Content { get; set; }

    }
}
