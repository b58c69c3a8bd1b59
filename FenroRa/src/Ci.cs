/*
 * Maps rows of the SQLite ci table onto the inherited WordStructure fields, so a Ci object is
 * itself the word structure it returns. Each column property reads and writes a base field
 * directly. read fills the fields by column position, and fromWordStructure copies them from any
 * other structure. The three SQL builders escape every text value with SqlText.Escape. The
 * existence and delete queries match on str, sheng and yun together, so frequency, special and
 * attr play no part in identifying a row.
 */
using SQLite;
using FenroRa.sql;

namespace FenroRa {
[System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "<挂起>")]
    [TableAttribute("ci")]
    public class Ci : WordStructure, IWordStructureExchangeble, IBaseWordInfomation, ICanReadSqlite3DataSource, ICanInsertIntoSqlite3 {
        [ColumnAttribute("str")]
        public string Str {
            get => word;

            set => word = value;

        }

        [ColumnAttribute("sheng")]
        public string Sheng {
            get => shengmu;

            set => shengmu = value;

        }


        [ColumnAttribute("yun")]
        public string Yun {
            get => yunmu;

            set => yunmu = value;

        }

        [ColumnAttribute("fre")]
        public int Frequency {
            get => frequency;

            set => frequency = value;

        }

        [ColumnAttribute("spe")]
        public string Special {
            get => special;

            set => special = value;

        }


        [ColumnAttribute("attr")]
        public int Attr {
            get => attr;

            set => attr = value;

        }



        public Ci() {
        }

        public override string ToString() {
            return string.Format("[Ci: Str={0}, Sheng={1}, Yun={2}, Frequency={3}, Special={4}, Attr={5}]",
            Str, Sheng, Yun, Frequency, Special, Attr);
        }

        public virtual WordStructure ToWordStructure() {
            return this;
        }

        /// <summary>
        /// Declared with new, so a call through a WordStructure reference runs the base method, not
        /// this one. Besides the six columns it carries SelfSource over, and it returns this so the
        /// call can be chained.
        /// </summary>
        new public object fromWordStructure(WordStructure word) {
            Str = word.getWord();
            Sheng = word.getShengmu();
            Yun = word.getYunmu();
            Frequency = word.getFrequency();
            Special = word.getSpecial();
            Attr = word.getAttr();
            SelfSource = word.SelfSource;
            return this;
        }

        /// <summary>
        /// Reads by position, so the query must return columns in the order str, sheng, yun, fre,
        /// spe, attr.
        /// </summary>
        public void read(ISqlite3DataSource s) {

            this.Str = s.getString(0);
            this.Sheng = s.getString(1);
            this.Yun = s.getString(2);
            this.Frequency = s.getInt(3);
            this.Special = s.getString(4);
            this.Attr = s.getInt(5);


        }

        /// <summary>
        /// Numbers are written unquoted and text quoted. Example: Str "a'b" is written as 'a''b'.
        /// </summary>
        public string getInsertSql() {
            return
                string.Format("insert into ci(str,sheng,yun,fre,spe,attr)values('{0}','{1}','{2}',{3},'{4}',{5})",
                SqlText.Escape(Str), SqlText.Escape(Sheng), SqlText.Escape(Yun), Frequency, SqlText.Escape(Special), Attr);
        }



        public string getCheckExistSql() {
            // All three key fields must match exactly; a word stored under another reading is a
            // different row.
            return "select * from ci where str ='" + SqlText.Escape(Word) + "' and sheng ='" + SqlText.Escape(Sheng) + "' and yun ='" + SqlText.Escape(Yun) + "'";
        }

        public string getDeleteSql() {
            return "delete from ci where str ='" + SqlText.Escape(Word) + "' and sheng ='" + SqlText.Escape(Sheng) + "' and yun ='" + SqlText.Escape(Yun) + "'";
        }


    }
}
