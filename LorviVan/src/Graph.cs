/*
 * Directed graph with vertices in a fixed array and edges kept both in one global list and in
 * per-vertex lists. Subclasses set vertex_count, call InitializeVertex, then add edges through
 * AddEdge, which keeps all three edge collections and the edge count in step. A vertex's id equals
 * its array index, which getIndex and adj rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorviVan
{
    public class Graph
    {
        public class Vertex
        {
            /// <summary>
            /// Incoming edges: AddEdge adds each edge to its target's from list.
            /// </summary>
            public List<Edge> from;
            /// <summary>
            /// Outgoing edges, read by adj and adjEdge.
            /// </summary>
            public List<Edge> to;
            public object data;
            public int id;
            public Vertex(int id)
            {
                this.from = new List<Graph.Edge>();
                this.to = new List<Graph.Edge>();
                this.data = null;
                this.id = id;
            }
            public override string ToString()
            {
                // Requires data to be set; it is null after construction.
                return data.ToString();
            }
        }
        public class Edge
        {
            public Vertex from;
            public Vertex to;
            public object data;
            public Edge(Vertex from, Vertex to)
            {
                this.from = from;
                this.to = to;
                this.data = null;
            }
        }

        protected LinkedList<Edge> edges = new LinkedList<Edge>();
        protected Vertex[] vertex;
        protected int vertex_count;

        public int VertexCount { get { return vertex_count; } }

        protected int edge_count;
        public int EdgeCount { get { return edge_count; } }
        
        //初始化vertex
        protected void InitializeVertex()
        {
            // Replaces any existing array, so it must run before AddEdge.
            this.vertex = new Vertex[vertex_count];
            for (int i = 0; i < vertex_count; i++)
                this.vertex[i] = new Vertex(i);
        }

        //添加边
        protected virtual Edge AddEdge(Vertex from, Vertex to)
        {
            Graph.Edge new_edge = new Edge(from, to);
            from.to.Add(new_edge);
            to.from.Add(new_edge);
            this.edge_count++;
            this.edges.AddLast(new_edge);
            return new_edge;
        }
        public List<Edge> adjEdge(int v)
        {
            // Returns the live list, not a copy.
            return Vertexes[v].to;
        }
        public List<Int32> adj(int v)
        {
            // Builds a new list of target indices on each call.
            List<Int32> list = new List<Int32>();
            foreach (Edge e in vertex[v].to)
                list.Add(getIndex(e.to));
            return list;
        }
        public int getIndex(Vertex i)
        {
            return i.id;
        }

        //获得Vertexes
        public Vertex[] Vertexes
        {
            get
            {
                return vertex;
            }
        }
        //获得Edges
        public LinkedList<Edge> Edges
        {
            get
            {
                return edges;
            }
        }
    }
}
