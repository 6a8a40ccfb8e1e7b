/*
 * Gives a tap node a list of outputs sized from its catalogue item, and carries those outputs
 * through graph traversal, copying and XML persistence. Assigning an item through
 * AssegnaDataElement adds or drops free outputs to approach NumeroUscite. GetNodes and GetEdges
 * walk on through connected outputs into the downstream part of the plan. Save and Load use a
 * nodi_uscite element with one nodo_uscita child per output, kept in list order. An output counts
 * as used exactly when its EdgeOut is set, and every query property relies on that test.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Interface;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    public abstract class NodeDerivatoreBase : Node, IUscite, IEliminabile
    {
        /// <summary>
        /// Output count that subclasses define and that AssegnaDataElement resizes Uscite towards.
        /// </summary>
        public abstract int NumeroUscite { get; }

        /// <summary>
        /// False when every output has an outgoing edge or when there are no outputs at all.
        /// </summary>
        public bool EsisteUscitaLibera
        {
            get
            {
                return Uscite.Exists(u => u.EdgeOut == null);
            }
        }

        public int NumeroUsciteUsate
        {
            get
            {
                return UsciteUsate.Count;
            }
        }

        /// <summary>
        /// Only the constructor replaces the list object; other members mutate its contents in
        /// place.
        /// </summary>
        public List<NodeUscita> Uscite { get; private set; }

        /// <summary>
        /// Returns the earliest unconnected output by list order, or null if none is free.
        /// </summary>
        public NodeUscita UscitaLibera
        {
            get
            {
                return Uscite.Find(u => u.EdgeOut == null);
            }
        }

        public List<NodeUscita> UsciteUsate
        {
            get
            {
                return Uscite.FindAll(u => u.EdgeOut != null);
            }
        }

        public NodeDerivatoreBase(Impianto impianto) : base(impianto)
        {
            this.Uscite = new List<NodeUscita>();
        }

        public override void AssegnaDataElement(DataElement de)
        {
            base.AssegnaDataElement(de);
            // NumeroUscite is read after the base assignment, so a subclass that derives it from
            // DataElement sees the newly assigned item.
            int numeroUscite = this.NumeroUscite;
            if (this.Uscite.Count < numeroUscite)
            {
                int daAggiungere = numeroUscite - this.Uscite.Count;
                for (int i = 0; i < daAggiungere; i++)
                {
                    // Naming uses the list count plus one at the moment of creation, so new
                    // outputs continue the existing numbering; each copies this node's position.
                    NodeUscita item = new NodeUscita(base.Impianto)
                    {
                        Denominazione = string.Format(Language.ResSigle.NodeUscita, this.Uscite.Count + 1)
                    };
                    item.Posizione.Copy(this.Posizione);
                    this.Uscite.Add(item);
                }
                return;
            }
            // Trimming drops one free output per pass, always the first free one. For example,
            // with 5 outputs, only output 2 connected and a target of 3, outputs 1 and 3 are
            // removed. Connected outputs are kept even when that leaves more than NumeroUscite.
            if (this.Uscite.Count > numeroUscite)
            {
                int daRimuovere = this.Uscite.Count - numeroUscite;
                for (int j = 0; j < daRimuovere; j++)
                {
                    using (List<NodeUscita>.Enumerator enumerator = this.Uscite.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            NodeUscita current = enumerator.Current;
                            if (current.EdgeOut == null)
                            {
                                // Leaving the loop right after Remove avoids a further MoveNext on
                                // the modified list, which would throw InvalidOperationException.
                                this.Uscite.Remove(current);
                                break;
                            }
                        }
                    }
                }
            }
        }

        public override List<Edge> GetEdges()
        {
            List<Edge> edges = base.GetEdges();
            using (List<NodeUscita>.Enumerator enumerator = this.Uscite.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NodeUscita current = enumerator.Current;
                    edges.AddRange(current.GetEdges());
                }
            }
            return edges;
        }

        public override List<Node> GetNodes()
        {
            // Each output is listed, followed by all nodes reached recursively from the far end of
            // its edge, so the result spans the subtree below this tap.
            List<Node> nodes = base.GetNodes();
            using (List<NodeUscita>.Enumerator enumerator = this.Uscite.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NodeUscita current = enumerator.Current;
                    nodes.Add(current);
                    if (current.EdgeOut != null)
                    {
                        nodes.AddRange(current.EdgeOut.NodeB.GetNodes());
                    }
                }
            }
            return nodes;
        }

        public override void Copy(Node node)
        {
            base.Copy(node);
            NodeDerivatoreBase nodeDerivatoreBase = node as NodeDerivatoreBase;
            if (nodeDerivatoreBase != null)
            {
                // Only a NodeDerivatoreBase source replaces the outputs, with clones of its
                // outputs in the same order; any other node type leaves them untouched.
                this.Uscite.Clear();
                using (List<NodeUscita>.Enumerator enumerator = nodeDerivatoreBase.Uscite.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        NodeUscita item = enumerator.Current.Clone() as NodeUscita;
                        this.Uscite.Add(item);
                    }
                }
            }
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            // Clearing follows the base load, and the list is rebuilt only from the file without
            // being resized; an absent nodi_uscite element yields an empty list.
            this.Uscite.Clear();
            XmlElement xmlElement = xmlNode["nodi_uscite"];
            if (xmlElement != null)
            {
                foreach (XmlNode xmlNode2 in xmlElement.ChildNodes)
                {
                    NodeUscita nodeUscita = new NodeUscita(this.Impianto);
                    nodeUscita.Load(xmlNode2, documento, nodiDeserializzati);
                    this.Uscite.Add(nodeUscita);
                }
            }
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // Each output is saved into its own nodo_uscita element, and the group is appended
            // after whatever the base Save wrote.
            XmlNode xmlNode2 = xmlNode.OwnerDocument.CreateElement("nodi_uscite");
            using (List<NodeUscita>.Enumerator enumerator = this.Uscite.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NodeUscita current = enumerator.Current;
                    XmlNode xmlNode3 = xmlNode2.OwnerDocument.CreateElement("nodo_uscita");
                    current.Save(xmlNode3, nodiSerializzati);
                    xmlNode2.AppendChild(xmlNode3);
                }
            }
            xmlNode.AppendChild(xmlNode2);
        }
    }
}
