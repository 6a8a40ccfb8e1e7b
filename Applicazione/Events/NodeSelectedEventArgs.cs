/*
 * Event arguments wrapping a Node. The public setter lets a handler swap the node, and anyone
 * holding this same instance sees the new one.
 */
using System;
using Applicazione.Common.Nodes;

namespace Applicazione.Events
{
    /// <summary>
    /// La classe specifica argomenti utilizzat per la gestione degli eventi 
    /// associati alla selezione dei nodi
    /// </summary>
    public class NodeSelectedEventArgs : EventArgs
    {
        public Node Node
        {
            get { return node; }
            set { node = value; }
        }

        private Node node;

        public NodeSelectedEventArgs(Node node)
        {
            this.node = node;
        }
    }
}
