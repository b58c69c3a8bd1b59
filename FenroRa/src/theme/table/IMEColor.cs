/*
 * Maps rows of the newStyle SQLite table, each pairing a code name with an integer colour.
 */
using System;

namespace FenroRa.theme.table
{
    [SQLite.TableAttribute("newStyle")]
    public class IMEColor
    {
        [SQLite.ColumnAttribute("name")]
        public String name { get; set; }  //颜色的代号        
        [SQLite.ColumnAttribute("color")]
        public int color { get; set; }    //颜色      
    }
}
