/*
 * Maps rows of the piecefile table, each holding a key, byte content and an integer order column;
 * the parameterless constructor lets SQLite-net create instances.
 */
using System;

namespace FenroRa.theme.table
{
    [SQLite.TableAttribute("piecefile")]
    public class PieceFile
    {
        [SQLite.ColumnAttribute("key")]
        public String key { get; set; }      //文件的代号      
        [SQLite.ColumnAttribute("content")]
        public byte[] content { get; set; }   //文件数据
        [SQLite.ColumnAttribute("order")]
        public int order { get; set; }

        public PieceFile()
        {

        }

    }
}
