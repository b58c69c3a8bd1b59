/*
 * SQLite row type for the hashtable table, pairing a hash code with a probability; read fills it
 * from columns 0 and 1 in order, and getInsertSql builds the matching insert.
 */
using SQLite;
using System;
using System.Globalization;
using FenroRa.sql;

namespace LorviVan
{
    [Table("hashtable")]
    public class  HashTable:ICanReadSqlite3DataSource,ICanInsertIntoSqlite3
    {
        [Column("hashcode")]
        public long HashCode
        {
            get;
            set;
        }
        [Column("probability")]
        public double Probability
        {
            get;
            set;
        }

        public void read(ISqlite3DataSource s)
        {
            this.HashCode = s.getLong(0);
            this.Probability = s.getDouble(1);
        }
        public string getInsertSql()
        {
            // InvariantCulture keeps the decimal separator a dot under any current locale.
            return string.Format(CultureInfo.InvariantCulture, "insert into hashtable(hashcode,probability)values(\"{0}\",\"{1}\")",
                this.HashCode, this.Probability);
        }
    }
}
