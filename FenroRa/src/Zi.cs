/*
 * Maps rows of the SQLite zi table (str, sheng, yun, fre, spe) onto the inherited WordStructure
 * fields, like Ci but without an attr column. The Zi object is its own WordStructure. read fills
 * it by column position, fromWordStructure copies it from another structure, and getInsertSql
 * writes it back with the text escaped.
 */
using System;
using SQLite;
using FenroRa.sql;


namespace FenroRa {
    [Table("zi")]
    public class Zi : WordStructure, IWordStructureExchangeble, IBaseWordInfomation, ICanReadSqlite3DataSource, ICanInsertIntoSqlite3 {
        public Zi() {
        }

        [Column("str")]
        public String Str {
            get => word;

            set => word = value;

        }
        [Column("sheng")]
        public string Sheng {
            get => shengmu;

            set => shengmu = value;

        }

        [Column("yun")]
        public string Yun {
            get => yunmu;

            set => yunmu = value;

        }
        [Column("fre")]
        public int Frequency {
            get => frequency;

            set => frequency = value;

        }

        [Column("spe")]
        public string Special {
            get => special;

            set => special = value;

        }

        public override string ToString() {
            return string.Format("[Zi: Str={0}, Sheng={1}, Yun={2}, Frequency={3}, Special={4}]", Str, Sheng, Yun, Frequency, Special);
        }

        public WordStructure ToWordStructure() {
            return this;
        }

        /// <summary>
        /// Declared with new, so a call through a WordStructure reference runs the base method
        /// instead. The source's attr is not copied, and SelfSource is.
        /// </summary>
        new public object fromWordStructure(WordStructure word) {
            Str = word.getWord();
            Sheng = word.getShengmu();
            Yun = word.getYunmu();
            Frequency = word.getFrequency();
            Special = word.getSpecial();
            SelfSource = word.SelfSource;
            return this;
        }

        /// <summary>
        /// Reads by position, so the query must return str, sheng, yun, fre, spe in that order.
        /// </summary>
        public void read(ISqlite3DataSource s) {

            this.Str = s.getString(0);
            this.Sheng = s.getString(1);
            this.Yun = s.getString(2);
            this.Frequency = s.getInt(3);
            this.Special = s.getString(4);

        }

        /// <summary>
        /// Numbers go unquoted and text is quoted. Example: Str "x'y" is written as 'x''y'.
        /// </summary>
        public string getInsertSql() {
            return
                string.Format("insert into zi(str,sheng,yun,fre,spe)values('{0}','{1}','{2}',{3},'{4}')",
                SqlText.Escape(Str), SqlText.Escape(Sheng), SqlText.Escape(Yun), Frequency, SqlText.Escape(Special));
        }
    }
}
