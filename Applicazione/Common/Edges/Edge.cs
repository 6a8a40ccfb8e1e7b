/*
 * Models a cable link running from NodeA to NodeB, with its length, the signal entering it and the
 * catalogue element it is made of. Edges and nodes form a chain: setting NodeB also makes this
 * edge that node's EdgeIn, and AssegnaNuovoId, Save and Load each continue into NodeB. For the
 * cost estimate the edge gives one row for itself plus one row per accessory, looking up accessory
 * codes in the document archive before the program archive. The virtual members are the points
 * where a derived edge can change costs, signal handling and cloning.
 */
using Applicazione.Language;
using Applicazione.Common.Nodes;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Common.Edges
{
    public class Edge : EntityBase
    {
        private Nodes.Node nodeA;
        private Nodes.Node nodeB;
        /// <summary>
        /// Set only in the constructor; the Impianto property exposes it read-only, and
        /// GetRigheAccessori reaches the document archive through it.
        /// </summary>
        private Impianto impianto;

        public enum Types
        {
            COAXIAL,
            FIBRA
        }

        public Edge(Impianto impianto)
            : base()
        {
            this.impianto = impianto;
            this.Id = Guid.NewGuid().ToString();
            // Created here so that CalcolaSegnale, Save and SegnaleOUT can use SegnaleIN without a
            // null check, unless a caller later assigns null through the public setter.
            this.SegnaleIN = new Segnali.Signal();
        }

        public Types Type
        {
            get;
            // Only derived classes and Load can set this; until then it keeps the enum default,
            // COAXIAL (value 0).
            protected set;
        }

        public double Lunghezza
        {
            get;
            set;
        }

        public Segnali.Signal SegnaleIN
        {
            get;
            set;
        }

        public Archivi.Common.DataElement DataElement 
        {
            get;
            set;
        }

        public Impianto Impianto
        {
            get
            {
                return this.impianto;
            }
        }

        public Nodes.Node NodeA
        {
            get
            {
                return this.nodeA;
            }
            set
            {
                this.nodeA = value;
            }
        }

        public Nodes.Node NodeB
        {
            get
            {
                return this.nodeB;
            }
            set
            {
                this.nodeB = value;
                // Links the node back to this edge, so a node always knows its incoming edge.
                // Assigning null leaves the former NodeB's EdgeIn unchanged.
                if (this.nodeB != null)
                {
                    this.nodeB.EdgeIn = this;
                }
            }
        }
        public vdColor EdgeColor
        {
            get { return new vdColor(System.Drawing.Color.Black); }
        }
        #region VerificheSalvataggependency
        /// <summary>
        /// Gives this edge a fresh GUID and then passes the call on to NodeB, so a copied chain
        /// gets new Ids downstream. NodeA is not touched.
        /// </summary>
        public void AssegnaNuovoId()
        {
            this.Id = Guid.NewGuid().ToString();
            if (this.NodeB != null)
            {
                this.NodeB.AssegnaNuovoId();
            }
        }

        #endregion
        #region Preventivo
        /// <summary>
        /// The first row describes the edge itself. It is followed by the rows from
        /// GetRigheAccessori, so the result always has at least one row.
        /// </summary>
        public virtual List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> righePreventivo = new List<RigaPreventivo>();

            RigaPreventivo rigaPreventivo;
            if (this.DataElement != null)
            {
                rigaPreventivo = new RigaPreventivo()
                {
                    Id = this.DataElement.CodiceTariffa,
                    CodiceTariffa = this.DataElement.CodiceTariffa,
                    Codice = this.DataElement.Codice,
                    Descrizione = this.DataElement.Descrizione,
                    DescrizioneEstesa = this.DataElement.DescrizioneEstesa,
                    Prezzo = this.DataElement.Prezzo
                };
            }
            else
            {
                // With no DataElement the edge still yields a row, with empty text and a price of
                // 0.
                rigaPreventivo = new RigaPreventivo()
                {
                    Id ="14",
                    CodiceTariffa = string.Empty,
                    Codice = string.Empty,
                    Descrizione = string.Empty,
                    DescrizioneEstesa = string.Empty,
                    Prezzo = 0,
                };
            }

            righePreventivo.Add(rigaPreventivo);

            righePreventivo.AddRange(this.GetRigheAccessori());

            return righePreventivo;
        }

        public virtual List<Archivi.Common.DataElement> GetDataElementUsati()
        {
            return new List<Archivi.Common.DataElement>();
        }

        /// <summary>
        /// The base edge has no accessories, so GetRigheAccessori returns an empty list unless this
        /// is overridden.
        /// </summary>
        public virtual List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> accessori = new List<AccessorioPreventivo>();

            return accessori;
        }

        public List<RigaPreventivo> GetRigheAccessori()
        {
            List<RigaPreventivo> righe = new List<RigaPreventivo>();
            foreach (AccessorioPreventivo accessorio in GetAccessori())
            {
                // The document archive is searched by Codice first. Only on a miss is the program
                // archive searched, and that match is passed through GetDataElementDocumento. The
                // result is cast with as, so anything that is not a DeAccessorio becomes null.
                Archivi.Common.DeAccessorio deAccessorio = Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == accessorio.Codice);

                if (deAccessorio == null)
                {
                    deAccessorio = Biz.DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == accessorio.Codice);
                    if (deAccessorio != null)
                    {
                        deAccessorio = Archivi.Biz.DataElementHelper.GetDataElementDocumento(Impianto.Documento, deAccessorio) as Archivi.Common.DeAccessorio;
                    }
                }
                // An accessory whose code is found in neither archive is skipped without a row.
                // Quantity and category come from the AccessorioPreventivo; price, tariff code and
                // descriptions come from the archive element.
                if (deAccessorio != null)
                {
                    RigaPreventivo rigaPreventivo = new RigaPreventivo()
                    {
                        Id = deAccessorio.Codice,
                        Codice = deAccessorio.Codice,
                        TipoElemento = Archivi.Common.DataElement.Tipi.ACCESSORIO,
                        Categoria = accessorio.Categoria,
                        CodiceTariffa = deAccessorio.CodiceTariffa,
                        Descrizione = deAccessorio.Descrizione,
                        DescrizioneEstesa = deAccessorio.DescrizioneEstesa,
                        Prezzo = deAccessorio.Prezzo,
                        UnitaMisura = ResStringheComputo.Pezzo,
                        Quantita = accessorio.Quantita,
                        TipoElementoTxt = ResStringheComputo.Accessorio,
                    };
                    righe.Add(rigaPreventivo);
                }
            }

            return righe;
        }
        #endregion

        #region SEGNALE
        /// <summary>
        /// The base edge changes nothing: it only copies the incoming signal into SegnaleIN, and
        /// SegnaleOUT then reports that signal.
        /// </summary>
        public virtual void CalcolaSegnale(Segnali.Signal segnaleIN)
        {
            this.SegnaleIN.Copy(segnaleIN);
        }

        public virtual Segnali.Signal SegnaleOUT
        {
            get
            {
                // Each read builds a new Clone of SegnaleIN rather than returning the stored
                // instance.
                return this.SegnaleIN.Clone();
            }
        }
        #endregion

        #region S/L
        /// <summary>
        /// Returns null in the base class, so any caller must handle null unless a derived edge
        /// overrides this.
        /// </summary>
        public virtual Edge Clone()
        {
            return null;
        }

        /// <summary>
        /// NODE_B_ID is always written when NodeB exists. The node itself is nested under NODE_B
        /// only if its Id is not yet in nodiSerializzati. Otherwise the file holds just the
        /// reference, and Load resolves it through nodiDeserializzati.
        /// </summary>
        public virtual void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            XmlNodeHelper.SetAttribute(xmlNode, "TYPE", (int)this.Type);
            if (this.NodeB != null)
            {
                XmlNodeHelper.SetAttribute(xmlNode, "NODE_B_ID", this.NodeB.Id);
                if (nodiSerializzati.Find(n => n.Id == this.NodeB.Id) == null)
                {
                    XmlNode xmlNodeB = Utilita.XmlAppendChild(xmlNode, "NODE_B");
                    this.NodeB.Save(xmlNodeB, nodiSerializzati);
                    xmlNode.AppendChild(xmlNodeB);
                }
            }

            XmlNodeHelper.SetAttribute(xmlNode, "LENGTH", this.Lunghezza);

            // The incoming signal is stored as the SN_IN child; SegnaleOUT is not saved.
            XmlNode xmlNodeSnIN = Utilita.XmlAppendChild(xmlNode, "SN_IN");
            this.SegnaleIN.Save(xmlNodeSnIN);
            XmlNode xmlNodeSnINC = xmlNode.AppendChild(xmlNodeSnIN);
        }

        public virtual void Load(XmlNode xmlNode, Node nodeA, Documento documento, List<Node> nodiDeserializzati)
        {
            this.Type = (Types)XmlNodeHelper.GetAttributeInt(xmlNode, "TYPE");
            this.NodeA = nodeA;
            // A node already rebuilt elsewhere is found by Id and shared, so a node reached by
            // more than one path is not created twice.
            this.NodeB = nodiDeserializzati.Find(n => n.Id == XmlNodeHelper.GetAttributeString(xmlNode, "NODE_B_ID"));
            if (this.NodeB == null)
            {
                XmlElement xmlNodeB = xmlNode["NODE_B"];
                if (xmlNodeB != null)
                {
                    Nodes.Node.Types nodeBType = (Nodes.Node.Types)XmlNodeHelper.GetAttributeInt(xmlNodeB, "TYPE");
                    this.NodeB = Nodes.NodeFactory.Create(nodeBType, this.Impianto);
                    // Registered before NodeB.Load runs, so nodes nested inside it that refer back
                    // to it by Id find this instance.
                    nodiDeserializzati.Add(this.NodeB);
                    this.NodeB.Load(xmlNodeB, documento, nodiDeserializzati);
                    this.NodeB.EdgeIn = this;
                }
            }            
            this.Lunghezza = XmlNodeHelper.GetAttributeDouble(xmlNode, "LENGTH");
            XmlElement xmlNodeSnIN = xmlNode["SN_IN"];
            // With no SN_IN element the signal keeps the value it got in the constructor.
            if (xmlNodeSnIN != null && this.SegnaleIN != null)
            {
                this.SegnaleIN.Load(xmlNodeSnIN);
            }
        }
        #endregion
    }
}
