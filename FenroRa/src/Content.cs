/*
 * Shared base for single-table text entries with id, string and fre columns. It converts to and
 * from the matching ContentStructure type T and builds insert SQL against the subclass's
 * TableName.
 */
using SQLite;
using FenroRa.sql;

namespace FenroRa {
    public abstract class Content<T>: IContentInfomarion, ICanInsertIntoSqlite3, ICanReadSqlite3DataSource, IWordStructureExchangeble
            where T : ContentStructure, new() {


        /// <summary>
        /// A null Str becomes an empty word, so the structure never holds null text.
        /// </summary>
        public WordStructure ToWordStructure() {
            var word = new T();
            word.setWord(Str ?? "");
            word.Id = Id;
            word.setFrequency(Fre);

            return word;
        }



        public object fromWordStructure(WordStructure word) {
            // Precondition: word must be a T; otherwise the as-cast yields null and the next line
            // throws.
            T t = word as T;
            Str = t.getWord();
            Id = t.Id;
            Fre = t.getFrequency();


            return this;
        }

        /// <summary>
        /// Reads by position: id at 0, string at 1, fre at 2, matching the id,string,fre order of
        /// select *.
        /// </summary>
        public void read(ISqlite3DataSource s) {
            Str = s.getString(1);
            Id = s.getInt(0);
            Fre = s.getInt(2);
        }




        public string getInsertSql() {
            return string.Format("insert into {0}(string,id,fre)values('{1}',{2},{3})",
                TableName, SqlText.Escape(Str), Id, Fre);
        }





        abstract public int Fre { get; set; }

        abstract public int Id { get; set; }

        abstract public string Str { get; set; }

        abstract public string TableName { get; }


        
    }
}
