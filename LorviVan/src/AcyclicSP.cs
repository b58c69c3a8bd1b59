/*
 * Finds the path from a source that maximizes the summed edge weight over a directed acyclic graph
 * whose edges carry SLMGraph.EdgeData weights. It keeps distances as negated sums and minimizes
 * them. The constructor orders vertices with DepthFirstOrder and relaxes each vertex's outgoing
 * edges once; pathTo then walks edgeTo backwards. Exceptions are reported to ErrorReporter and
 * swallowed, leaving the arrays partly filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenroRa;

namespace LorviVan
{
    public class AcyclicSP
    {
        private Graph.Edge[] edgeTo;
        private Double[] distTo;

        /// <summary>
        /// s must be a valid vertex index; every other vertex starts at positive infinity.
        /// </summary>
        public AcyclicSP(Graph g, int s)
        {
            try
            {
                edgeTo = new Graph.Edge[g.Vertexes.Length];
                distTo = new Double[g.Vertexes.Length];

                for (int vIndex = 0; vIndex < g.Vertexes.Length; vIndex++)
                    distTo[vIndex] = Double.PositiveInfinity;

                distTo[s] = 0.0;

                DepthFirstOrder ts = new DepthFirstOrder(g);
                
                // Vertices are relaxed in topological order, so every path into a vertex is known
                // before its own edges are relaxed.
                foreach (int v in ts.ReversePost)
                    relax(g, v);
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        private void relax(Graph g, int v)
        {
            try
            {
                List<Graph.Edge> li = g.adjEdge(v); 
                foreach (Graph.Edge e in li)
                { 
                    int w = g.getIndex(e.to);
                    double wPlus = (e.data as SLMGraph.EdgeData).weight.value();
                    // Weights are subtracted, so a heavier edge gives a smaller distance: from
                    // distTo[v] = 0, edges of weight 2 and 3 into w give -2 then -3, and the
                    // second wins. With >= a tie is also taken by the later edge.
                    if (distTo[w] >= distTo[v] - wPlus)
                    {
                        distTo[w] = distTo[v] - wPlus;
                        edgeTo[w] = e;
                    }
                }
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        
        public Stack<Graph.Edge> pathTo(Graph g, int v)
        {
            Stack<Graph.Edge> path = new Stack<Graph.Edge>();
            try
            {
                // The first edge met, the one entering v, is skipped; for s→a, a→b, b→v the stack
                // pops s→a then a→b.
                bool isTheFirst = false;
                Graph.Edge e = edgeTo[v];
                while (e != null)
                {
                    if (isTheFirst)
                        path.Push(e);
                    isTheFirst = true;
                    e = edgeTo[g.getIndex(e.from)];
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return path;
        }
    }
}
