/*
 * Picks the best-scoring phrase sequence for a sheng and yun string pair. A LexiconGraph built
 * from the pair is turned into an SLMGraphForStruct, whose awaited deal resolves weights through
 * ProbabilityLibForStruct, and AcyclicSPForStruct searches it from vertex 0 to the last vertex.
 * getSentence joins the target vertices of the path as text. getSentenceByWordStructure joins the
 * Str, Sheng and Yun of each phrase into a WordStructure and writes it to SHDebug. Each result is
 * cached in its own field after its first successful build.
 */
using FenroRa;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LorviVan.StructVersion
{
    public class LorviVanModel
    {
        string sentence;
        WordStructure wordStructure;

        string sheng;
        string yun;
        public LorviVanModel(string sheng, string yun)
        {
            this.sheng = sheng;
            this.yun = yun;
        }
        public async Task<string> getSentence(long id)
        {
            return await Sentence(id);
        }

        static readonly object modelObject = new object();

        private async Task<string> Sentence(long id)
        {
            {
                // A non-null cache skips all work and never expires, so a different sheng and yun
                // pair needs a new instance.
                if (sentence != null)
                {
                }
                else
                {
                    try
                    {
                        LexiconGraph l_graph = new LexiconGraph(sheng, yun);
                        l_graph.getPhrases();
                        SLMGraphForStruct sgraph = new SLMGraphForStruct(l_graph);
                        await sgraph.deal();
                        // This check comes after the awaited weighting. If ParameterPool.TaskId
                        // has moved on, the request returns the cache as it stands and skips the
                        // search.
                        if (id != System.Threading.Interlocked.Read(ref ParameterPool.TaskId))
                            return sentence;
                        AcyclicSPForStruct asp = new AcyclicSPForStruct(sgraph, 0);
                        // The search runs from vertex 0, the (S) sentinel, to VertexCount - 1, the
                        // (T) sentinel that SLMGraphForStruct sets up.
                        var stack = asp.pathTo(sgraph, sgraph.VertexCount - 1);
                        StringBuilder wb = new StringBuilder();
                        foreach (var node in stack)
                        {
                            wb.Append(node.to.ToString());
                        }

                        sentence = wb.ToString();
                    }
                    catch (Exception e)
                    {
                        ErrorReporter.Report(e);
                    }
                }
            }

            return sentence;
        }

        public async Task<WordStructure> getSentenceByWordStructure(long id)
        {
            return await sentenceByWordStruece(id);
        }
        private async Task<WordStructure> sentenceByWordStruece(long id)
        {
            {
                if (!(wordStructure is null))
                {
                }
                else
                {
                    try
                    {
                        LexiconGraph l_graph = new LexiconGraph(sheng, yun); l_graph.getPhrases();
                        SLMGraphForStruct sgraph = new SLMGraphForStruct(l_graph);
                        await sgraph.deal();
                        if (id != System.Threading.Interlocked.Read(ref ParameterPool.TaskId))
                            return wordStructure;
                        AcyclicSPForStruct asp = new AcyclicSPForStruct(sgraph, 0);
                        var stack = asp.pathTo(sgraph, sgraph.VertexCount - 1);
                        StringBuilder wb = new StringBuilder();
                        StringBuilder shb = new StringBuilder();
                        StringBuilder ynb = new StringBuilder();
                        foreach (var node in stack)
                        {
                            // The cast to SLMGraph.VertexData matches what SLMGraphForStruct
                            // stores on every vertex.
                            var phrase = (node.to.data as SLMGraph.VertexData).phrase;
                            wb.Append(phrase.Str);
                            shb.Append(phrase.Sheng);
                            ynb.Append(phrase.Yun);
                        }

                        wordStructure = new WordStructure().setInfo(wb.ToString(), shb.ToString(), ynb.ToString(), 100, "", 0, 4);

                        SHDebug.Instance.write(wordStructure);
                    }
                    catch (Exception e)
                    {
                        // Errors are reported and swallowed, and the cache stays null, so a later
                        // call rebuilds.
                        ErrorReporter.Report(e);
                    }
                }
            }

            return wordStructure;
        }


    }

}
