/*
 * Computes a topological order of a directed acyclic graph. Depth-first search runs from every
 * unmarked vertex in index order and pushes a vertex only after all its successors, so enumerating
 * the stack from its top yields reverse postorder.
 */
using System;
using System.Collections.Generic;
using FenroRa;

namespace LorviVan
{
    public class DepthFirstOrder
    {
        //存储结果Stack
        private Boolean[] marked;
        private Stack<int> reversePost;

        public DepthFirstOrder(Graph G)
        {
            reversePost = new Stack<int>();
            marked = new Boolean[G.Vertexes.Length];
            for(int index=0;index<G.Vertexes.Length;index++)
                if (!marked[index])
                    dfs(G,index);
        }
        //图的top序列
        public Stack<int> ReversePost
        {
            get
            {
                return reversePost;
            }
        }

        /// <summary>
        /// Recursive, so call depth grows with the longest path.
        /// </summary>
        private void dfs(Graph g,int v)
        {
            marked[v] = true;
            foreach (int w in g.adj(v))
            {
                if (!marked[w])
                    dfs(g, w);
            }
            reversePost.Push(v);  //图的top排序
        }
    }
}
