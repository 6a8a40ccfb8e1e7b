/*
 * Models a coaxial cable link. It works out the signal at its far end by taking away the cable's
 * loss per band for its length, then passes that signal on to the next node. It saves and reloads
 * the chosen cable by archive id and builds cost-estimate lines. CalcolaSegnale must run before
 * SegnaleOUT, NumeroCavi or GetRighePreventivo are read, because all three depend on the stored
 * SegnaleIN. NumeroCavi and IsMontante decide how many cables, or which coloured cables, are
 * billed.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Language;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Edges
{
    public class EdgeCO : Edge
    {
        public EdgeCO(Impianto impianto)
            : base(impianto)
        {
            Type = Types.COAXIAL;
        }

        /// <summary>
        /// Computed on each read from a clone, so SegnaleIN itself is never changed. If DataElement
        /// is not a DeCavo, the output equals the input. The terrestrial bands always lose the
        /// cable's loss for Lunghezza. The satellite band levels lose amounts chosen by IsWideband
        /// and by the satellite count, using the cable's lookup methods exactly as called here.
        /// </summary>
        public override Signal SegnaleOUT
        {
            get
            {
                Signal segnaleOut = SegnaleIN.Clone();
                DeCavo cavo = DataElement as DeCavo;
                if (cavo != null)
                {
                    segnaleOut.LivelloIIIBanda.Valore -= cavo.GetAttenuazioneIIIBanda(Lunghezza);
                    segnaleOut.LivelloIVBanda.Valore -= cavo.GetAttenuazioneIVBanda(Lunghezza);
                    segnaleOut.LivelloVBanda.Valore -= cavo.GetAttenuazioneVBanda(Lunghezza);

                    if (Impianto.IsWideband)
                    {
                        // With no satellites, only Livello950 and Livello1350 are reduced.
                        // Livello1750 and Livello2150 pass through unchanged.
                        if (Impianto.ImpiantoWizard.NumeroSatelliti == 0)
                        {
                            segnaleOut.Livello950.Valore -= cavo.GetAttenuazione290(Lunghezza);
                            segnaleOut.Livello1350.Valore -= cavo.GetAttenuazione2350(Lunghezza);
                        }
                        else
                        {
                            segnaleOut.Livello950.Valore -= cavo.GetAttenuazione290(Lunghezza);
                            segnaleOut.Livello1350.Valore -= cavo.GetAttenuazione2350(Lunghezza);
                            segnaleOut.Livello1750.Valore -= cavo.GetAttenuazione290(Lunghezza);
                            segnaleOut.Livello2150.Valore -= cavo.GetAttenuazione2350(Lunghezza);
                        }
                    }
                    else
                    {
                        segnaleOut.Livello950.Valore -= cavo.GetAttenuazione950(Lunghezza);
                        segnaleOut.Livello1350.Valore -= cavo.GetAttenuazione1350(Lunghezza);
                        segnaleOut.Livello1750.Valore -= cavo.GetAttenuazione1750(Lunghezza);
                        segnaleOut.Livello2150.Valore -= cavo.GetAttenuazione2150(Lunghezza);
                    }
                }
                return segnaleOut;
            }
        }

        /// <summary>
        /// Rappresenta il montante (true) o la linea (false)
        /// </summary>
        public bool IsMontante
        {
            get
            {
                // True when the downstream node is one of these head-end or input node types. That
                // marks the link as a riser, which changes the cable count and the coloured-cable
                // billing.
                return (NodeB is NodeDivisoreTesta || NodeB is NodeAmplificatoreSAT
                    || NodeB is NodeSwitch || NodeB is NodeIngressoTV ||NodeB is NodeIngressoTrasmettitoreOttico
                    || NodeB is NodeIngressoLNB2 || NodeB is NodeIngressoTV);
            }
        }

        /// <summary>
        /// Rappresenta il numero di cavi a seconda del Montante (10) o della Linea (4)
        /// </summary>
        public int NumeroCavi
        {
            get
            {
                // Riser example: 10 base cables, plus 8 for a wideband SAT signal (or 4
                // otherwise), plus 1 with TV. A wideband riser carrying SAT and TV gives 10+8+1 =
                // 19. Any non-riser link gives 4.
                int numeroCavi = 0;
                if (this.IsMontante)
                {
                    numeroCavi = 10;
                    if (SegnaleIN.IsSAT)
                    {
                        numeroCavi += (this.Impianto.IsWideband ? 8 : 4);
                    }
                    if (SegnaleIN.IsTV)
                    {
                        numeroCavi += 1;
                    }
                }
                else
                {
                    numeroCavi = 4;
                }

                return numeroCavi;
            }
        }

        /// <summary>
        /// Handle the signal processing for the cable
        /// NodeB can be null because the node can be hided by flash
        /// </summary>

        public override void CalcolaSegnale(Signal segnaleIN)
        {
            // The incoming signal is copied into the edge's own SegnaleIN and reduced by the coax
            // connection loss. SegnaleOUT is then derived from that stored, reduced value.
            SegnaleIN.Copy(segnaleIN);
            SegnaleIN.SottraiSAT(Impianto.ParametriImpianto.AttenuazionePerConnessioneCO);
            SegnaleIN.SottraiDTT(Impianto.ParametriImpianto.AttenuazionePerConnessioneCO);

            // The stored input is still updated when NodeB is null, so the edge keeps a valid
            // level even with nothing downstream.
            if (NodeB != null)
            {
                Signal segnaleOut = SegnaleOUT.Clone();
                // A second connection loss is applied on the far end before the node gets the
                // signal. For example, a connection loss of 1 takes an input of 80 down to 79
                // here, and then to the cable output minus 1.
                segnaleOut.SottraiSAT(Impianto.ParametriImpianto.AttenuazionePerConnessioneCO);
                segnaleOut.SottraiDTT(Impianto.ParametriImpianto.AttenuazionePerConnessioneCO);

                // Calculation runs recursively: the node continues it through its own outgoing
                // edges.
                NodeB.CalcolaSegnale(segnaleOut);
            }
        }

        public override Edge Clone()
        {
            var newEdgeCO = new EdgeCO(Impianto)
            {
                Id = Id
            };
            if (NodeB != null)
            {
                // The copy gets the result of NodeB.Clone() rather than the same node reference.
                // DataElement, by contrast, is shared because it points at an archive entry. NodeA
                // is not set on the copy.
                newEdgeCO.NodeB = NodeB.Clone();
            }
            newEdgeCO.DataElement = DataElement;
            newEdgeCO.Lunghezza = Lunghezza;
            newEdgeCO.SegnaleIN.Copy(SegnaleIN);
            return newEdgeCO;
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // Only the cable's id is written. Load resolves it back against the document's cable
            // archive.
            if (DataElement != null) { XmlUtil.SetAttribute(xmlNode, Costanti.DATAELEMENTID, DataElement.Id); }
        }


        public override void Load(XmlNode xmlNode, Node nodeA, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, nodeA, documento, nodiDeserializzati);
            // If no cable in the archive has the saved id, DataElement becomes null. SegnaleOUT
            // then applies no cable loss and the estimate keeps the base line.
            DataElement = documento.Archivio.Cavi.Find(x => x.Id == XmlUtil.GetAttribute(xmlNode, Costanti.DATAELEMENTID));
        }

        #region --- Gestione preventivi ---
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
            righePreventivo[0].TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.CAVO;
            righePreventivo[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            righePreventivo[0].TipoElementoTxt = ResStringheComputo.Cavo;

            var cavo = DataElement as DeCavo;
            if (cavo != null)
            {
                //Verifico di essere in caso di montante con cavi colorati
                if (cavo.TipoColore == DeCavo.TipiColore.MULTICOLORE && IsMontante)
                {
                    //Elimino le righe precedenti dato che devo segnare i colori 
                    righePreventivo.Clear();
                    //bianco, blu, nero, grigio, colori relativi alla parte SAT

                    if (SegnaleIN.IsSAT)
                    {
                        AddRigaPreventivo(righePreventivo, DeCavo.EnumColoriCavo.BIANCO);
                        AddRigaPreventivo(righePreventivo, DeCavo.EnumColoriCavo.BLU);
                        AddRigaPreventivo(righePreventivo, DeCavo.EnumColoriCavo.NERO);
                        AddRigaPreventivo(righePreventivo, DeCavo.EnumColoriCavo.GRIGIO);
                    }

                    if (SegnaleIN.IsTV)
                    {
                        AddRigaPreventivo(righePreventivo, DeCavo.EnumColoriCavo.ROSSO);
                    }
                }
                else
                {
                    // Fixed-length cables are billed as NumeroCavi pieces. Otherwise, quantity and
                    // length are NumeroCavi × Lunghezza, for example 4 × 25 = 100 on a plain line.
                    if (cavo.LunghezzaFissa)
                    {
                        righePreventivo[0].UnitaMisura = ResStringheComputo.Pezzo;
                        righePreventivo[0].Quantita = NumeroCavi;
                    }
                    else
                    {
                        righePreventivo[0].UnitaMisura = ResStringheComputo.Lunghezza;
                        righePreventivo[0].Quantita = NumeroCavi * Lunghezza;
                        righePreventivo[0].Lunghezza = NumeroCavi * Lunghezza;
                    }
                }
            }
            return righePreventivo;
        }

        /// <summary>
        /// Adds one line for the given colour, using that colour's tariff code and price. The
        /// quantity is a single Lunghezza, or 1 piece, not multiplied by NumeroCavi. A colour
        /// missing from CaviColore adds nothing.
        /// </summary>
        private void AddRigaPreventivo(List<RigaPreventivo> righePreventivo, DeCavo.EnumColoriCavo colore)
        {
            var cavo = DataElement as DeCavo;
            if (cavo != null)
            {
                var cavoColore = cavo.CaviColore.Find(item => item.Colore == colore);
                if (cavoColore != null)
                {
                    var rigaPreventivo = new RigaPreventivo()
                    {
                        Id = cavoColore.Codice,
                        TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.CAVO,
                        Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE,
                        CodiceTariffa = cavoColore.Codice,
                        Codice = cavoColore.Codice,
                        Descrizione = DataElement.Descrizione,
                        DescrizioneEstesa = DataElement.DescrizioneEstesa,
                        Prezzo = cavoColore.Prezzo,
                        UnitaMisura = (cavo.LunghezzaFissa ? ResStringheComputo.Pezzo : ResStringheComputo.Lunghezza),
                        Quantita = (cavo.LunghezzaFissa ? 1 : Lunghezza),
                    };
                    righePreventivo.Add(rigaPreventivo);
                }
            }
        }
        #endregion

    }
}
