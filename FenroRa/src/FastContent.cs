/*
 * Binds the fastcontent table to Content, which supplies conversion, reading and insert SQL
 * through these columns and TableName.
 */
using SQLite;

namespace FenroRa {

    [Table("fastcontent")]
    public class FastContent : Content<FastContentStructure> {
        [Column("id")]
        public override int Id { get; set; }
        [Column("string")]
        public override string Str { get; set; }
        [Column("fre")]
        public override int Fre { get; set; }

        public override string TableName => "fastcontent";



    }
}
