using System;

namespace FenroRa.sql.bihua
{
    public partial class ZiWithBiHua
    {
        /// <summary>
        /// Copies the word, frequency and source; strokes and pinyin come only with a stroke word.
        /// </summary>
        public object fromWordStructure(WordStructure word)
        {
            Str = word.getWord();
            Fre = word.getFrequency();
            SelfSource = word.SelfSource;
            if (word is ZiWithBiHua other)
            {
                BiHua = other.BiHua;
                Pinyin = other.Pinyin;
            }
            return this;
        }

        /// <summary>
        /// Column order read here must match the table: str, bihua, pinyin, fre.
        /// </summary>
        public void read(ISqlite3DataSource s)
        {
            this.Str = s.getString(0);
            this.BiHua = s.getString(1);
            this.Pinyin = s.getString(2);
            this.Fre = s.getInt(3);
        }

        /// <summary>
        /// The stroke table is only queried, like the English and associate layers.
        /// </summary>
        public string getInsertSql()
        {
            throw new NotSupportedException();
        }
    }
}
