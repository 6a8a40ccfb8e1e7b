/*
 * Models a coax tap for TV and satellite signals. The main run through EdgeOut gets the input
 * reduced by PassaggioSAT and PassaggioTV, while each branch output gets it reduced by
 * AttenuazioneSAT and AttenuazioneTV. Settings come from a DeDerivatore catalogue entry found by
 * Id on Load, plus the IsMontante flag. Load reads and Save writes IsMontante, and together with
 * the building's IsHotel setting it picks the drawing block. The quote side relabels the base line
 * and lists caps for free outputs, and F connectors when the tap's TipoConnettore is IECF. The
 * expression properties at the end expose per-band levels of SegnaleOUT for legends.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ProgettoXmlLibrary;

using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;
using Applicazione.Draw;
using Applicazione.Resources;

using VectorDraw.Render;

namespace Applicazione.Common.Nodes
{
    public class NodeDerivatore : NodeDerivatoreBase, Interface.ISegnaleIIIBanda, Interface.ISegnaleIVBanda, Interface.ISegnaleVBanda, Interface.IDrawBaseOrizzontale
    {
        #region Props
        /// <summary>
        /// Set true by the constructor. When false and the building is not a hotel, GetBlockName
        /// returns DerivatorePresa instead of a size-based block.
        /// </summary>
        public bool IsMontante { get; set; }
        public Draw.DDerivatore DDerivatore { get; set; }
        public Draw.DDerivatoreOrizzontale DDerivatoreOrizzontale { get; set; }
        /// <summary>
        /// Serves DDerivatoreOrizzontale through the DrawBaseOrizzontale member.
        /// </summary>
        public Draw.DrawBase DrawBaseOrizzontale => DDerivatoreOrizzontale;
        /// <summary>
        /// Restituisce il numero di uscite che il derivatore possiede.
        /// </summary>
        public override int NumeroUscite
        {
            get
            {
                // Falls back to one output when DataElement is not a DeDerivatore.
                int ret = 1;
                if (DataElement is DeDerivatore)
                {
                    ret = ((DeDerivatore)DataElement).NumeroUscite;
                }
                return ret;
            }
        }
        /// <summary>
        /// Segnale in uscita dal derivatore (SegnaleIN - Passaggio)
        /// </summary>
        public Signal SegnaleOUT
        {
            get
            {
                // Fallback values used only without a DeDerivatore: -5.0 for the SAT part and
                // -10.0 for the DTT part, each passed to its own Sottrai call.
                double passaggioSat = -5.0;
                double passaggioDtt = -10.0;
                if (DataElement is DeDerivatore)
                {
                    passaggioSat = ((DeDerivatore)DataElement).PassaggioSAT;
                    passaggioDtt = ((DeDerivatore)DataElement).PassaggioTV;
                }
                // Recomputed from SegnaleIN on every read, so each legend property at the end
                // rebuilds it. Both reductions apply to the result of Clone, not to SegnaleIN.
                Signal outSignal = SegnaleIN.Clone();
                outSignal.SottraiSAT(passaggioSat);
                outSignal.SottraiDTT(passaggioDtt);
                return outSignal;
            }
        }
        /// <summary>
        /// Restituisce la lista di prese connesse a valle del derivatore.
        /// </summary>
        public List<NodePresa> PreseDerivate
        {
            get
            {
                // Gathers Types.PRESA nodes under each output in UsciteUsate, output by output;
                // unused outputs contribute nothing.
                List<NodePresa> ret = new List<NodePresa>();
                foreach (NodeUscita currentUscita in UsciteUsate)
                {
                    foreach (Node currentNode in currentUscita.GetNodes().FindAll(x => x.Type == Types.PRESA))
                    {
                        ret.Add(currentNode as NodePresa); ;
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Restituisce la lista di prese connesse a valle del derivatore (montanti)
        /// </summary>
        public List<NodePresa> PreseValle
        {
            get
            {
                List<NodePresa> ret = new List<NodePresa>();
                // Reads EdgeOut.NodeB directly, so it expects a downstream edge. Only PresaTV
                // nodes under that node are returned.
                foreach (Node currentNode in EdgeOut.NodeB.GetNodes().FindAll(x => x.Type == Types.PRESA))
                {
                    ret.Add(currentNode as NodePresa);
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
        public NodeDerivatore(Impianto impianto) : base(impianto)
        {
            Type = Types.DERIVATORE;
            // Default for new nodes; Load passes true as its fallback too, so both paths agree.
            IsMontante = true;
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

            // The SegnaleIN property is read here, so the base call above must run first. The
            // branch signal is reduced by AttenuazioneSAT and AttenuazioneTV, whereas the main run
            // gets the Passaggio values through SegnaleOUT. Without a DeDerivatore, the branches
            // get SegnaleIN unreduced.
            Signal segnaleChePassa = SegnaleIN.Clone();
            DeDerivatore derivatore = DataElement as DeDerivatore;
            if (derivatore != null)
            {
                segnaleChePassa.SottraiSAT(derivatore.AttenuazioneSAT);
                segnaleChePassa.SottraiDTT(derivatore.AttenuazioneTV);
            }

            // The main run is computed before the branches; a tap with no EdgeOut only feeds its
            // outputs.
            if (EdgeOut != null)
            {
                // Calcolo nodi figli.
                EdgeOut.CalcolaSegnale(this.SegnaleOUT);
            }

            // Segnale per le ramificazioni.
            foreach (NodeUscita currentNodeUscita in Uscite)
            {
                // Every output in Uscite gets the same branch signal, cabled or not.
                currentNodeUscita.CalcolaSegnale(segnaleChePassa);
            }
        }
        /// <summary>
        /// Restituisce il nome del blocco derivatore.
        /// </summary>
        public override string GetBlockName()
        {
            string nomeBlocco = string.Empty;
            // The hotel check comes first, so hotel buildings always use the horizontal block
            // whatever IsMontante or the output count. Otherwise, IsMontante true picks a
            // size-based block and false picks DerivatorePresa.
            if (Impianto.Edificio.IsHotel)
            {
                nomeBlocco = Resources.BlockNames.DerivatoreOrizzontale;
            }
            else if (IsMontante)
            {
                DeDerivatore derivatore = DataElement as DeDerivatore;
                if (derivatore != null)
                {
                    // For example, 6 outputs give Derivatore8, 12 give Derivatore12 and 14 give
                    // Derivatore16. With IsMontante true but no DeDerivatore, the name stays
                    // empty.
                    if (derivatore.NumeroUscite <= 4)
                    {
                        nomeBlocco = Resources.BlockNames.Derivatore;
                    }
                    else if (derivatore.NumeroUscite <= 8)
                    {
                        nomeBlocco = Resources.BlockNames.Derivatore8;
                    }
                    else if (derivatore.NumeroUscite <= 12)
                    {
                        nomeBlocco = Resources.BlockNames.Derivatore12;
                    }
                    else
                    {
                        nomeBlocco = Resources.BlockNames.Derivatore16;
                    }
                }
            }
            else
            {
                nomeBlocco = BlockNames.DerivatorePresa;
            }
            return nomeBlocco;
        }
        /// <summary>
        /// Restituisce una stringa di descrizione del componente. Utile per visualizzazioni liste e tooltip.
        /// </summary>
        public override string GetDescrizioneLegenda()
        {
            return Language.ResDescrizioneLegenda.Derivatore;
        }
        /// <summary>
        /// Restituisce la lista di righe preventivo (elementi che hanno un loro codice con cui sono identificati nel listino ditta).
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // Relabels the first base row as a catalogue item in the Derivatori category, so the
            // base must return at least one row.
            List<RigaPreventivo> lista = base.GetRighePreventivo();
            lista[0].TipoElemento = DataElement.Tipi.DERIVATORE;
            lista[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            lista[0].TipoElementoTxt = Language.ResStringheComputo.Derivatore;
            return lista;
        }
        /// <summary>
        /// Restituisce la lista di accessori associati al componente.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            // deRiferimento is dereferenced below for TipoConnettore without a check, so this
            // method expects a DeDerivatore to be set.
            DeDerivatore deRiferimento = DataElement as DeDerivatore;

            List<AccessorioPreventivo> lista = new List<AccessorioPreventivo>();
            // Two running totals, one for caps on free outputs and one for F connectors on cabled
            // outputs. Each is added to the list only if its count ends above zero.
            AccessorioPreventivo accessorioTappi = new AccessorioPreventivo() { Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE };
            AccessorioPreventivo accessorioConnetterF = new AccessorioPreventivo() { Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE };

            foreach (NodeUscita currentNodeUscita in Uscite)
            {
                // A free output counts a cap. A cabled output on an IECF tap asks the outgoing
                // cable for the F connector matching the system's TipoConnettoreF. For example, 4
                // outputs with 1 free and 3 cabled cables that return a code give 1 cap and 3
                // connectors.
                if (currentNodeUscita.EdgeOut == null)
                {
                    accessorioTappi.Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo;
                    accessorioTappi.Quantita += 1;
                }
                else if (deRiferimento.TipoConnettore == TipiConnettori.FEMMINA)
                {
                    // Casts the edge's DataElement to DeCavo, so cabled outputs are expected to
                    // carry a cable entry.
                    string connettoreF = (currentNodeUscita.EdgeOut.DataElement as DeCavo).ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
                    if (!string.IsNullOrEmpty(connettoreF))
                    {
                        accessorioConnetterF.Codice = connettoreF;
                        accessorioConnetterF.Quantita += 1;
                    }
                }
            }

            if (accessorioTappi.Quantita > 0)
            {
                lista.Add(accessorioTappi);
            }

            if (accessorioConnetterF.Quantita > 0)
            {
                lista.Add(accessorioConnetterF);
            }

            // Appends further entries at quantity 0: a cap when the main output has no edge, and,
            // for an IECF tap, F connector entries for the cables on EdgeOut and EdgeIn.
            AggiungiTappi(lista, RigaPreventivo.Categorie.DISTRIBUZIONE);
            if (deRiferimento.TipoConnettore == TipiConnettori.FEMMINA)
            {
                if (EdgeOut != null)
                {
                    DeCavo cavoOut = EdgeOut.DataElement as DeCavo;
                    AggiungiConnettoriF(lista, cavoOut, RigaPreventivo.Categorie.DISTRIBUZIONE);
                }
                if (EdgeIn != null)
                {
                    DeCavo cavoIn = EdgeIn.DataElement as DeCavo;
                    AggiungiConnettoriF(lista, cavoIn, RigaPreventivo.Categorie.DISTRIBUZIONE);
                }
            }

            return lista;
        }
        // Funzione che aggiunge la quantità dei tappi.
        public void AggiungiTappi(List<AccessorioPreventivo> accessoriPreventivo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            // Adds an entry only when the main output has no edge; it carries the default cap
            // code, the given category and Quantita 0.
            if (EdgeOut == null)
            {
                AccessorioPreventivo accessorioTappo = new AccessorioPreventivo { Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo, Categoria = tipoCategoriaPreventivo, Quantita = 0 };
                accessoriPreventivo.Add(accessorioTappo);
            }
        }
        // Funzione che aggiunge la quantità dei connettori F.
        public void AggiungiConnettoriF(List<AccessorioPreventivo> accessoriPreventivo, DeCavo deCavo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            // Looks up the F connector code on the cable for the system's TipoConnettoreF and adds
            // a zero-quantity entry only when a non-empty code comes back. deCavo is dereferenced,
            // so it must not be null.
            string connettoreF = deCavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
            if (!string.IsNullOrEmpty(connettoreF))
            {
                AccessorioPreventivo accessorioConnettoreF = new AccessorioPreventivo { Codice = connettoreF, Categoria = tipoCategoriaPreventivo, Quantita = 0 };
                accessoriPreventivo.Add(accessorioConnettoreF);
            }
        }
        /// <summary>
        /// Metodo che copia le caratteristiche del nodo sul nodo passato come parametro.
        /// </summary>
        /// <param name="node">Nodo di destinazione della copia.</param>
        public override void Copy(Node node)
        {
            // Runs base.Copy first. Then, when the node passed in is a NodeDerivatore, its
            // IsMontante is assigned to this instance; for other node types IsMontante is left as
            // is.
            base.Copy(node);

            NodeDerivatore derivatore = node as NodeDerivatore;
            if (derivatore != null)
            {
                IsMontante = derivatore.IsMontante;
            }
        }
        /// <summary>
        /// Metodo che esegue il caricamento da file del nodo, dato il nodo xml e il documento di riferimento.
        /// </summary>
        /// <param name="xmlNode">Nodo xml.</param>
        /// <param name="documento">Riferimento al documento.</param>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // Runs after the base load and matches DataElement in Derivatori by the Id attribute
            // of the same XML node.
            DataElement = documento.Archivio.Derivatori.Find(x => x.Id == XmlUtility.AttributoDaXMLNode(xmlNode, Resources.Tags.Id));

            // Passes true as the fallback, the same value the constructor sets.
            IsMontante = XmlUtility.GetBoolFromAttribute(xmlNode, Resources.Tags.IsMontante, true);
        }
        /// <summary>
        /// Metodo che esegue il salvataggio del nodo su file, dato il nodo padre xml in cui salvarlo.
        /// </summary>
        /// <param name="xmlNode">Nodo xml.</param>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            // IsMontante is the only attribute this class adds on save; Load reads it back with
            // the same Resources.Tags.IsMontante tag.
            XmlUtility.AddAttributo(xmlNode, Resources.Tags.IsMontante, IsMontante);
        }
        // PROPRIETA PER LE LEGENDE.....
        public string SegnaleOUT200 => SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
        /// <summary>
        /// Like SegnaleOUT200, each of these recomputes SegnaleOUT on access and returns one band's
        /// ValoreSePresente text.
        /// </summary>
        public string SegnaleOUT470 => SegnaleOUT.LivelloIVBanda.ValoreSePresente;
        public string SegnaleOUT862 => SegnaleOUT.LivelloVBanda.ValoreSePresente;
        public string SegnaleOUT950 => SegnaleOUT.Livello950.ValoreSePresente;
        public string SegnaleOUT1350 => SegnaleOUT.Livello1350.ValoreSePresente;
        public string SegnaleOUT1750 => SegnaleOUT.Livello1750.ValoreSePresente;
        public string SegnaleOUT2150 => SegnaleOUT.Livello2150.ValoreSePresente;
        #endregion
    }
}
