/*
 * Maps rows of the picture SQLite table, each pairing a key string with raw content bytes.
 */
using System;

namespace FenroRa.theme.table
{
    [SQLite.TableAttribute("picture")]
    public class IMEPicture
    {
        [SQLite.ColumnAttribute("key")]
        public String key { get; set; }     //图片的代号        
        [SQLite.ColumnAttribute("content")]
        public byte[] content { get; set; }   //图片
    }
}
