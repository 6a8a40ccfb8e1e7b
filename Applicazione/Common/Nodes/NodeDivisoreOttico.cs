/*
 * Models a passive optical splitter. Unlike the taps, it has no separate main run: every output in
 * Uscite receives the same signal, the input reduced once by Attenuazione. The DeDivisoreOttico
 * found by Id on Load sets the output count, which picks one of four drawing blocks. The quote
 * side relabels the base line and counts one connector per cabled output. Without a catalogue
 * entry, the node reports one output, a -4.0 fallback value and an empty block name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ProgettoXmlLibrary;

using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;

namespace Applicazione.Common.Nodes
{
    public class NodeDivisoreOttico : NodeDivisoreBase, Applicazione.Interface.IComponenteFibra
    {
        #region Props
        /// <summary>
        /// Indica se il divisore è un divisore attivo.
        /// </summary>
        public bool IsComponenteAttivo
        {
            get
            {
                return false; //SPLITTER, LA FIBRA NON HA ALIMENTAZIONE.
            }
        }
        /// <summary>
        /// Restituisce il numero di uscite che il divisore possiede.
        /// </summary>
        public override int NumeroUscite
        {
            get
            {
                // ret is assigned in both branches below; one output is the fallback without a
                // DeDivisoreOttico.
                int ret;
                if (DataElement is DeDivisoreOttico)
                {
                    ret = ((DeDivisoreOttico)DataElement).NumeroUscite;
                }
                else
                {
                    ret = 1;
                }
                return ret;
            }
        }
        /// <summary>
        /// Segnale in uscita dal divisore ottico (SegnaleIN - Attenuazione)
        /// </summary>
        public Signal SegnaleOUT
        {
            get
            {
                // Fallback value used only when DataElement is not a DeDivisoreOttico; it is
                // passed to SottraiFibra unchanged.
                double attenuazione = -4.0;
                if (DataElement is DeDivisoreOttico)
                {
                    attenuazione = ((DeDivisoreOttico)DataElement).Attenuazione;
                }
                // Recomputed from SegnaleIN on every read; the reduction applies to the result of
                // Clone, not to SegnaleIN.
                Signal outSignal = SegnaleIN.Clone();
                outSignal.SottraiFibra(attenuazione);
                return outSignal;
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Costruttore di default.
        /// </summary>
        /// <param name="impianto">Riferimento all'impianto per cui è stato creato il nodo.</param>
        public NodeDivisoreOttico(Impianto impianto) : base(impianto)
        {
            Type = Types.DIVISORE_OTTICO;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Calcolo servizi presenti, attenuazioni etc..
        /// </summary>
        /// <param name="segnaleIN"></param>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            // Assegno il segnaleIN al nodo
            base.CalcolaSegnale(segnaleIN);

            // Calcolo segnale in uscita
            foreach (NodeUscita currentNodeUscita in Uscite)
            {
                // SegnaleOUT is read once per output, so with N outputs it is rebuilt N times from
                // the SegnaleIN stored by the base call above. All outputs, cabled or not, get
                // equal values.
                currentNodeUscita.CalcolaSegnale(this.SegnaleOUT);
            }
        }
        /// <summary>
        /// Restituisce il nome del blocco divisore.
        /// </summary>
        public override string GetBlockName()
        {
            string nomeBlocco;
            DeDivisoreOttico deRiferimento = DataElement as DeDivisoreOttico;
            if (deRiferimento != null)
            {
                // 1–2 outputs give Divisore2, 3–4 give Divisore4, 5–6 give Divisore6, and anything
                // above, such as 8 or 16, gives Divisore8.
                if (deRiferimento.NumeroUscite <= 2)
                {
                    nomeBlocco = Resources.BlockNames.Divisore2;
                }
                else if (deRiferimento.NumeroUscite <= 4)
                {
                    nomeBlocco = Resources.BlockNames.Divisore4;
                }
                else if (deRiferimento.NumeroUscite <= 6)
                {
                    nomeBlocco = Resources.BlockNames.Divisore6;
                }
                else
                {
                    nomeBlocco = Resources.BlockNames.Divisore8;
                }
            }
            else
            {
                nomeBlocco = string.Empty;
            }
            return nomeBlocco;
        }
        /// <summary>
        /// Restituisce una stringa di descrizione del componente. Utile per visualizzazioni liste e tooltip.
        /// </summary>
        public override string GetDescrizioneLegenda()
        {
            return Language.ResDescrizioneLegenda.DivisoreOttico;
        }
        /// <summary>
        /// Restituisce la lista di righe preventivo (elementi che hanno un loro codice con cui sono identificati nel listino ditta).
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // Relabels the first base row as a catalogue item in the Derivatori category, the same
            // category as the taps; the base must return at least one row.
            List<RigaPreventivo> lista = base.GetRighePreventivo();
            lista[0].TipoElemento = DataElement.Tipi.DIVISORE_OTTICO;
            lista[0].TipoElementoTxt = Language.ResStringheComputo.DivisoreOttico;
            lista[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            return lista;
        }
        /// <summary>
        /// Restituisce la lista di accessori associati al componente.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> lista = new List<AccessorioPreventivo>();

            // Default impostazione.
            string connettore = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappoFibra;

            DeDivisoreOttico deRiferimento = DataElement as DeDivisoreOttico;
            if (deRiferimento != null)
            {
                if (deRiferimento.Connettore == ConnettoriFibra.SC_APC_FEMMINA)
                {
                    connettore = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappoFibra;
                }
            }

            // Inserisco il connettore e la quantità di connettori relativamente quelli collegati alle uscite...
            AccessorioPreventivo accessorio = new AccessorioPreventivo { Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE, Codice = connettore, Quantita = 0 };
            // Counts only outputs with an outgoing edge: 8 outputs with 5 cabled give Quantita 5.
            // Unlike the optical tap, there is no extra count for a main run, and the entry is
            // listed even at 0.
            foreach (NodeUscita currentUscita in Uscite)
            {
                if (currentUscita.EdgeOut != null)
                {
                    accessorio.Quantita += 1;
                }
            }

            lista.Add(accessorio);
            return lista;
        }
        /// <summary>
        /// Metodo che esegue il caricamento da file del nodo, dato il nodo xml e il documento di riferimento.
        /// </summary>
        /// <param name="xmlNode">Nodo xml.</param>
        /// <param name="documento">Riferimento al documento.</param>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // Runs after the base load and matches DataElement in DivisoriOttici by the Id
            // attribute of the same XML node.
            DataElement = documento.Archivio.DivisoriOttici.Find(x => x.Id == XmlUtility.AttributoDaXMLNode(xmlNode, Resources.Tags.Id));
        }
        #endregion
    }
}
