/*
 * Maps rows of the themeset table, each a named setting with an integer value.
 */
using System;

namespace FenroRa.theme.table
{
    [SQLite.TableAttribute("themeset")]
    public class ThemeSet
    {
        [SQLite.ColumnAttribute("name")]
        public String Name { get; set; }   //设置名      
        [SQLite.ColumnAttribute("set_value")]
        public int SetValue { get; set; }    //设置值         
    }
}
