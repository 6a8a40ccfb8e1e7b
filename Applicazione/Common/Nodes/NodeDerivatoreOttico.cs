/*
 * Models a passive optical tap in the network graph. It takes the signal from upstream and sends
 * it along the main run through EdgeOut, reduced by Passaggio. Each branch output in Uscite gets
 * the same input reduced by Attenuazione instead. Both values come from the DeDerivatoreOttico
 * catalogue entry in DataElement, which Load finds by the Id attribute after the base load. When
 * DataElement is not that type, the properties fall back to fixed defaults. The same entry picks
 * the drawing block by output count, fills the quote line, and sets the fibre cap accessory count.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ProgettoXmlLibrary;

using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;

namespace Applicazione.Common.Nodes
{
    public class NodeDerivatoreOttico : NodeDerivatoreBase, Applicazione.Interface.IComponenteFibra
    {
        #region Props
        /// <summary>
        /// Indica se il derivatore è un componente attivo.
        /// </summary>
        public bool IsComponenteAttivo
        {
            get
            {
                // Constant false, whatever DataElement holds.
                return false;
            }
        }
        /// <summary>
        /// Restituisce il numero di uscite che il derivatore possiede.
        /// </summary>
        public override int NumeroUscite
        {
            get
            {
                // Falls back to one output when DataElement is not a DeDerivatoreOttico, for
                // example when Load found no matching catalogue entry.
                int ret = 1;
                if (DataElement is DeDerivatoreOttico)
                {
                    ret = ((DeDerivatoreOttico)DataElement).NumeroUscite;
                }
                return ret;
            }
        }
        /// <summary>
        /// Segnale in uscita dal derivatore ottico (SegnaleIN - Passaggio)
        /// </summary>
        public Signal SegnaleOUT
        {
            get
            {
                // Fallback Passaggio value, used only when DataElement is not a
                // DeDerivatoreOttico; it is handed to SottraiFibra unchanged.
                double passaggio = -5.0;
                if (DataElement is DeDerivatoreOttico)
                {
                    passaggio = ((DeDerivatoreOttico)DataElement).Passaggio;
                }
                // Recomputed from SegnaleIN on every read, so it always follows the value stored
                // by the last CalcolaSegnale. The reduction is applied to the result of Clone, not
                // to SegnaleIN.
                Signal outSignal = SegnaleIN.Clone();
                outSignal.SottraiFibra(passaggio);
                return outSignal;
            }
        }
        /// <summary>
        /// Restituisce la lista di ricevitori ottici connessi a valle del derivatore (montanti)
        /// </summary>
        public List<NodeRicevitoreOttico> RicevitoriValle
        {
            get
            {
                // Looks at the node on the far side of EdgeOut and keeps only the
                // Types.RICEVITORE_OTTICO entries from its GetNodes. EdgeOut is dereferenced
                // directly, so this expects the tap to have a downstream edge.
                return EdgeOut.NodeB.GetNodes().FindAll(x => x.Type == Types.RICEVITORE_OTTICO).ConvertAll<NodeRicevitoreOttico>(x => (NodeRicevitoreOttico)x);
            }
        }
        /// <summary>
        /// Restituisce la lista di ricevitori ottici connessi alle uscite del derivatore.
        /// </summary>
        public List<NodeRicevitoreOttico> RicevitoriDerivate
        {
            get
            {
                // Only outputs listed in UsciteUsate are visited, output by output; receivers on
                // the main run are reported by RicevitoriValle instead.
                List<NodeRicevitoreOttico> ret = new List<NodeRicevitoreOttico>();
                foreach (NodeUscita currentUscita in UsciteUsate)
                {
                    foreach (Node currentNode in currentUscita.GetNodes().FindAll(x => x.Type == Types.RICEVITORE_OTTICO))
                    {
                        ret.Add(currentNode as NodeRicevitoreOttico); ;
                    }
                }
                return ret;
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Costruttore di default.
        /// </summary>
        /// <param name="impianto">Riferimento all'impianto per cui è stato creato il nodo.</param>
        public NodeDerivatoreOttico(Impianto impianto) : base(impianto)
        {
            // Sets the tag that Types-based filters, such as the FindAll calls in this class,
            // match against.
            Type = Types.DERIVATORE_OTTICO;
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

            // The SegnaleIN property is read here rather than the parameter, so the base call
            // above must run first. This branch signal is reduced by Attenuazione, while the main
            // run gets SegnaleOUT with Passaggio. Without a DeDerivatoreOttico, the branches get
            // SegnaleIN unreduced.
            Signal segnaleChePassa = SegnaleIN.Clone();
            DeDerivatoreOttico derivatoreOttico = DataElement as DeDerivatoreOttico;
            if (derivatoreOttico != null)
            {
                segnaleChePassa.SottraiFibra(derivatoreOttico.Attenuazione);
            }

            // The main run is computed before the branches. A tap at the end of a run has no
            // EdgeOut and only feeds its outputs.
            if (EdgeOut != null)
            {
                // Calcolo nodi figli.
                EdgeOut.CalcolaSegnale(this.SegnaleOUT);
            }

            // Segnale per le ramificazioni.
            foreach (NodeUscita currentNodeUscita in Uscite)
            {
                // Every output in Uscite receives the same branch signal, whether or not it is
                // cabled.
                currentNodeUscita.CalcolaSegnale(segnaleChePassa);
            }
        }
        /// <summary>
        /// Restituisce il nome del blocco derivatore.
        /// </summary>
        public override string GetBlockName()
        {
            string nomeBlocco = string.Empty;

            DeDerivatoreOttico derivatoreOttico = DataElement as DeDerivatoreOttico;
            if (derivatoreOttico != null)
            {
                // Maps output count to one of four symbol sizes: 1–4 gives Derivatore, 5–8
                // Derivatore8, 9–12 Derivatore12, and anything above, such as 16 or 20, gives
                // Derivatore16. Without a DeDerivatoreOttico the name stays empty.
                if (derivatoreOttico.NumeroUscite <= 4)
                {
                    nomeBlocco = Resources.BlockNames.Derivatore;
                }
                else if (derivatoreOttico.NumeroUscite <= 8)
                {
                    nomeBlocco = Resources.BlockNames.Derivatore8;
                }
                else if (derivatoreOttico.NumeroUscite <= 12)
                {
                    nomeBlocco = Resources.BlockNames.Derivatore12;
                }
                else
                {
                    nomeBlocco = Resources.BlockNames.Derivatore16;
                }
            }
            return nomeBlocco;
        }
        /// <summary>
        /// Restituisce una stringa di descrizione del componente. Utile per visualizzazioni liste e tooltip.
        /// </summary>
        public override string GetDescrizioneLegenda()
        {
            return Language.ResDescrizioneLegenda.DerivatoreOttico;
        }
        /// <summary>
        /// Restituisce la lista di righe preventivo (elementi che hanno un loro codice con cui sono identificati nel listino ditta).
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // Relabels the first row of the base list as a catalogue item in the Derivatori
            // category, so the base must return at least one row.
            List<RigaPreventivo> lista = base.GetRighePreventivo();
            lista[0].TipoElemento = DataElement.Tipi.DERIVATORE_OTTICO;
            lista[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            lista[0].TipoElementoTxt = Language.ResStringheComputo.DerivatoreOttico;
            return lista;
        }
        /// <summary>
        /// Restituisce la lista di accessori associati al componente.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> lista = new List<AccessorioPreventivo>();
            // A single entry with the default fibre cap code counts one per cabled output plus one
            // for a cabled main run. For example, 4 outputs with 2 cabled and EdgeOut set give
            // Quantita 3. The entry is listed even when the count is 0.
            AccessorioPreventivo accessorio = new AccessorioPreventivo { Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE, Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappoFibra, Quantita = 0 };
            foreach (NodeUscita currentUscita in Uscite)
            {
                if (currentUscita.EdgeOut != null)
                {
                    accessorio.Quantita += 1;
                }
            }
            if (EdgeOut != null)
            {
                accessorio.Quantita += 1;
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

            // Runs after the base load, then matches DataElement in DerivatoriOttici by the Id
            // attribute of the same XML node.
            DataElement = documento.Archivio.DerivatoriOttici.Find(x => x.Id == XmlUtility.AttributoDaXMLNode(xmlNode, Applicazione.Resources.Tags.Id));
        }
        #endregion
    }
}
