/*
 * Models an optical fiber link in a plant chain: it attenuates the signal passing through it,
 * saves and loads itself to XML, and turns its semicolon-separated adapter codes into catalog
 * items for the bill of materials. ConnectSignal sets SegnaleIN first and then reads SegnaleOUT,
 * which is derived from SegnaleIN, so the input must always be set before the output is read.
 * GetElements is the single place where adapter codes are resolved. ListaAccessori and
 * GetAccessoryRefs build on it. BuildBillItems returns nothing when the link or its NodeA end is
 * virtual.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    /// <summary>
    /// Cavo in Fibra Ottica
    /// </summary>
    public class FiberLink : PlantNode, IVirtualizable
    {
        /// <summary>
        /// Defaults to false, so a new link counts as precisely placed and appears in the bill
        /// unless it is marked virtual.
        /// </summary>
        bool _IsVirtual = false;

        /// <summary>
        /// Holds adapter codes separated by ';', which GetElements splits and resolves. An empty
        /// value means the link has no adapters.
        /// </summary>
        string _Adattatori = string.Empty;

        public FiberLink(Plant plant) : base(plant)
        {
            // Tags the node kind so code that switches on Type treats it as a fiber link.
            Type = NodeKind.FibraOttica;
        }

        /// <summary>
        /// true se il collegamento è "teorico", false se è stato stabilito in modo preciso
        /// </summary>
        public bool IsVirtual
        {
            get { return _IsVirtual; }
            set { _IsVirtual = value; }
        }

        /// <summary>
        /// Adattatori
        /// </summary>
        public string Adattatori
        {
            get
            {
                return this._Adattatori;
            }
            set
            {
                _Adattatori = value;
            }
        }

        /// <summary>
        /// Segnale in uscita dopo aver percorso questo tronco
        /// </summary>
        public override SignalProfile SegnaleOUT
        {
            get
            {
                // The cable loss is applied to a copy of SegnaleIN, so reading this property never
                // changes the stored input.
                SignalProfile seg_out = SegnaleIN.Clone();

                OpticalFiber fo = this.DataElement as OpticalFiber;
                if (fo != null) // attenuazione del cavo
                {
                    // The loss is Attenuazione per 1000 length units times Lunghezza, rounded to 3
                    // decimals. For example, with Attenuazione 0.35 and Lunghezza 2000 the loss is
                    // 0.35 / 1000 * 2000 = 0.7. With no OpticalFiber data element the signal
                    // passes unchanged.
                    seg_out.LivelloOptical.Valore -=
                        Math.Round(fo.Attenuazione / 1000 * this.Lunghezza, 3);
                }

                return seg_out;
            }
        }

        /// <summary>
        /// Calcola il livello del segnale in ingresso e lo propaga al nodo successivo
        /// </summary>
        /// <param name="s"></param>
        public override void ConnectSignal(SignalProfile s)
        {
            this.SegnaleIN.CopyFrom(s);

            // One connection loss is charged at the input. Another is charged at the output before
            // the signal reaches NodeB. With a connection loss of 0.5 and a cable loss of 0.7,
            // NodeB receives the input level minus 1.7.
            this.SegnaleIN.SubtractFromOptical(this.Impianto.ParametriImpianto.AttenuazionePerConnessioneFO);

            // Propagation stops at the last link. Otherwise each NodeB recursively recomputes its
            // own signal and passes it on down the chain.
            if (this.NodeB != null)
            {
                SignalProfile seg_out = this.SegnaleOUT.Clone();
                seg_out.SubtractFromOptical(this.Impianto.ParametriImpianto.AttenuazionePerConnessioneFO);
                this.NodeB.ConnectSignal(seg_out);
            }
        }

        /// <summary>
        /// Crea una copia di questo oggetto
        /// </summary>
        /// <returns></returns>
        public override PlantNode GetNextNode()
        {
            FiberLink clone = new FiberLink(this.Impianto);
            clone.Id = this.Id;

            if (this.NodeB != null)
            {
                // Cloning recurses through NodeB, so the whole downstream chain is copied, not
                // just this link.
                clone.NodeB = this.NodeB.GetNextNode();
            }
            clone.DataElement = this.DataElement;
            clone.Lunghezza = this.Lunghezza;
            clone.Adattatori = this.Adattatori;
            clone.IsVirtual = this.IsVirtual;

            // Only the input signal is copied, because SegnaleOUT is always derived from it.
            clone.SegnaleIN.CopyFrom(this.SegnaleIN);
            return clone;
        }

        /// <summary>
        /// Scrive i dati nel nodo xml del documento
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nodes"></param>
        public override void WriteXml(XmlNode node, List<Node> nodes)
        {
            base.WriteXml(node, nodes);
            // The element name comes from ReadPackedString, and ReadXml reads the same key, so the
            // two must stay matched.
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(141240), Adattatori);

            if (this.DataElement != null)
            {
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(137337), this.DataElement.Id);
            }
        }

        public override void ReadXml(System.Xml.XmlNode node, Node parent, QuoteDocument document, List<Node> nodes)
        {
            // The fiber id is read before base.ReadXml runs and is resolved only after the
            // adapters are read. The lookup searches only the document archive, never the program
            // archive.
            string id = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(137337));

            base.ReadXml(node, parent, document, nodes);

            Adattatori = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(141240));

            this.DataElement = document.Archivio.FibreOttiche.Find(delegate (OpticalFiber cb) { return cb.Id == id; });
        }

        /// <summary>
        /// Restituisce la lista dei tipi di connettori di questo tronco
        /// </summary>
        /// <returns></returns>
        public override List<CatalogItem2> GetElements()
        {
            List<CatalogItem2> listaConn = new List<CatalogItem2>();

            if (!string.IsNullOrEmpty(this.Adattatori))
            {
                // Each code is trimmed before matching. For each code, the document's fibers are
                // searched first, then the program archive's fibers (with any match brought into
                // the document through FindOrCopyItem), then accessories in the same two steps. A
                // code found nowhere is skipped without error.
                string[] codici = this.Adattatori.Split(new char[] { ';' });
                for (int i = 0; i < codici.Length; i += 1)
                {
                    string tmpCod = codici[i];

                    OpticalFiber conn = this.Impianto.Documento.Archivio.FibreOttiche.Find(delegate (OpticalFiber fibra2add) { return fibra2add.Codice == tmpCod.Trim(); });
                    if (conn == null)
                    {
                        conn = ArchiveRegistry.ArchivioProgramma.FibreOttiche.Find(delegate (OpticalFiber fibra2add) { return fibra2add.Codice == tmpCod.Trim(); });

                        if (conn != null)
                        {
                            conn = ArchiveHelper.FindOrCopyItem(this.Impianto.Documento, conn) as OpticalFiber;
                        }
                    }

                    // Duplicate codes yield duplicate entries. For example, "SC; LC;SC" produces
                    // three items, which callers either count or list one by one.
                    if (conn != null)
                    {
                        listaConn.Add(conn);
                    }
                    else
                    {
                        Accessory conn_acc = this.Impianto.Documento.Archivio.Accessori.Find(delegate (Accessory fibra2add) { return fibra2add.Codice == tmpCod.Trim(); });
                        if (conn_acc == null)
                        {
                            conn_acc = ArchiveRegistry.ArchivioProgramma.Accessori.Find(delegate (Accessory fibra2add) { return fibra2add.Codice == tmpCod.Trim(); });

                            if (conn_acc != null)
                            {
                                conn_acc = ArchiveHelper.FindOrCopyItem(this.Impianto.Documento, conn_acc) as Accessory;
                            }
                        }

                        if (conn_acc != null)
                        {
                            listaConn.Add(conn_acc);
                        }
                    }
                }
            }

            return listaConn;
        }

        /// <summary>
        /// Accessori del tronco con le relative quantità
        /// </summary>
        public List<AccessoryLine> ListaAccessori
        {
            get
            {
                List<AccessoryLine> accessori = new List<AccessoryLine>();
                foreach (CatalogItem2 conn in this.GetElements())
                {
                    // Entries are grouped by comparing DataElement with ==. For example,
                    // "SC;LC;SC" gives SC with quantity 2 and LC with quantity 1.
                    AccessoryLine acc = accessori.Find(delegate (AccessoryLine cb) { return cb.DataElement == conn; });
                    if (acc == null)
                    {
                        acc = new AccessoryLine() { DataElement = conn, Quantita = 0 };
                        accessori.Add(acc);
                    }
                    acc.Quantita += 1;
                }

                return accessori;
            }
        }

        /// <summary>
        /// Restituisce le parti costituenti del tronco
        /// </summary>
        /// <returns></returns>
        public override List<EstimateItem> BuildBillItems()
        {
            // se tronco virtuale o se estremo virtuale non ritorno nessuna parte
            if (IsVirtual || (NodeA is IVirtualizable && (NodeA as IVirtualizable).IsVirtual))
            {
                // When the link or its NodeA end is virtual, an empty list is returned, so
                // theoretical links add nothing to the estimate.
                return new List<EstimateItem>();
            }

            List<EstimateItem> items = base.BuildBillItems();

            // This code assumes base.BuildBillItems returns at least one item, and it overwrites
            // the first one.
            items[0].TipoElemento = CatalogItem2.ItemType.Trasmissione;
            items[0].Categoria = EstimateItem.Categorie.FibraOttica;

            if (this.DataElement is OpticalFiber)
            {
                OpticalFiber fo = (OpticalFiber)this.DataElement;

                items[0].Id = fo.Id;
                items[0].Codice = fo.Codice;
                items[0].Descrizione = fo.Descrizione;
                items[0].DescrizioneEstesa = fo.DescrizioneEstesa;
                items[0].Prezzo = fo.Prezzo;
                // A fixed-length fiber is billed as one piece with Lunghezza 0, and its label
                // includes the length. Any other fiber is billed by length. For example, with
                // Lunghezza 30 the fixed-length case gives quantity 1, while the other case gives
                // quantity 30 and Lunghezza 30.
                items[0].Quantita = fo.LunghezzaFissa ? 1 : this.Lunghezza;
                items[0].Lunghezza = fo.LunghezzaFissa ? 0 : this.Lunghezza;
                items[0].UnitaMisura = fo.LunghezzaFissa ? ComponentLabels.Pezzo : ComponentLabels.Lunghezza;
                items[0].TipoElementoTxt = fo.LunghezzaFissa ? string.Format(ComponentLabels.Bretella, this.Lunghezza) : ComponentLabels.FibraOttica;
            }

            return items;
        }

        /// <summary>
        /// Calcolo degli accessori in dinta
        /// </summary>
        /// <returns></returns>
        public override List<Equipment> GetAccessoryRefs()
        {
            List<Equipment> ret = base.GetAccessoryRefs();

            // Unlike ListaAccessori, each resolved item is added as its own entry with quantity 1,
            // so repeated codes appear as separate entries. They are appended after whatever the
            // base method returned.
            foreach (CatalogItem2 conn in this.GetElements())
            {
                if (conn != null)
                {
                    Equipment acc = new Equipment()
                    {
                        Codice = conn.Codice,
                        Categoria = EstimateItem.Categorie.Accessori,
                        Quantita = 1
                    };
                    ret.Add(acc);
                }
            }
            return ret;
        }
    }
}
