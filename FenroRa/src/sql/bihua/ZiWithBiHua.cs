/*
 * Maps a row of the zi table (str, bihua, pinyin, fre) onto the inherited character structure, so
 * sqlite-net queries yield objects that already are WordStructures. Str and Fre read and write the
 * inherited word and frequency fields directly.
 */
using SQLite;
using FenroRa.info.structure;

namespace FenroRa.sql.bihua
{
    [Table("zi")]
    public partial class ZiWithBiHua : ZiWithBiHuaStructure, IWordStructureExchangeble, ICanReadSqlite3DataSource, ICanInsertIntoSqlite3
    {
        #region IWordCanBeExchange
        [Column("str")]
        public string Str { get => word; set => word = value; }

        [Column("bihua")]
        public string BiHua { get; set; }

        [Column("pinyin")]
        public string Pinyin { get; set; }
        [Column("fre")]
        public int Fre { get => frequency; set => frequency = value; }
        #endregion
        public ZiWithBiHua()
        {
        }

        /// <summary>
        /// Returns the same object rather than a copy, since the class already derives from
        /// WordStructure.
        /// </summary>
        public WordStructure ToWordStructure()
        {
            return this;
        }

        #region override from zi
        public override string getPinyin()
        {
            return Pinyin;
        }
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", Word, BiHua, Pinyin, Fre);
        }
        #endregion
    }
}
