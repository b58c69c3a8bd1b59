/*
 * Builds a word lattice over per-syllable sheng and yun codes. Vertices are the gaps between
 * syllables. Each dictionary phrase found for a span of one to four syllables becomes an edge from
 * the span's start gap to its end gap, carrying the phrase and a sequential id.
 */
using System;
using System.Collections.Generic;
using FenroRa;

namespace LorviVan
{
    //字与词图
    public class LexiconGraph : Graph
    {
        public LexiconGraph()
        {
        }
        public class EdgeData
        {
            public int id;
            public IBaseWordInfomation phrase;
        }
        private string sheng;
        private string yun;

        /// <summary>
        /// An input of length n gives n + 1 vertices; yun must be at least as long as sheng.
        /// </summary>
        public LexiconGraph(string sheng, string yun)
        {
            try
            {
                vertex_count = sheng.Length + 1;
                InitializeVertex();
                this.sheng = sheng;
                this.yun = yun;
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        internal void getPhrases()
        {
            try
            {
                // For three syllables the spans are starts 0, 1, 2 of length 1, starts 0, 1 of
                // length 2 and start 0 of length 3.
                for (int section = 1; section < 5; section++)
                    for (int start = 0; start + section <= sheng.Length; start++)
                    {
                        string small_sheng = sheng.Substring(start, section);
                        string small_yun = yun.Substring(start, section);
                        List<IBaseWordInfomation> phrases = LexiconLib.Instance.getPhrases(small_sheng, small_yun);
                        foreach (IBaseWordInfomation phrase in phrases)
                        {
                            Graph.Edge eg = AddEdge(vertex[start], vertex[section + start]);
                            EdgeData edata = new EdgeData();
                            edata.phrase = phrase;
                            // Read after AddEdge has incremented edge_count, so ids run 1, 2, 3…,
                            // which SLMGraph uses as vertex indices.
                            edata.id = edge_count;
                            eg.data = edata;
                        }
                    }
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
}
