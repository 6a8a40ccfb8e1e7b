/*
 * Keeps a per-plant list of accessory lines, merging entries that share a catalog code, and turns
 * it into an XML text value and into estimate records. Lookups by code go through the owning
 * plant's document, so Impianto and its Documento must be set before anything is added or loaded.
 * LoadFromXml clears the list and rebuilds it token by token through IncrementAccessory, while
 * SaveToXml writes the lines back as one formatted string. BuildAccessoryRecords returns the
 * plant's own lines followed by records for the accessories that an override of
 * GetAccessoryReferences requires.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Installation {
    /// <summary>
    /// Base class per gli oggetti che possono avere accessori
    /// </summary>
	public class PlantAccessoryList : CatalogEntityBase {
        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public PlantAccessoryList(Plant impianto) {
            // The list is created before anything else because every other member uses it
            // directly; the new GUID gives each instance a distinct Id until LoadFromXml replaces
            // it.
            this.ListaAccessori = new List<AccessoryLine>();
            this.Impianto = impianto;
            this.Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Riferimento all'impianto a cui appartiene il gestore degli accessori
        /// </summary>
        private Plant impianto;
        public Plant Impianto {
            get { return this.impianto; }
            private set { this.impianto = value; }
        }

        /// <summary>
        /// Riferimento alla lista degli accessori
        /// </summary>
        private List<AccessoryLine> listaAccessori;
        /// <summary>
        /// Kept private so outside code changes the list only through the add, clear and load
        /// methods.
        /// </summary>
        private List<AccessoryLine> ListaAccessori {
            get { return this.listaAccessori; }
            set { this.listaAccessori = value; }
        }

        /// <summary>
        /// Cancello tutti gli accessori dell'oggettto
        /// </summary>
        public virtual void ClearAccessories() {
            this.ListaAccessori.Clear();
        }

        /// <summary>
        /// Restituisco gli accessori con le relative quantità
        /// </summary>
        public virtual List<AccessoryLine> ListaAccessoriQuantita {
            // Each call returns a new list, so adding to it or removing from it leaves the
            // internal list unchanged; the AccessoryLine objects are shared, though, so edits to
            // their quantities show through.
            get { return new List<AccessoryLine>(this.ListaAccessori); }
        }

        /// <summary>
        /// Inserisco un accessorio per codice
        /// </summary>
        public void AddAccessory(string codiceAccessorio, int quantita = 1) {
            // Looks the code up in the plant's document; if the lookup yields null, nothing is
            // added.
            CatalogItem2 dataAccessorio = ArchiveHelper.FindItemByCode(this.Impianto.Documento, codiceAccessorio);
            AccessoryLine accessorio = this.IncrementAccessory(this.ListaAccessori, dataAccessorio, quantita);
        }


        /// <summary>
        /// Inserisco un accessorio per codice
        /// </summary>
        protected AccessoryLine IncrementAccessory(List<AccessoryLine> lista, string codice, int quantita = 1) {
            // Same lookup as AddAccessory, but the result is merged into a list the caller
            // chooses, and the merged line or null is returned.
            CatalogItem2 data = ArchiveHelper.FindItemByCode(this.Impianto.Documento, codice);
            return this.IncrementAccessory(lista, data, quantita);
        }

        /// <summary>
        /// Inserisco un accessorio per dati
        /// </summary>
        protected AccessoryLine IncrementAccessory(List<AccessoryLine> lista, CatalogItem2 data, int quantita = 1) {
            // A null item is ignored and null is returned, so LoadFromXml skips any entry whose
            // lookup yields null.
            if (data is null)
                return null;
            // Lines are merged by code: adding code X with quantity 2 twice leaves one line whose
            // Quantita is the start value plus 4. Every line already in the list needs a
            // DataElement, or this lambda throws.
            var accessorio = lista.Find(t => t.DataElement.Codice == data.Codice);
            if (accessorio is null) {
                // A new line starts from a stored base quantity and is then raised by the
                // requested amount below.
                accessorio = new AccessoryLine() {
                    DataElement = data,
                    Quantita = EmbeddedData2.ReadInt32(106799)
                };
                lista.Add(accessorio);
            }
            accessorio.Quantita += quantita;
            return accessorio;
        }

        /// <summary>
        /// Has the same effect as ClearAccessories but is not virtual, so an override of
        /// ClearAccessories does not run here.
        /// </summary>
        public void ResetAccessories() {
            this.ListaAccessori.Clear();
        }

        /// <summary>
        /// Metodo da reimplementare nelle classi derivate in
        /// modo da implementare la procedura di import da un nodo xml.
        /// </summary>
        public virtual void LoadFromXml(XmlNode node, QuoteDocument documento, List<Node> codici) {
            // The Id stored in the node replaces the GUID set by the constructor.
            this.Id = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(21352));

            // Accessori
            this.ListaAccessori.Clear();
            // The accessory value is read as a string of tokens separated by spaces.
            var codeAccessori = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(126911));
            if (!string.IsNullOrEmpty(codeAccessori)) {
                string[] parti;
                parti = codeAccessori.Split(new char[] { ' ' });
                // The index advances by two, so only the tokens at positions 0, 2, 4 and so on are
                // read.
                for (int i = 0; i < parti.Length; i += 2) {
                    var parte = parti[i];
                    // The token is split at its last underscore: "AB_C_3" gives code "AB_C" and
                    // quantity "3". A token with no underscore, or with its only one at position
                    // 0, is taken whole as the code and gets a stored default quantity.
                    var lastIndex = parte.LastIndexOf('_');
                    var codice = string.Empty;
                    var quantita = string.Empty;
                    if (lastIndex > 0) {
                        codice = parte.Remove(lastIndex);
                        quantita = parte.Substring(lastIndex + 1);
                    }
                    else {
                        codice = parte;
                        quantita = ResourceDataReader.ReadPackedString(43888);
                    }
                    // int.Parse throws FormatException on a quantity that is not a number, which
                    // stops the load with the list only partly rebuilt.
                    this.IncrementAccessory(this.ListaAccessori, codice, int.Parse(quantita));
                }
            }
        }

        /// <summary>
        /// Metodo da reimplementare nelle classi derivate in
        /// modo da implementare la procedura di export su un nodo xml.
        /// </summary>
        public virtual void SaveToXml(XmlNode node, List<Node> codici) {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(21352), this.Id);

            // Accessori
            string testo = string.Empty;
            // Each line adds one formatted entry built from its code and quantity, in list order.
            this.ListaAccessori.ForEach(accessorio => {
                testo += string.Format(ResourceDataReader.ReadPackedString(191930), accessorio.Codice, accessorio.Quantita);
            });
            // The value is written only when the built text is longer than a stored threshold, and
            // a stored range is cut out of it first; otherwise the node's existing accessory value
            // stays as it was.
            if (testo.Length > EmbeddedData2.ReadInt32(106835)) {
                testo = testo.Remove(EmbeddedData2.ReadInt32(106839), EmbeddedData2.ReadInt32(106843));
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(126911), testo);
            }
        }

        /// <summary>
        /// Metodo da reimplementare per restituire la lista degli accessori come ListaMateriali (per le distinte)
        /// </summary>
        public virtual List<EstimateItem> BuildAccessoryRecords() {
            var records = new List<EstimateItem>();
            EstimateItem record = null;
            // Each line becomes one record counted in pieces, with its description and price taken
            // from its catalog item.
            foreach (var accessorio in this.ListaAccessori) {
                CatalogItem2 data = accessorio.DataElement;
                int accessorioQuantita = accessorio.Quantita;
                record = new EstimateItem() {
                    Id = data.Id,
                    CodiceTariffa = data.CodiceTariffa,
                    Codice = data.Codice,
                    Descrizione = data.Descrizione,
                    DescrizioneEstesa = data.DescrizioneEstesa,
                    Prezzo = data.Prezzo,
                    UnitaMisura = ComponentLabels.Pezzo,
                    Quantita = accessorioQuantita,
                    TipoElemento = data.TipoElemento,
                    TipoElementoTxt = ResourceDataReader.ReadPackedString(126940)
                };
                records.Add(record);
            }
            // Records required through GetAccessoryReferences follow the plant's own lines, so a
            // code present in both appears twice instead of being merged.
            records.AddRange(this.BuildCatalogAccessoryRecords());
            return records;
        }

        /// <summary>
        /// Metodo da reimplementare per restituire i riferimenti agli accessori richiesti
        /// </summary>
        public virtual List<Equipment> GetAccessoryReferences() {
            // The base version requires no accessories; derived classes override it to supply the
            // references that BuildCatalogAccessoryRecords turns into records.
            return new List<Equipment>();
        }

        /// <summary>
        /// Restituisce gli accessori richiesti come ListaMateriali (per le distinte)
        /// </summary>
        public List<EstimateItem> BuildCatalogAccessoryRecords() {
            var records = new List<EstimateItem>();
            foreach (var riferimento in this.GetAccessoryReferences()) {
                // The document's own archive is searched first, and the program archive is tried
                // only when that search misses.
                var accessorio = this.Impianto.Documento.Archivio.Accessori.Find(at => at.Codice == riferimento.Codice);
                if (accessorio is null) {
                    accessorio = ArchiveRegistry.ArchivioProgramma.Accessori.Find(ap => ap.Codice == riferimento.Codice);
                    if (accessorio != null) {
                        // If the item returned is not an Accessory, the cast gives null and the
                        // reference is dropped.
                        accessorio = ArchiveHelper.FindOrCopyItem(this.Impianto.Documento, accessorio) as Accessory;
                    }
                }
                // A reference found in neither archive produces no record.
                if (accessorio != null) {
                    // Quantity and category come from the reference, not from the stored
                    // accessory.
                    EstimateItem record = new EstimateItem() {
                        Id = accessorio.Codice,
                        Codice = accessorio.Codice,
                        CodiceTariffa = accessorio.CodiceTariffa,
                        TipoElemento = CatalogItem2.ItemType.Accessorio,
                        Categoria = riferimento.Categoria,
                        Descrizione = accessorio.Descrizione,
                        DescrizioneEstesa = accessorio.DescrizioneEstesa,
                        Prezzo = accessorio.Prezzo,
                        UnitaMisura = (ComponentLabels.Pezzo),
                        Quantita = riferimento.Quantita,
                        TipoElementoTxt = ComponentLabels.Accessorio
                    };
                    records.Add(record);
                }
            }
            return records;
        }

    }

}
