/*
 * Keeps a node's output ports in step with the count that NumeroUscite supplies, and carries those
 * ports through resizing, copying, graph walks and XML persistence. CollectNodes and CollectEdges
 * add to the base results whatever each port reaches. LoadXml and SaveXml read and write the ports
 * under one shared child element. A port counts as free exactly when its EdgeOut is null.
 */
namespace Installation {
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public abstract class PageCache : Node, IOutputList, IOutputBearing
    {
        /// <summary>
        /// Target port count that ResizeOutputs brings Uscite to; each subclass supplies it.
        /// </summary>
        public abstract int NumeroUscite { get; }
        private List<OutputPort> uscite;

        public PageCache(Plant impianto) : base(impianto)
        {
            this.Uscite = new List<OutputPort>();
        }

        public List<OutputPort> Uscite
        {
            get
            {
                return uscite;
            }
            private set
            {
                uscite = value;
            }
        }

        public Boolean EsisteUscitaLibera
        {
            get
            {
                return Uscite.Exists(p => p.EdgeOut == null);
            }
        }

        public Int32 NumeroUsciteUsate
        {
            get
            {
                return UsciteUsate.Count;
            }
        }

        /// <summary>
        /// FindAll builds a new list on every read, so NumeroUsciteUsate rescans the ports each
        /// call, and changing the returned list leaves Uscite unchanged.
        /// </summary>
        public List<OutputPort> UsciteUsate
        {
            get
            {
                return Uscite.FindAll(u => u.EdgeOut != null);
            }
        }

        /// <summary>
        /// Returns the first port without an edge in list order, or null when every port is
        /// connected.
        /// </summary>
        public OutputPort UscitaLibera
        {
            get
            {
                return Uscite.Find(u => u.EdgeOut == null);
            }
        }

        public override void ResizeOutputs(CatalogItem2 articolo)
        {
            base.ResizeOutputs(articolo);

            Int32 num = this.NumeroUscite;

            // Example: with NumeroUscite 4 and 2 ports, two are added and labelled with 3 and 4,
            // because Uscite.Count grows after each Add; each new port starts at this node's
            // position.
            if (this.Uscite.Count < num)
            {
                Int32 daAggiungere = num - this.Uscite.Count;
                for (Int32 i = 0; i < daAggiungere; i += 1)
                {
                    OutputPort uscita
                        = new OutputPort(this.Impianto)
                        {
                            Denominazione = string.Format(NodeLabels.NodeUscita, Uscite.Count + 1)
                        };

                    uscita.Posizione.CopyFrom(this.Posizione);
                    Uscite.Add(uscita);
                }
            }
            else
            {
                if (this.Uscite.Count > num)
                {
                    // Each pass removes the first port that has no edge, so connected ports are
                    // never dropped; with 5 ports, num 3 and one free port, only one is removed
                    // and 4 remain.
                    Int32 daRimuovere = this.Uscite.Count - num;
                    for (Int32 i = 0; i < daRimuovere; i += 1)
                    {
                        foreach (OutputPort uscita in this.Uscite)
                        {
                            if (uscita.EdgeOut == null)
                            {
                                // Leaving the foreach right after Remove stops the enumeration
                                // over a list that has just changed, which would otherwise throw.
                                this.Uscite.Remove(uscita);
                                break;
                            }
                        }
                    }
                }
            }
        }

        public override List<PlantNode> CollectNodes()
        {
            List<PlantNode> QuadriList = base.CollectNodes();

            foreach (OutputPort uscita in Uscite)
            {
                QuadriList.AddRange(uscita.CollectNodes());
            }

            return QuadriList;
        }

        public override List<Node>
            CollectEdges()
        {
            List<Node> nodi = base.CollectEdges();
            // Each port is listed, then the walk continues from the node at the far end of its
            // edge.
            foreach (OutputPort uscita in Uscite)
            {
                nodi.Add(uscita);
                if (uscita.EdgeOut != null)
                {
                    nodi.AddRange(
                        uscita.EdgeOut.NodeB.CollectEdges());
                }
            }

            return nodi;
        }

        public override void CopyFrom(Node nodo)
        {
            base.CopyFrom(nodo);

            PageCache sorgente
                = nodo as PageCache;

            if (sorgente != null)
            {
                // Old ports are replaced, not merged, leaving one clone per source port in source
                // order; a source that is not a PageCache leaves Uscite untouched.
                this.Uscite.Clear();
                foreach (OutputPort uscita in sorgente.Uscite)
                {
                    OutputPort copia = uscita.Clone() as OutputPort;
                    this.Uscite.Add(copia);
                }
            }
        }

        public override void LoadXml(XmlNode NodeXmlNode,
                                     QuoteDocument documento,
                                     List<Node> nodi)
        {
            base.LoadXml(NodeXmlNode, documento, nodi);

            // Clearing first means that a missing ports element gives an empty list rather than
            // ports left over from construction.
            this.Uscite.Clear();
            XmlElement elementoUscite = NodeXmlNode[ResourceDataReader.ReadPackedString(139434)];
            if (elementoUscite != null)
            {
                foreach (XmlNode nodoUscita in elementoUscite.ChildNodes)
                {
                    OutputPort uscita = new OutputPort(this.Impianto);
                    uscita.LoadXml(nodoUscita, documento, nodi);
                    this.Uscite.Add(uscita);
                }
            }
        }

        public override void SaveXml(XmlNode nodoXml, List<Node> nodi)
        {
            base.SaveXml(nodoXml, nodi);

            // Uses the same packed resource key that LoadXml reads, so saved ports load back; each
            // port gets its own child element.
            XmlNode elementoUscite = XmlHelper.CreateElement(nodoXml,
                                                              ResourceDataReader.ReadPackedString(139434));
            foreach (OutputPort uscita in this.Uscite)
            {
                XmlNode nodoUscita = XmlHelper.CreateElement(elementoUscite,
                                                             ResourceDataReader.ReadPackedString(66326));
                uscita.SaveXml(nodoUscita, nodi);
                elementoUscite.AppendChild(nodoUscita);
            }

            nodoXml.AppendChild(elementoUscite);
        }
    }
}
