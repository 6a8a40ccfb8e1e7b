/*
 * Keeps a splitter node's outputs matched to its catalogue item and carries them through graph
 * walks, copying and XML storage. AssegnaDataElement grows or trims Uscite towards the abstract
 * NumeroUscite each time an item is assigned. GetNodes and GetEdges descend through each connected
 * output into the subtree beyond it. Save writes one nodo_uscita element per output, and Load
 * rebuilds the list from those elements in the same order. Every query property depends only on
 * whether an output's EdgeOut is set, which is what marks the output as used.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Interface;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    public abstract class NodeDivisoreBase : Node, IUscite, IEliminabile
    {
        /// <summary>
        /// Target size that AssegnaDataElement brings Uscite to; subclasses supply it.
        /// </summary>
        public abstract int NumeroUscite { get; }

        /// <summary>
        /// True when at least one output has no outgoing edge; false for an empty list.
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
        /// The private setter means only the constructor replaces the list object;
        /// AssegnaDataElement, Copy and Load change only its contents.
        /// </summary>
        public List<NodeUscita> Uscite { get; private set; }

        public List<NodeUscita> UsciteUsate
        {
            get
            {
                return Uscite.FindAll(u => u.EdgeOut != null);
            }
        }

        /// <summary>
        /// First free output in list order, or null when every output is used or the list is empty.
        /// </summary>
        public NodeUscita UscitaLibera
        {
            get
            {
                return Uscite.Find(u => u.EdgeOut == null);
            }
        }

        public NodeDivisoreBase(Impianto impianto) : base(impianto)
        {
            this.Uscite = new List<NodeUscita>();
        }

        public override void AssegnaDataElement(DataElement de)
        {
            base.AssegnaDataElement(de);
            // The base call runs first so that NumeroUscite, which a subclass can derive from
            // DataElement, already reflects the new item.
            int numeroUscite = this.NumeroUscite;
            if (this.Uscite.Count < numeroUscite)
            {
                int daAggiungere = numeroUscite - this.Uscite.Count;
                for (int i = 0; i < daAggiungere; i++)
                {
                    // Each new output is named from its 1-based position when it is created, so
                    // growing from 2 to 4 names the new ones 3 and 4; it starts at this node's
                    // position.
                    NodeUscita item = new NodeUscita(base.Impianto)
                    {
                        Denominazione = string.Format(Language.ResSigle.NodeUscita, this.Uscite.Count + 1)
                    };
                    item.Posizione.Copy(this.Posizione);
                    this.Uscite.Add(item);
                }
                return;
            }
            // Each pass removes the first free output it finds. With 4 outputs, 1 and 3 connected
            // and a target of 2, outputs 2 and 4 go and the survivors keep their names. Connected
            // outputs are never removed, so the list can stay longer than NumeroUscite.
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
                                // The break comes right after Remove so the enumerator is never
                                // advanced over the changed list, which List<T> rejects with an
                                // exception.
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
            // Depth-first walk: each output is added, then everything reachable from the far node
            // of its connected edge, so the whole downstream subtree is returned.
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
            NodeDivisoreBase nodeDivisoreBase = node as NodeDivisoreBase;
            if (nodeDivisoreBase != null)
            {
                // Outputs are replaced by clones of the source's outputs, in order, only when the
                // source is also a NodeDivisoreBase; otherwise the current outputs stay.
                this.Uscite.Clear();
                using (List<NodeUscita>.Enumerator enumerator = nodeDivisoreBase.Uscite.GetEnumerator())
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
            // The list is cleared after the base load so that it matches the file exactly. A
            // missing nodi_uscite element leaves no outputs, and no resizing to NumeroUscite
            // happens here.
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
            // Output elements are appended after the base content, in list order, which is the
            // order Load reads them back.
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
