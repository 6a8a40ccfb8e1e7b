/*
 * Models an optical-fibre link. It lowers the optical level by the fibre's loss for its length
 * plus a connection loss at each end, then passes the result on to the next node. The Adattatori
 * text names adaptors and accessories by code. These codes are resolved against the document and
 * program archives and feed both the accessory count list and the accessory estimate lines.
 * Virtual links, or links from a virtual node, add no estimate lines.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using Applicazione.Language;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Edges
{
    public class EdgeFO : Edge, IVirtual
    {
        /// <summary>
        /// Codes separated by Costanti.CHARSEP. Only the parts at even positions are read as codes
        /// by GetDataElementUsati.
        /// </summary>
        public string Adattatori { get; set; } = string.Empty;

        public EdgeFO(Impianto impianto)
            : base(impianto)
        {
            Type = Types.FIBRA;
        }

        public bool IsVirtual { get; set; }

        public override Signal SegnaleOUT
        {
            get
            {
                Signal segnaleIn = SegnaleIN.Clone();
                DeFibraOttica cavo = DataElement as DeFibraOttica;
                if (cavo != null)
                {
                    // The cast makes the division floating-point. Attenuazione 400 and Lunghezza
                    // 150 subtract round(0.4 × 150, 2) = 60.
                    segnaleIn.LivelloOptical.Valore -= Math.Round(((double)cavo.Attenuazione / 1000) * Lunghezza, 2);
                }
                return segnaleIn;
            }
        }

        /// <summary>
        /// Handle the signal processing for the cable
        /// NodeB can be null because the node can be hided by flash
        /// </summary>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            SegnaleIN.Copy(segnaleIN);
            // Only the optical level is adjusted. The fibre connection loss is taken once on entry
            // here and once more before handing the signal to NodeB.
            SegnaleIN.SottraiFibra(Impianto.ParametriImpianto.AttenuazionePerConnessioneFO);

            if (NodeB != null)
            {
                Signal segnaleOut = SegnaleOUT.Clone();
                segnaleOut.SottraiFibra(Impianto.ParametriImpianto.AttenuazionePerConnessioneFO);
                NodeB.CalcolaSegnale(segnaleOut);
            }
        }

        public override Edge Clone()
        {
            var newEdgeFO = new EdgeFO(Impianto)
            {
                Id = Id
            };
            if (NodeB != null)
            {
                newEdgeFO.NodeB = NodeB.Clone();
            }
            newEdgeFO.DataElement = DataElement;
            newEdgeFO.Lunghezza = Lunghezza;
            // Adattatori is copied as well, so the clone lists the same accessories.
            newEdgeFO.Adattatori = Adattatori;
            newEdgeFO.IsVirtual = IsVirtual;
            newEdgeFO.SegnaleIN.Copy(SegnaleIN);

            return newEdgeFO;
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // Written even when empty, so Load always finds the attribute.
            XmlUtil.SetAttribute(xmlNode, Costanti.ADATTATORI, Adattatori);
            if (DataElement != null) { XmlUtil.SetAttribute(xmlNode, Costanti.DATAELEMENTID, DataElement.Id); }
        }

        public override void Load(XmlNode xmlNode, Node nodeA, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, nodeA, documento, nodiDeserializzati);
            Adattatori = XmlUtil.GetAttribute(xmlNode, Costanti.ADATTATORI);
            // The fibre is resolved by id in the document's FibreOttiche archive. If nothing
            // matches, it becomes null.
            DataElement = documento.Archivio.FibreOttiche.Find(x => x.Id == XmlUtil.GetAttribute(xmlNode, Costanti.DATAELEMENTID));
        }

        #region --- Metodi per elenchi accessori ---
        /// <summary>
        /// Restituisce la lista di archivi utilizzati dalla relazione
        /// </summary>
        public override List<DataElement> GetDataElementUsati()
        {
            var result = new List<DataElement>();

            if (!string.IsNullOrEmpty(Adattatori))
            {
                string[] arrayAdattatori = Adattatori.Split(Costanti.CHARSEP);
                // Steps by two: with four parts, only parts 0 and 2 are looked up. Each code is
                // trimmed before matching.
                for (int i = 0; i < arrayAdattatori.Length; i += 2)
                {
                    var item = arrayAdattatori[i];
                    var data = this.Impianto.Documento.Archivio.FibreOttiche.Find(x => x.Codice == item.Trim());
                    //Cerco dal programma
                    if (data == null)
                    {
                        // A code missing from the document is looked up in the program archive. A
                        // match there is turned into its document counterpart through
                        // DataElementHelper.
                        data = DataStoreManager.ArchivioProgramma.FibreOttiche.Find(x => x.Codice == item.Trim());
                        if (data != null)
                        {
                            data = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, data) as DeFibraOttica;
                        }
                    }

                    // Se è valido aggiungo
                    if (data != null)
                    {
                        result.Add(data);
                    }
                    else
                    {
                        //Se è nullo allora è un accessorio
                        //Cerco all'interno del documento corrente
                        DataElement acc = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == item.Trim());
                        if (acc == null)
                        {
                            //Cerco dal programma
                            acc = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == item.Trim());
                            if (acc != null)
                            {
                                acc = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, acc) as DeAccessorio;
                            }
                        }
                        // Se è valido aggiungo
                        if (acc != null)
                        {
                            result.Add(acc);
                        }
                    }
                }
            }
            return result;
        }

        public List<DataElementQuantita> ListaAccessori
        {
            get
            {
                var lista = new List<DataElementQuantita>();

                foreach (DataElement accessorio in GetDataElementUsati())
                {
                    // Matches by reference, so a code repeated in Adattatori raises one entry's
                    // count. The count starts at UNIT_QTA_DEFAULT and is incremented on every
                    // later occurrence.
                    DataElementQuantita quantita = lista.Find(x => x.DataElement == accessorio);
                    if (quantita == null)
                    {
                        quantita = new DataElementQuantita() { DataElement = accessorio, Quantita = Costanti.UNIT_QTA_DEFAULT };
                        lista.Add(quantita);
                    }
                    else
                    {
                        quantita.Quantita++;
                    }
                }
                return lista;
            }
        }

        #endregion

        #region --- Gestione preventivi ---
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            var nodeA = NodeA as IVirtual;
            // A virtual edge, or an edge leaving a virtual node, adds no cost line.
            if (IsVirtual || (nodeA != null && nodeA.IsVirtual))
            {
                return new List<RigaPreventivo>();
            }
            else
            {
                List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();

                righePreventivo[0].TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.FIBRA_OTTICA;
                righePreventivo[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;

                var cavo = DataElement as DeFibraOttica;
                if (cavo != null)
                {
                    righePreventivo[0].Id = cavo.Id;
                    righePreventivo[0].Codice = cavo.Codice;
                    righePreventivo[0].Descrizione = cavo.Descrizione;
                    righePreventivo[0].DescrizioneEstesa = cavo.DescrizioneEstesa;
                    righePreventivo[0].Prezzo = cavo.Prezzo;
                    // A fixed-length patch lead is billed as 1 piece, and its label has Lunghezza
                    // inserted into the Bretella text. Loose fibre is billed by Lunghezza.
                    righePreventivo[0].Quantita = (cavo.LunghezzaFissa ? 1 : Lunghezza);
                    righePreventivo[0].Lunghezza = (cavo.LunghezzaFissa ? 1 : Lunghezza);
                    righePreventivo[0].UnitaMisura = (cavo.LunghezzaFissa ? ResStringheComputo.Pezzo : ResStringheComputo.Lunghezza);
                    righePreventivo[0].TipoElementoTxt = (cavo.LunghezzaFissa ? String.Format(ResStringheComputo.Bretella, Lunghezza) : ResStringheComputo.FibraOttica);
                }

                return righePreventivo;
            }
        }
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> accessori = base.GetAccessori();

            // Unlike ListaAccessori, each occurrence adds a separate entry with quantity
            // UNIT_QTA_DEFAULT. Repeated codes are not merged.
            foreach (DataElement item in GetDataElementUsati())
            {
                if (item != null)
                {
                    var accessorio = new AccessorioPreventivo()
                    {
                        Codice = item.Codice,
                        Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE,
                        Quantita = Costanti.UNIT_QTA_DEFAULT
                    };
                    accessori.Add(accessorio);
                }
            }
            return accessori;
        }

        #endregion

    }
}
