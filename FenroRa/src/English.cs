/*
 * Maps rows of the english table (str, fre, remain) to and from EnglishStructrue for the English
 * word provider.
 */
using SQLite;
using FenroRa.sql;
using System;

namespace FenroRa {
    [Table("english")]
    public class English : IWordStructureExchangeble, ICanReadSqlite3DataSource, ICanInsertIntoSqlite3 {
        public English() {
        }

        [Column("str")]
        public String Str { get; set; }
        [Column("fre")]
        public int Frequency { get; set; }
        [Column("remain")]
        public String Remain { get; set; }

        /// <summary>
        /// Copies only the text and frequency; Remain keeps whatever value it had before.
        /// </summary>
        public object fromWordStructure(WordStructure word) {
            Str = word.getWord();
            Frequency = word.getFrequency();
            return this;
        }

        public String getInsertSql() {
            // remain is always stored as an empty string.
            return string.Format("insert into english(str,fre,remain)values('{0}',{1},'')", SqlText.Escape(Str), Frequency);
        }

        /// <summary>
        /// Reads by position: str at 0, fre at 1, remain at 2.
        /// </summary>
        public void read(ISqlite3DataSource s) {
            Str = s.getString(0);
            Frequency = s.getInt(1);
            Remain = s.getString(2);
        }

        /// <summary>
        /// Only Str reaches the structure; Frequency and Remain are not passed on.
        /// </summary>
        public WordStructure ToWordStructure() {
            return new EnglishStructrue(Str);
        }
    }
}
