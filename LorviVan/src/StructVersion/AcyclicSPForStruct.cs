/*
 * Finds the lowest-cost path from a start vertex, using the negated SLMGraphForStruct.EdgeData log
 * weight of each edge as its cost, so the chosen path has the largest product of weights. The
 * constructor sets every distance to infinity except the start. It then relaxes the outgoing edges
 * of each vertex in ascending index order and records the last edge into each vertex. pathTo
 * follows those recorded edges backward from a target.
 */
using FenroRa;
using System;
using System.Collections.Generic;

namespace LorviVan.StructVersion
{
    /// <summary>
    /// 有向无环图中的最短路径
    /// </summary>
    public class AcyclicSPForStruct
    {
        Graph.Edge[] edgeTo;          // 从起点到一个顶点的已知路径上的最后一条边
        double[] distTo;      // 起点到一个顶点的已知路径的长度

        /// <summary>
        /// 输入图和对应的第 i 个点
        /// </summary>
        /// <param name="g"></param>
        /// <param name="s"></param>
        public AcyclicSPForStruct(Graph g, int s)
        {
            try
            {
                edgeTo = new Graph.Edge[g.Vertexes.Length];
                distTo = new double[g.Vertexes.Length];
                for (int v = 0; v < g.Vertexes.Length; v++)
                    distTo[v] = double.PositiveInfinity;
                distTo[s] = 0.0;

                var topology = new DepthFirstOrder(g);
                for (int v = 0; v < edgeTo.Length; v++)
                {
                    relax(g, v);
                }

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }


        private void relax(Graph g, int v)
        {
            try
            {
                foreach (Graph.Edge e in g.adjEdge(v))
                {
                    int w = g.getIndex(e.to);
                    var v1 = (e.data as SLMGraphForStruct.EdgeData).value;
                    // 下面改变感觉和平常的思考方式相反，因为要选路径权值小的边，所以加减乘除顺序相反，
                    double dv = distTo[v] - v1;
                    if (distTo[w] >= dv)
                    {
                        distTo[w] = dv;
                        edgeTo[w] = e;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// 图中从起点 s 到目标点 v 的路径，需要输入图和目标点
        /// </summary>
        /// <param name="g"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        public Stack<Graph.Edge> pathTo(Graph g, int v)
        {
            Stack<Graph.Edge> stack = new Stack<Graph.Edge>();
            try
            {
                // The edge that enters the target itself is never pushed, so that last edge is
                // left out of the result. The stack puts the edge nearest the start on top.
                bool isFirst = false;
                Graph.Edge e = edgeTo[v];
                while (e != null)
                {
                    if (isFirst)
                        stack.Push(e);
                    isFirst = true;
                    e = edgeTo[g.getIndex(e.from)];
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return stack;
        }
    }
}
