/*
 * Keeps a box's accessories as element-plus-quantity entries, one per code, tied to the plant
 * whose document supplies the lookups. Load rebuilds the list from a pipe-separated
 * 'code*quantity' attribute in the format Save writes, so saved totals load back unchanged.
 * GetRighePreventivo makes a quote row for each stored accessory. It then appends rows for the
 * automatic accessories that GetAccessori reports, each found in the document archive or else in
 * the program archive.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common
{
    public class BoxBase : EntityBase
    {
        public BoxBase(Impianto impianto)
        {
            Require.ValidImpianto(impianto);

            Impianto = impianto;
            Id = Guid.NewGuid().ToString();
        }

        public Impianto Impianto { get; private set; }
        /// <summary>
        /// Entries are unique by code, because AddToList adds the quantity to an existing entry
        /// rather than creating a second one.
        /// </summary>
        private List<DataElementQuantita> ListaAccessori { get; set; } = new List<DataElementQuantita>();

        /// <summary>
        /// Virtual so a derived box can reset more state; here it only empties the accessory list,
        /// like ClearListaAccessori.
        /// </summary>
        public virtual void Clear()
        {
            ListaAccessori.Clear();
        }

        /// <summary>
        /// Returns a new list over the same entry objects: adding or removing items in the copy
        /// leaves the box alone, but changing an entry's Quantita changes the box.
        /// </summary>
        public virtual List<DataElementQuantita> ListaAccessoriQuantita => new List<DataElementQuantita>(this.ListaAccessori);

        public void AggiungiAccessoriDaCodice(string codice, int quantita = 1)
        {
            DataElement dataElement = DataElementHelper.GetDataElement(Impianto.Documento, codice);

            // If the code resolves to null, AddToList adds nothing and returns null, so an unknown
            // code is skipped silently.
            DataElementQuantita dataElementQuantita = AddToList(this.ListaAccessori, dataElement, quantita);
        }

        protected DataElementQuantita AddToList(List<DataElementQuantita> lista, string codice, int quantita = 1)
        {
            DataElement dataElement = DataElementHelper.GetDataElement(Impianto.Documento, codice);
            return AddToList(lista, dataElement, quantita);
        }
        protected DataElementQuantita AddToList(List<DataElementQuantita> lista, DataElement dataElement, int quantita = 1)
        {            
            if (dataElement == null)
                return null;

            // Matching is by Codice, so adding code A with 2 and then with 3 leaves one entry with
            // quantity 5.
            DataElementQuantita dataElementQuantita = lista.Find(x => x.DataElement.Codice == dataElement.Codice);

            if (dataElementQuantita == null)
            {
                dataElementQuantita = new DataElementQuantita()
                {
                    DataElement = dataElement,
                    Quantita = 0
                };
                lista.Add(dataElementQuantita);
            }

            dataElementQuantita.Quantita += quantita;

            return dataElementQuantita;
        }

        public void ClearListaAccessori()
        {
            ListaAccessori.Clear();
        }

        public virtual void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            Id = XmlNodeHelper.GetAttributeString(xmlNode, "Id");

            // Emptying the list first means loading into a used box replaces its accessories
            // instead of adding to them.
            this.ListaAccessori.Clear();
            string ListaAccessori = XmlNodeHelper.GetAttributeString(xmlNode, "Accessori");
            if (false == string.IsNullOrEmpty(ListaAccessori))
            {
                string[] accessori = ListaAccessori.Split('|');
                for (int v = 0; v < accessori.Length; v += 1)
                {
                    string accessorio = accessori[v];
                    // The last '*' splits code from quantity, so 'X*Y*4' gives code 'X*Y' and
                    // quantity 4.
                    int lastIndexOf = accessorio.LastIndexOf('*');
                    string codice = string.Empty;
                    string quantita = string.Empty;
                    // A '*' at position 0, or no '*' at all, makes the whole text the code with
                    // quantity 1, so 'B' loads as one B.
                    if (lastIndexOf > 0)
                    {
                        codice = accessorio.Remove(lastIndexOf);
                        quantita = accessorio.Substring(lastIndexOf + 1);
                    }
                    else
                    {
                        codice = accessorio;
                        quantita = "1";
                    }

                    // int.Parse throws if the text after '*' is not a whole number; a code that
                    // appears twice, as in 'A*2|A*3', merges into one entry of 5.
                    DataElementQuantita dataElementQuantita = AddToList(this.ListaAccessori, codice, int.Parse(quantita));
                }
            }
        }

        public virtual void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            XmlNodeHelper.SetAttribute(xmlNode, "Id", Id);

            string codesAccessori = string.Empty;
            // Each entry is written as code*quantity followed by '|', so A with 5 and B with 1
            // give 'A*5|B*1|' before the final '|' is dropped.
            this.ListaAccessori.ForEach(x => { codesAccessori += $"{x.Codice}*{x.Quantita}|"; });

            // With no accessories the attribute is not written at all, and Load then leaves the
            // list empty.
            if (codesAccessori.Length > 0)
            {
                codesAccessori = codesAccessori.Remove(codesAccessori.Length - 1, 1);

                XmlNodeHelper.SetAttribute(xmlNode, "Accessori", codesAccessori);
            }
        }

        public virtual List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> list = new List<RigaPreventivo>();
            RigaPreventivo rigaPreventivo = null;
            foreach (var item in ListaAccessori)
            {
                DataElement de = item.DataElement;
                int quantita = item.Quantita;

                rigaPreventivo = new RigaPreventivo()
                {
                    Id = de.Id,
                    CodiceTariffa = de.CodiceTariffa,
                    Codice = de.Codice,
                    Descrizione = de.Descrizione,
                    DescrizioneEstesa = de.DescrizioneEstesa,
                    Prezzo = de.Prezzo,
                    UnitaMisura = Language.ResStringheComputo.Pezzo,
                    Quantita = quantita,
                    TipoElemento = de.TipoElemento,
                    TipoElementoTxt = Language.ResStringheComputo.Accessorio
                };

                list.Add(rigaPreventivo);
            }

            list.AddRange(GetRigheAccessori());

            return list;
        }

        /// <summary>
        /// Reports no automatic accessories here; a derived class can override it to supply code,
        /// quantity and category for GetRigheAccessori.
        /// </summary>
        public virtual List<AccessorioPreventivo> GetAccessori()
        {
            return new List<AccessorioPreventivo>();
        }

        public List<RigaPreventivo> GetRigheAccessori()
        {
            List<RigaPreventivo> list = new List<RigaPreventivo>();

            List<AccessorioPreventivo> accessori = GetAccessori();
            foreach (var accessorio in accessori)
            {
                // The document's own archive is searched first, so an accessory already present
                // there is used as it is.
                DeAccessorio deAccessorio = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == accessorio.Codice);

                // Prova estrazione da archivio di programma
                if (deAccessorio == null)
                {
                    deAccessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == accessorio.Codice);

                    // Aggiungo l'accessorio all'archivio del documento
                    // perché il calcolo di preventivazione viene fatto in MusCore dove è comunque riconosciuto l'accessorio associato.
                    if (deAccessorio != null)
                        deAccessorio = DataElementHelper.GetDataElementDocumento(Impianto.Documento, deAccessorio) as DeAccessorio;
                }

                // An accessory found in neither archive produces no row and is dropped without
                // error.
                if (deAccessorio != null)
                {
                    RigaPreventivo rigaPreventivo = new RigaPreventivo()
                    {
                        Id = deAccessorio.Codice,
                        Codice = deAccessorio.Codice,
                        CodiceTariffa = deAccessorio.CodiceTariffa,
                        TipoElemento = DataElement.Tipi.ACCESSORIO,
                        Categoria = accessorio.Categoria,
                        Descrizione = deAccessorio.Descrizione,
                        DescrizioneEstesa = deAccessorio.DescrizioneEstesa,
                        Prezzo = deAccessorio.Prezzo,
                        UnitaMisura = Language.ResStringheComputo.Pezzo,
                        Quantita = accessorio.Quantita,
                        TipoElementoTxt = Language.ResStringheComputo.Accessorio
                    };

                    list.Add(rigaPreventivo);
                }
            }

            return list;
        }
    }
}
