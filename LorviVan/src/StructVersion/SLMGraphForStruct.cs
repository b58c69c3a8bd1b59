/*
 * Turns a LexiconGraph into a graph whose vertices are phrases. Each lexicon edge becomes the
 * vertex with its id, and a start vertex 0 labelled (S) and an end vertex labelled (T) are added.
 * Graph edges carry hash keys from ProbabilityLibForStruct. deal must be awaited before a path
 * search, because it resolves those keys and stores the log weight of each edge.
 */
using FenroRa;
using System;

namespace LorviVan.StructVersion
{
    public class SLMGraphForStruct : Graph
    {
        ProbabilityLibForStruct probabilityLib = new ProbabilityLibForStruct();
        public SLMGraphForStruct(LexiconGraph lexicon_graph)
        {
            try
            {
                // The two vertices beyond the lexicon edges are reserved for the (S) and (T)
                // sentinels.
                vertex_count = lexicon_graph.EdgeCount + 2;
                InitializeVertex();
                for (int i = 0; i < vertex_count; i++)
                {
                    vertex[i].data = new SLMGraph.VertexData();
                }
                foreach (var node in lexicon_graph.Edges)
                {
                    int j = (node.data as LexiconGraph.EdgeData).id;
                    (vertex[j].data as SLMGraph.VertexData).phrase = (node.data as LexiconGraph.EdgeData).phrase;
                }
                (vertex[0].data as SLMGraph.VertexData).phrase = new TempPhrase() { Str = "(S)" };
                (vertex[vertex_count - 1].data as SLMGraph.VertexData).phrase = new TempPhrase() { Str = "(T)" };

                // Phrases that leave the first lexicon vertex hang off (S) with a unigram key.
                // Phrases that reach the last lexicon vertex link to (T) with key 0, which deal
                // turns into weight 0.
                foreach (var node in lexicon_graph.Vertexes[0].to)
                {
                    int j = (node.data as LexiconGraph.EdgeData).id;
                    AddEdge(0, j, GetUnigram((node.data as LexiconGraph.EdgeData).phrase));
                }
                foreach (var node in lexicon_graph.Vertexes[lexicon_graph.VertexCount - 1].from)
                {
                    int j = (node.data as LexiconGraph.EdgeData).id;
                    AddEdge(j, vertex_count - 1, 0);
                }
                // At each lexicon vertex, every phrase ending there connects to every phrase
                // starting there, keyed by their bigram. For example, 2 incoming and 3 outgoing
                // phrases add 6 edges.
                for (int i = 0; i < lexicon_graph.VertexCount; i++)
                {
                    foreach (var node in lexicon_graph.Vertexes[i].from)
                    {
                        int j = (node.data as LexiconGraph.EdgeData).id;
                        var preVertex = (node.data as LexiconGraph.EdgeData).phrase;
                        foreach (var v in lexicon_graph.Vertexes[i].to)
                        {
                            int k = (v.data as LexiconGraph.EdgeData).id;
                            var posVertex = (v.data as LexiconGraph.EdgeData).phrase;
                            AddEdge(j, k, GetBigram(preVertex, posVertex));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        /// <summary>
        /// 计算权重
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task deal()
        {
            await probabilityLib.dealUnknownWeights();
            foreach (var item in edges)
            {
                var v = (item.data as SLMGraphForStruct.EdgeData);
                // Key 0 skips the lookup, and any other key must be in WeightDict by now. value()
                // is the log of the weight, so 0.5 gives about -0.693.
                v.value = v.key == 0 ? 0 : WeightManager.Instance.WeightDict[v.key].value();
            }
        }

        private long GetBigram(IBaseWordInfomation prev_phrase, IBaseWordInfomation succ_phrase)
        {
            return probabilityLib.GetBigram(prev_phrase, succ_phrase);
        }

        private long GetUnigram(IBaseWordInfomation phrase)
        {
            return probabilityLib.GetUnigram(phrase);
        }

        protected Edge AddEdge(int from, int to, long key)
        {
            var edge = base.AddEdge(vertex[from], vertex[to]);
            edge.data = new EdgeData() { key = key };
            return edge;
        }

        public class EdgeData
        {
            public long key;
            public float value;
        }
    }


}
