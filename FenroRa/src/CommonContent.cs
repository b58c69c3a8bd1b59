/*
 * Binds the commoncontent table to Content, whose shared conversion, reading and insert SQL rely
 * on these column properties and TableName.
 */
using SQLite;

namespace FenroRa {

    [Table("commoncontent")]
    public class CommonContent : Content<CommonContentStructure> {
        [Column("id")]
        public override int Id { get; set; }
        [Column("string")]
        public override string Str { get; set; }
        [Column("fre")]
        public override int Fre { get; set; }

        public override string TableName => "commoncontent";



    }
}
