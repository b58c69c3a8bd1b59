/*
 * Turns a LexiconGraph into a graph for choosing a segmentation. Each lattice edge, that is each
 * candidate phrase, becomes a vertex at the index of its id, with a start vertex (S) at 0 and an
 * end vertex (T) at EdgeCount + 1. Edges link (S) to phrases that begin the input, phrases that
 * end the input to (T), and each phrase to every phrase starting where it ends. Each (S)–(T) path
 * is therefore one complete segmentation.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FenroRa;

namespace LorviVan
{
    //统计语言模型图
    public class SLMGraph : Graph
    {
        private ProbabilityLib probabilityLib = new ProbabilityLib();
        public SLMGraph(LexiconGraph lexicon_graph)
        {
            try
            {
                // A lattice with 3 edges gives 5 vertices, with ids 1 to 3 for the phrases.
                vertex_count = lexicon_graph.EdgeCount + 2;
                InitializeVertex();
                //初始化顶点，并设置data
                for (int i = 0; i < vertex_count; i++)
                    vertex[i].data = new VertexData();
                foreach (Graph.Edge e in lexicon_graph.Edges)
                {
                    int id = (e.data as LexiconGraph.EdgeData).id;
                    (vertex[id].data as VertexData).phrase = (e.data as LexiconGraph.EdgeData).phrase;
                }

                (vertex[0].data as VertexData).phrase = new TempPhrase() { Str = "(S)" };
                (vertex[vertex_count - 1].data as VertexData).phrase = new TempPhrase() { Str = "(T)" };

                // Phrases starting at gap 0 get a unigram weight from (S).
                foreach (Graph.Edge e in lexicon_graph.Vertexes[0].to)
                {
                    int id = (e.data as LexiconGraph.EdgeData).id;
                    AddEdge(0, id, GetUnigram((e.data as LexiconGraph.EdgeData).phrase));
                }
                foreach (Graph.Edge e in lexicon_graph.Vertexes[lexicon_graph.VertexCount - 1].from)
                {
                    int id = (e.data as LexiconGraph.EdgeData).id;
                    // Edges into (T) all carry a constant weight of 1.
                    AddEdge(id, vertex_count - 1, new Weight().setValue(1));
                }

                // At each gap every phrase ending there is linked to every phrase starting there
                // with a bigram weight. Ids follow span length before position, so edges can point
                // from a higher to a lower index; AcyclicSP therefore orders vertices
                // topologically.
                for (int from = 0; from < lexicon_graph.VertexCount; ++from)
                    foreach (Graph.Edge fromEdge in (lexicon_graph.Vertexes[from].from))
                    {
                        int formId = (fromEdge.data as LexiconGraph.EdgeData).id;
                        IBaseWordInfomation fromPhrase = ((fromEdge.data as LexiconGraph.EdgeData).phrase);
                        foreach (Graph.Edge toEdge in (lexicon_graph.Vertexes[from].to))
                        {
                            int toId = (toEdge.data as LexiconGraph.EdgeData).id;
                            IBaseWordInfomation toPhrase = ((toEdge.data as LexiconGraph.EdgeData).phrase);
                            AddEdge(formId, toId, GetBigram(fromPhrase, toPhrase));
                        }
                    }
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        public class EdgeData
        {
            public Weight weight;
        }

        public class VertexData
        {
            public IBaseWordInfomation phrase;
            public override string ToString()
            {
                return phrase.Str;
            }
        }
        
        public async Task deal()
        {
            await probabilityLib.dealUnknownWeights();
        }
        private Weight GetBigram(IBaseWordInfomation prev_phrase, IBaseWordInfomation succ_phrase)
        {
            return probabilityLib.GetBigram(prev_phrase, succ_phrase);
        }
        private Weight GetUnigram(IBaseWordInfomation phrase)
        {
            return probabilityLib.GetUnigram(phrase);
        }
        /// <summary>
        /// Wraps the base AddEdge and attaches an EdgeData holding the weight, the shape
        /// AcyclicSP.relax casts to.
        /// </summary>
        protected Edge AddEdge(int from, int to, Weight weight)
        {
            Graph.Edge newEdge = base.AddEdge(vertex[from], vertex[to]);
            newEdge.data = new EdgeData();
            (newEdge.data as EdgeData).weight = weight;
            return newEdge;
        }
    }
}
