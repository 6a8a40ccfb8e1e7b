/*
 * Base for head splitter nodes: manages their outputs, their drawing block and legend text, and
 * their XML storage. Unlike the plain splitter base, new outputs get this node as NodeParent. Load
 * also registers each output in the shared deserialisation list before that output loads.
 * AssegnaDataElement sizes the outputs towards NumeroUscite, while GetNodes and GetEdges recurse
 * through connected outputs. Load first resolves the catalogue item from the divisore value
 * against the archive's Divisori, which a subclass can replace with its own lookup after calling
 * this one.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    public abstract class NodeDivisoreTestaBase : Node
    {
        /// <summary>
        /// An output is used exactly when its EdgeOut is set, and the count, free-output and
        /// used-output members all filter on that test.
        /// </summary>
        public List<NodeUscita> Uscite { get; private set; }

        public abstract int NumeroUscite { get; }

        public int NumeroUsciteUsate
        {
            get
            {
                return UsciteUsate.Count;
            }
        }

        /// <summary>
        /// Null when no output is free or when the list is empty.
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

        public bool EsisteUscitaLibera
        {
            get
            {
                return Uscite.Exists(u => u.EdgeOut == null);
            }
        }

        public NodeDivisoreTestaBase(Impianto impianto) : base(impianto)
        {
            this.Uscite = new List<NodeUscita>();
        }

        public override void AssegnaDataElement(DataElement de)
        {
            base.AssegnaDataElement(de);
            // The base assignment comes first so that a NumeroUscite derived from the data element
            // reflects the item just assigned.
            int numeroUscite = this.NumeroUscite;
            if (this.Uscite.Count < numeroUscite)
            {
                int daAggiungere = numeroUscite - this.Uscite.Count;
                for (int i = 0; i < daAggiungere; i++)
                {
                    // New outputs are linked back to this node through NodeParent, named from
                    // their 1-based position at creation, and placed at this node's position.
                    NodeUscita item = new NodeUscita(base.Impianto)
                    {
                        Denominazione = string.Format(Language.ResSigle.NodeUscita, this.Uscite.Count + 1),
                        NodeParent = this
                    };
                    item.Posizione.Copy(this.Posizione);
                    this.Uscite.Add(item);
                }
                return;
            }
            // Each pass drops the first free output. For example, going from 6 outputs to 4 with
            // outputs 1 and 2 connected removes outputs 3 and 4. Connected outputs always stay, so
            // the list can remain longer than the target.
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
                                // The break follows Remove at once, so enumeration never continues
                                // over the altered list, which would throw.
                                this.Uscite.Remove(current);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Block name used for drawing every head splitter, whatever the subclass.
        /// </summary>
        public override string GetBlockName()
        {
            return BlockNames.DivisoreTesta;
        }

        public override string GetDescrizioneLegenda()
        {
            return ResDescrizioneLegenda.DivisoreTesta;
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
            // Recursive walk: every output is added, then the nodes reached from the far node of
            // its connected edge.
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
            // The outputs are cleared and rebuilt as clones of the source's outputs, in the
            // source's order, reading the source as a NodeDivisoreTestaBase.
            NodeDivisoreTestaBase nodeDivisoreTesta = node as NodeDivisoreTestaBase;
            this.Uscite.Clear();
            using (List<NodeUscita>.Enumerator enumerator = nodeDivisoreTesta.Uscite.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NodeUscita item = enumerator.Current.Clone() as NodeUscita;
                    this.Uscite.Add(item);
                }
            }
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            // Looks up the catalogue item whose Id equals the integer read for divisore; Find
            // gives null when none matches.
            this.DataElement = documento.Archivio.Divisori.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, "divisore"));
            this.Uscite.Clear();
            XmlElement xmlElement = xmlNode["nodi_uscite"];
            if (xmlElement != null)
            {
                foreach (XmlNode xmlNode2 in xmlElement.ChildNodes)
                {
                    NodeUscita nodeUscita = new NodeUscita(this.Impianto);
                    // Each output is registered in nodiDeserializzati before its own Load runs, so
                    // it is already listed while its content and downstream nodes are read.
                    nodiDeserializzati.Add(nodeUscita);
                    nodeUscita.Load(xmlNode2, documento, nodiDeserializzati);
                    this.Uscite.Add(nodeUscita);
                }
            }
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // Output elements are written after the base content, in list order, matching the
            // order Load restores.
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
