/*
 * Models one edge of a plant graph, linking NodeA to NodeB and carrying a signal profile, a
 * catalog item, a length and a list of accessories. Setting NodeB also sets that node's EdgeIn
 * back to this edge, so the graph can be walked in both directions. BuildBillItems turns the edge
 * into estimate rows: one for its own catalog item, then one per accessory it finds in an archive.
 * WriteXml and ReadXml must be used as a pair: WriteXml embeds NodeB inline only when it is not in
 * the shared node list, and ReadXml rebuilds it from that inline copy when the id does not
 * resolve.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Render;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using System.Drawing;
using VectorDraw.Professional.Constants;

namespace Installation
{
    public class PlantNode : CatalogEntityBase
    {
        #region Enumerazioni Pubbliche
        public enum NodeKind
        {
            Primary=0,
            Secondary=1
        }
        #endregion
        #region Campi
        /// <summary>
        /// Only derived classes and ReadXml can change this, because the property setter is
        /// protected.
        /// </summary>
        private NodeKind _Type;
        private Node _NodeA;
        private Node _NodeB;
        private Plant _Impianto;
        private Double _Lunghezza = default(Double);
        private SignalProfile _SegnaleIN;
        private CatalogItem2 _DataElement;
        #endregion
        #region Proprietà Pubbliche
        public NodeKind Type
        {
            get { return _Type; }
            protected set { _Type = value; ; }
        }
        public double Lunghezza
        {
            get { return _Lunghezza; }
            set { _Lunghezza = value; }
        }
        public SignalProfile SegnaleIN
        {
            get { return _SegnaleIN; }
            set { _SegnaleIN = value; }
        }
        public CatalogItem2 DataElement
        {
            get { return _DataElement; }
            set { _DataElement = value; }
        }
        /// <summary>
        /// Set once by the constructor and read-only afterwards, so every edge stays tied to the
        /// plant it was created for.
        /// </summary>
        public Plant Impianto
        {
            get { return _Impianto; }
        }
        public Node NodeA
        {
            get { return _NodeA; }
            set { _NodeA = value; }
        }
        public Node NodeB
        {
            get { return _NodeB; }
            // Assigning null only clears the reference. It does not reset EdgeIn on the node that
            // was linked before.
            set
            {
                _NodeB = value;
                if (_NodeB != null)
                {
                    _NodeB.EdgeIn = this;
                }
            }
        }

        /// <summary>
        /// Returns a new black color on every read. It does not depend on the edge's state.
        /// </summary>
        public vdColor EdgeColor
        {
            get { return new vdColor(Color.Black); }
        }
        #endregion
        #region Metodi Pubblici

        #region COSTRUTTORI
        /// <summary>
        /// SegnaleIN is created here so that ConnectSignal, SegnaleOUT and ReadXml have a profile
        /// to work on from the start.
        /// </summary>
        public PlantNode(Plant Ambiente)
        {
            this._Impianto = Ambiente;
            SegnaleIN = new SignalProfile();
        }
        #endregion
        /// <summary>
        /// Gives this edge a new GUID, then asks NodeB to regenerate its own ids.
        /// </summary>
        public void RegenerateIds()
        {
            Id = Guid.NewGuid().ToString();
            if (this.NodeB != null)
            {
                this.NodeB.RegenerateIds();
            }
        }
        /// <summary>
        /// Always returns at least one row. If DataElement is null, the first row gets an id and a
        /// price read from embedded data, and its text fields are left empty. Accessory rows from
        /// CollectAccessories follow it.
        /// </summary>
        public virtual List<EstimateItem> BuildBillItems()
        {
            List<EstimateItem> lista = new List<EstimateItem>();
            EstimateItem dati;
            if (this.DataElement != null)
            {
                dati = new EstimateItem()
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
                dati = new EstimateItem()
                {
                    Id = ResourceDataReader.ReadPackedString(5678),
                    CodiceTariffa = string.Empty,
                    Codice = string.Empty,
                    Descrizione = string.Empty,
                    DescrizioneEstesa = string.Empty,
                    Prezzo = EmbeddedData2.ReadDouble(114055)
                };
            }
            lista.Add(dati);
            lista.AddRange(CollectAccessories());
            return lista;
        }
        /// <summary>
        /// The base edge has no catalog elements of its own. Derived types can override this.
        /// </summary>
        public virtual List<CatalogItem2> GetElements()
        {
            return new List<CatalogItem2>();
        }
        /// <summary>
        /// Returns an empty list by default, so CollectAccessories adds nothing unless a derived
        /// type overrides this.
        /// </summary>
        public virtual List<Equipment> GetAccessoryRefs()
        {
            return new List<Equipment>();
        }
        public List<EstimateItem> CollectAccessories()
        {
            List<EstimateItem> ListAccessori = new List<EstimateItem>();
            foreach (Equipment item in this.GetAccessoryRefs())
            {
                // The document's own archive is searched first, matching on Codice.
                Accessory AccessorioProgramma = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == item.Codice);
                if (AccessorioProgramma == null)
                {
                    AccessorioProgramma = ArchiveRegistry.ArchivioProgramma.Accessori.Find(x => x.Codice == item.Codice);
                    if (AccessorioProgramma != null)
                    {

                        // An accessory found only in the program archive is passed through
                        // FindOrCopyItem for the current document, and the result is used for the
                        // row.
                        AccessorioProgramma = ArchiveHelper.FindOrCopyItem(this.Impianto.Documento, AccessorioProgramma) as Accessory;
                    }
                }
                // If a code is found in neither archive, it is skipped without an error, so the
                // output can have fewer rows than GetAccessoryRefs returned.
                if (AccessorioProgramma != null)
                {
                    EstimateItem accessorio = new EstimateItem()
                    {
                        Id = AccessorioProgramma.Codice,
                        Codice = AccessorioProgramma.Codice,
                        TipoElemento = CatalogItem2.ItemType.Accessorio,
                        Categoria = item.Categoria,
                        CodiceTariffa = AccessorioProgramma.CodiceTariffa,
                        Descrizione = AccessorioProgramma.Descrizione,
                        DescrizioneEstesa = AccessorioProgramma.DescrizioneEstesa,
                        Prezzo = AccessorioProgramma.Prezzo,
                        UnitaMisura = ComponentLabels.Pezzo,
                        Quantita = item.Quantita,
                        TipoElementoTxt = ComponentLabels.Accessorio,
                    };
                    ListAccessori.Add(accessorio);
                }
            }
            return ListAccessori;
        }
        /// <summary>
        /// Copies the incoming profile into the existing SegnaleIN instead of keeping a reference
        /// to the caller's object.
        /// </summary>
        public virtual void ConnectSignal(SignalProfile Segnale)
        {
            this.SegnaleIN.CopyFrom(Segnale);
        }
        /// <summary>
        /// Returns a clone, so the base edge passes its input on unchanged, and a caller that edits
        /// the result does not change SegnaleIN.
        /// </summary>
        public virtual SignalProfile SegnaleOUT
        {
            get
            {
                return this.SegnaleIN.Clone();
            }
        }
        public virtual PlantNode GetNextNode()
        {
            return null;
        }
        public virtual void WriteXml(XmlNode xNode, List<Node> ListaNodi)
        {
            XmlHelper.SetXmlValue(xNode, "Type", (int)this.Type);
            // NodeB's id is always written. The full node is embedded only if it is missing from
            // ListaNodi, so that nodes in the shared list are not stored twice.
            if (this.NodeB != null)
            {
                XmlHelper.SetXmlValue(xNode, "NodeB", this.NodeB.Id);
                //se il nodo B è un nodo orfano creo il nodo del DB
                if (ListaNodi.Find(FindIdB) == null)
                {
                    XmlNode xNodoB = XmlHelper.AddChild(xNode, "NodoB");
                    this.NodeB.SaveToXml(xNodoB, ListaNodi);
                    xNode.AppendChild(xNodoB);
                }
            }
            XmlHelper.SetXmlValue(xNode, "Length", this.Lunghezza);
            XmlNode AccessoriCollegati = XmlHelper.AddChild(xNode, "DataElements");
            SegnaleIN.WriteToXml(AccessoriCollegati);
            XmlNode xNodoAccessori = xNode.AppendChild(AccessoriCollegati);
        }
        public virtual void ReadXml(XmlNode xNode, Node nodeA, QuoteDocument Documento, List<Node> ListaNodi)
        {
            // Type is stored as an integer and cast back to the enum here.
            this.Type = (PlantNode.NodeKind)(int)XmlHelper.ReadValue(xNode, "Type");
            this.NodeA = nodeA;
            // If no node in ListaNodi matches the stored NodeB id, the setter receives null and no
            // back-link is made.
            this.NodeB = ListaNodi.Find(n => n.Id == XmlHelper.ReadText(xNode,"NodeB"));
            if (this.NodeB == null)
            {

                //Se il nodo B non è  stato creato in precedenza
                XmlNode xNodeB = xNode["NodoB"];
                if (xNodeB != null)
                {
                    Node.ElementType TipoNodo = (Node.ElementType)(int)XmlHelper.ReadValue(xNodeB, "Node");
                    // The new node goes into ListaNodi before LoadFromXml runs, so lookups made
                    // while it loads can already find it by id.
                    this.NodeB = NodeFactory.Create(TipoNodo, this.Impianto);
                    ListaNodi.Add(this.NodeB);
                    this.NodeB.LoadFromXml(xNodeB, Documento, ListaNodi);
                    // Sets the back-link again after loading, so it points to this edge whatever
                    // LoadFromXml did to EdgeIn.
                    this.NodeB.EdgeIn = this;
                }
            }
            this.Lunghezza = XmlHelper.ReadDistance(xNode, "Length");
            XmlNode xAccessoriCollegati = xNode["DataElements"];
            if (xAccessoriCollegati != null)
            {
                // SegnaleIN has a public setter and may have been set to null, so it is checked
                // before reading into it.
                if (SegnaleIN != null)
                {
                    this.SegnaleIN.ReadFromXml(xAccessoriCollegati);
                }
            }
        }
        #endregion
        /// <summary>
        /// Used by WriteXml as a Find predicate. It reads NodeB.Id, so it is only safe to call
        /// while NodeB is non-null.
        /// </summary>
        private bool FindIdB(Node obj)
        {
            return obj.Id == this.NodeB.Id;
        }
    }
}
