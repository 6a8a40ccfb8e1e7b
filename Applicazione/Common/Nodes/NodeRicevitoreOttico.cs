/*
 * Models an optical receiver node. Its data element supplies the model's type, output count and
 * optical input limits, and a clone of the incoming signal is checked against those limits to
 * build warning flags and text. CalcolaSegnale lets the base class compute SegnaleOUT and then
 * pushes that same output to every child output and to the direct outgoing edge, so one call
 * recalculates everything downstream. AssegnaDataElement swaps the model: it first checks that the
 * new type matches the current one, then grows or shrinks the Uscite list to fit. The output list
 * is also walked to collect edges, nodes and quote accessories, and to write and read XML children
 * under an outputs element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Segnali;
using Applicazione.Draw;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;

namespace Applicazione.Common.Nodes
{
    /// <summary>
    /// Besides the optical input, the node exposes per-band output levels through the band
    /// interfaces. The satellite bands return empty text when IsSAT is false.
    /// </summary>
    public class NodeRicevitoreOttico : Node, IComponenteFibra,  ISegnaleOttico, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, ISegnale950, ISegnale1350, ISegnale1750, ISegnale2150
        , ISegnalazione, IEliminabile

    {
        #region Costruttori
        public NodeRicevitoreOttico(Impianto impianto) : base(impianto)
        {
            Type = Types.RICEVITORE_OTTICO;
            // Starts empty. Outputs are only created later, when a receiver data element is
            // assigned, or when the node is loaded from XML or copied.
            Uscite = new List<NodeUscita>();
            InSaturazione = false;

        }
        #endregion
        #region Propriet√†
        /// <summary>
        /// Child output nodes, each of which may have its own EdgeOut. A null EdgeOut marks a free
        /// output. The private setter keeps the list instance fixed, so other code can only change
        /// its contents.
        /// </summary>
        public List<NodeUscita> Uscite { get; private set; }
        /// <summary>
        /// A plain stored flag that nothing here computes. Copy, Save and Load carry it along
        /// unchanged.
        /// </summary>
        public bool InSaturazione { get; set; }

        /// <summary>
        /// Saved as an Id attribute and looked up again among the archive's accessories on load.
        /// When it is null, no attribute is written.
        /// </summary>
        public DataElement BoxQDSA { get; set; }
        public DrawBase DRicevitore { get; set; }
        public bool IsComponenteAttivo
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns a clone of SegnaleIN, so callers reading levels cannot change the input signal.
        /// Each access makes a new clone, so one evaluation of the warnings below clones several
        /// times.
        /// </summary>
        public Signal Segnale
        {
            get
            {
                return SegnaleIN.Clone();
            }
        }
        public Signal SegnaleOUT => Segnale;
        #endregion

        #region Property
        /// <summary>
        /// Null when no data element is set or when it is not a receiver. The level checks then
        /// report no warning.
        /// </summary>
        private DeRicevitoreOttico DeRicevitore
        { 
            get
            {
                return DataElement as DeRicevitoreOttico;
            }
        }
        /// <summary>
        /// True when the incoming optical level is strictly below the model's minimum. A level
        /// equal to the limit is not flagged. Example: with a minimum of -8 and a level of -9, the
        /// result is true; with a level of -8 it is false.
        /// </summary>
        public bool LevelLow
        {
            get
            {
                if (DeRicevitore!=null)
                    return Segnale.LivelloOptical.Valore < this.DeRicevitore.PotenzaMinimaIngressoOttico;
                else
                    return false;
            }
        }
        /// <summary>
        /// True when the incoming level is strictly above the model's maximum. Example: with a
        /// maximum of 2 and a level of 3, the result is true. With no receiver data element the
        /// result is false.
        /// </summary>
        public bool LevelHigh
        {
            get
            {
                if (DeRicevitore!=null)
                    return Segnale.LivelloOptical.Valore > this.DeRicevitore.PotenzaMassimaIngressoOttico;
                else
                    return false;
            }
        }
        /// <summary>
        /// Joins the text of each active warning in the fixed order low, high, negative, with no
        /// separator. An empty string means there is no warning. The Bad check runs even without a
        /// data element.
        /// </summary>
        public string Segnalazioni
        {
            get
            {
                string segn = string.Empty;
                if (LevelLow)
                    segn += Language.ResSegnalazioni.LivelloBasso;
                if (LevelHigh)
                    segn += Language.ResSegnalazioni.LivelloAlto;
                if (Segnale.LivelloOptical.Bad)
                    segn += Language.ResSegnalazioni.LivelloNegativo;

                return segn;
            }
        }
        /// <summary>
        /// Must agree with Segnalazioni: it is true exactly when that text would get at least one
        /// part.
        /// </summary>
        public bool SegnalazioniPresenti
        {
            get
            {
                return LevelHigh || LevelLow || Segnale.LivelloOptical.Bad;
            }
        }
        #endregion
        #region Funzioni
        /// <summary>
        /// The base call must run first so that SegnaleOUT holds the new value before it is passed
        /// on. Every output node and the main edge receive the same SegnaleOUT object, so each of
        /// them recalculates its own subtree in turn.
        /// </summary>
        public override void CalcolaSegnale(Common.Segnali.Signal segnaleIN)
        {
            base.CalcolaSegnale(segnaleIN);

            foreach (NodeUscita nu in Uscite)
            {
                nu.CalcolaSegnale(SegnaleOUT);
            }
            if (EdgeOut != null)
                EdgeOut.CalcolaSegnale(this.SegnaleOUT);
        }

        /// <summary>
        /// True only when none of the three warning conditions applies.
        /// </summary>
        public bool IsVerificata
        {
            get
            {
                return SegnalazioniPresenti == (false);
            }
        }

        /// <summary>
        /// Builds label text from the level value, its unit, and any warning text appended directly
        /// after.
        /// </summary>
        public string PotenzaOtticaTxtUMSegnalato
        {
            get
            {
                return string.Format("{0} dBŒº", Segnale.LivelloOptical.ValoreTxt) + Segnalazioni;
            }
        }
        /// <summary>
        /// An output with no outgoing edge counts as free. The result is false when every output is
        /// connected or when the list is empty.
        /// </summary>
        public bool EsisteUscitaLibera
        {
            get
            {
                return Uscite.Exists(u => u.EdgeOut == null);
            }
        }
        /// <summary>
        /// Counts the outputs that have an outgoing edge. A receiver with no outputs gives zero.
        /// </summary>
        public int NumeroUsciteUsate
        {
            get
            {
                return Uscite.FindAll(u => u.EdgeOut != null).Count;
            }
        }
        /// <summary>
        /// The first free output in list order, or null when all outputs are used or there are
        /// none. Callers must check for null before connecting.
        /// </summary>
        public NodeUscita UscitaLibera
        {
            get
            {
                return Uscite.Find(u => u.EdgeOut == null);
            }
        }
        /// <summary>
        /// Builds a new list on each call, so changing it leaves Uscite as it is.
        /// </summary>
        public List<NodeUscita> UsciteUsate
        {
            get
            {
                return Uscite.FindAll(u => u.EdgeOut != null);
            }
        }
        /// <summary>
        /// Picks the drawing block from the model type. The result is an empty string when no
        /// receiver data element is set or the type is not listed.
        /// </summary>
        public override string GetBlockName()
        {
            string blockName = string.Empty;
            DeRicevitoreOttico ric = DataElement as DeRicevitoreOttico;
            if (ric != null)
            {
                switch (ric.Tipo)
                {
                    case TipiRicevitore.TV:
                        blockName = BlockNames.RicevitoreOtticoTV;
                        break;
                    case TipiRicevitore.SAT_TV_HVHV:
                        blockName = BlockNames.RicevitoreOtticoHVHV;
                        break;
                    case TipiRicevitore.SAT_TV_STANDARD:
                        blockName = BlockNames.RicevitoreOtticoDCSS;
                        break;
                    case TipiRicevitore.SAT_TV_WIDEBAND_HV:
                        blockName = BlockNames.RicevitoreOtticoHVWB;
                        break;
                    case TipiRicevitore.SAT_TV_WIDEBAND:
                        blockName = BlockNames.RicevitoreOtticoDCSSWB;
                        break;
                    default:
                        break;
                }
            }
            return blockName;
        }
        /// <summary>
        /// Picks the legend text from the model type. The result is empty when no receiver data
        /// element is set or the type is not listed.
        /// </summary>
        public override string GetDescrizioneLegenda()
        {
            string descrizione = string.Empty;
            DeRicevitoreOttico ric = DataElement as DeRicevitoreOttico;
            if (ric != null)
            {
                switch (ric.Tipo)
                {
                    case TipiRicevitore.TV:
                        descrizione = ResDescrizioneLegenda.RicevitoreOtticoTV;
                        break;
                    case TipiRicevitore.SAT_TV_HVHV:
                        descrizione = ResDescrizioneLegenda.RicevitoreOtticoHVHV;
                        break;
                    case TipiRicevitore.SAT_TV_STANDARD:
                        descrizione = ResDescrizioneLegenda.RicevitoreOtticoDCSS;
                        break;
                    case TipiRicevitore.SAT_TV_WIDEBAND_HV:
                        descrizione = ResDescrizioneLegenda.RicevitoreOtticoHVWB;
                        break;
                    case TipiRicevitore.SAT_TV_WIDEBAND:
                        descrizione = ResDescrizioneLegenda.RicevitoreOtticoHVWB;
                        break;
                    default:
                        break;
                }
            }
            return descrizione;
        }
        /// <summary>
        /// Adds each output's edges to the base list, so that cables hanging off the outputs are
        /// included along with the main edge.
        /// </summary>
        public override List<Edge> GetEdges()
        {
            var list = base.GetEdges();
            foreach (NodeUscita nu in Uscite)
            {
                list.AddRange(nu.GetEdges());

            }
            return list;
        }
        /// <summary>
        /// Adds each output node, then walks the tree reached through its edge's NodeB recursively.
        /// A free output adds only itself.
        /// </summary>
        public override List<Node> GetNodes()
        {
            var list = base.GetNodes();
            foreach (NodeUscita item in Uscite)
            {
                list.Add(item);
                if (item.EdgeOut != null)
                    list.AddRange(item.EdgeOut.NodeB.GetNodes());
            }
            return list;
        }
        /// <summary>
        /// Compatible means the new element has the same receiver type as the current model. With
        /// no current receiver, anything is accepted. An element that is not a receiver is
        /// rejected. A type outside the listed cases leaves the result true.
        /// </summary>
        private bool IsCompatibile(DataElement de)
        {
            bool rit = true;
            if (DeRicevitore == null)
                rit = true;
            else
            {
                DeRicevitoreOttico ric = de as DeRicevitoreOttico;
                if (ric != null)
                {
                    switch (ric.Tipo)
                    {
                        case TipiRicevitore.TV:
                            rit = this.DeRicevitore.Tipo == TipiRicevitore.TV;
                            break;
                        case TipiRicevitore.SAT_TV_HVHV:
                            rit = this.DeRicevitore.Tipo == TipiRicevitore.SAT_TV_HVHV;
                            break;
                        case TipiRicevitore.SAT_TV_STANDARD:
                            rit = this.DeRicevitore.Tipo == TipiRicevitore.SAT_TV_STANDARD;
                            break;
                        case TipiRicevitore.SAT_TV_WIDEBAND_HV:
                            rit = this.DeRicevitore.Tipo == TipiRicevitore.SAT_TV_WIDEBAND_HV;
                            break;
                        case TipiRicevitore.SAT_TV_WIDEBAND:
                            rit = this.DeRicevitore.Tipo == TipiRicevitore.SAT_TV_WIDEBAND;
                            break;
                        default:
                            break;
                    }
                }
                else
                    rit = false;
            }
            return rit;
        }
        /// <summary>
        /// Only delegates to the base class.
        /// </summary>
        public override Node GetNodeConnessoOut()
        {
            return base.GetNodeConnessoOut();
        }
        /// <summary>
        /// Elements that are not receivers are ignored entirely. Example: the current model is TV
        /// and the new one is SAT_TV_STANDARD, which is not compatible. Depending on the stored
        /// option, either all connections (the main edge and every output edge) are dropped and the
        /// change goes ahead, or the method returns with nothing changed.
        /// </summary>
        public override void AssegnaDataElement(DataElement de)
        {
            DeRicevitoreOttico ricevitore = de as DeRicevitoreOttico;
            if (ricevitore != null)
            {
                bool doit = true;
                if (!IsCompatibile(ricevitore))
                {
                    // Only the Scollega option disconnects and proceeds. Any other stored value
                    // refuses the new model.
                    if(Biz.RegistryManager.LoadOpzione(Language.ResRegistry.RicevitoreStessoModelloOpzione, Biz.RegistryManager.Opzioni.NonScollegare)==(int)Biz.RegistryManager.Opzioni.Scollega)
                    {
                        EdgeOut = null;
                        foreach (NodeUscita user in Uscite)
                        {
                            user.EdgeOut = null;
                        }
                    }
                    else
                    {
                        doit = false;
                    }
                }
                if(doit)
                {
                    base.AssegnaDataElement(de);

                    // The output count follows the model. DCSS and legacy models use NumeroUscite,
                    // TV-only models use exactly one, and all other models have no outputs at all.
                    if (ricevitore.IsDCSS || ricevitore.IsLegacy)
                    {
                        int newUscite = ricevitore.NumeroUscite;
                        if (this.Uscite.Count < newUscite)
                        {
                            // New outputs are numbered from the current count plus one and placed
                            // at this node's position. Example: with 2 outputs and a model with 4,
                            // two outputs are added, named with 3 and 4.
                            for (int i = 0, n = newUscite - this.Uscite.Count; i < n; i++)
                            {
                                NodeUscitaRicevitore o = new NodeUscitaRicevitore(this.Impianto)
                                { Denominazione = string.Format(Language.ResSigle.NodeUscita, Uscite.Count + 1) };
                                o.Posizione.Copy(Posizione);
                                Uscite.Add(o);
                            }
                        }
                        else if (Uscite.Count > newUscite)
                        {
                            // Each pass removes the first free output. Connected outputs are never
                            // removed here, so if fewer outputs are free than need to go, the list
                            // stays longer than the target. Example: 4 outputs, 2 connected,
                            // target 1: only the 2 free ones go, leaving 2.
                            for (int i = 0, n = Uscite.Count - newUscite; i < n; i++)
                            {
                                foreach (NodeUscita u in Uscite)
                                {
                                    if (u.EdgeOut == null)
                                    {
                                        // The break right after Remove is needed. Going on with
                                        // the foreach over a list that has just changed would
                                        // throw.
                                        bool b=Uscite.Remove(u);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (ricevitore.IsTvOnly)
                    {
                        // Uses the same grow and shrink steps as the branch above, with a fixed
                        // target of one output.
                        int newUscite = 1;
                        if (this.Uscite.Count < newUscite)
                        {
                            for (int i = 0, n = newUscite - this.Uscite.Count; i < n; i++)
                            {
                                NodeUscitaRicevitore o = new NodeUscitaRicevitore(this.Impianto)
                                { Denominazione = string.Format(Language.ResSigle.NodeUscita, Uscite.Count + 1) };
                                o.Posizione.Copy(Posizione);
                                Uscite.Add(o);
                            }
                        }
                        else if (Uscite.Count > newUscite)
                        {
                            for (int i = 0, n = Uscite.Count - newUscite; i < n; i++)
                            {
                                foreach (NodeUscita u in Uscite)
                                {
                                    if (u.EdgeOut == null)
                                    {
                                        bool b = Uscite.Remove(u);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                        Uscite.Clear();
                }
            }
        }

        /// <summary>
        /// Relies on the base class returning at least one row. The first row is retagged as a
        /// receiver, and its category becomes Isolated for FTTH systems.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> list = base.GetRighePreventivo();
            list[0].TipoElemento = DataElement.Tipi.RICEVITORE_OTTICO;
            list[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            list[0].TipoElementoTxt = ResStringheComputo.RicevitoreOttico;
            if (Impianto.IsFTTH)
                list[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            return list;
        }

        /// <summary>
        /// The edge must carry a DeCavo data element. The connector code is chosen from that
        /// cable's connectors using the system's F-connector type setting.
        /// </summary>
        private void AggiungiConnettoreF(List<AccessorioPreventivo> listaAccessori, Edge edge, int quantita)
        {
            AccessorioPreventivo acc = new AccessorioPreventivo();
            {
                acc.Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            };

            DeCavo cav = edge.DataElement as DeCavo;
            string connF = cav.ConnettoriF.GetConnettore(this.Impianto.ParametriImpianto.TipoConnettoreF);

            if (!String.IsNullOrEmpty(connF))
            {
                acc.Codice = connF;
                acc.Quantita = quantita;
            }
            
            listaAccessori.Add(acc);
        }

        /// <summary>
        /// Counts one cap per unused output position and one F connector per connected cable, then
        /// adds one entry per power-supply code of the model. Example: a DCSS model with 4 outputs,
        /// 3 of them connected, gives three connector entries, and the cap quantity grows once. A
        /// receiver data element must be assigned before this is called.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> list = new List<AccessorioPreventivo>();
            //Tappo Connettore
            AccessorioPreventivo tappoConnettore = new AccessorioPreventivo() { Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE, Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo };
            // A TV-only model has a single output. It gets a connector for its cable when
            // connected, or a cap when free.
            if (DeRicevitore.IsTvOnly)
            {
                if (UsciteUsate.Count > 0)
                {
                    AggiungiConnettoreF(list, UsciteUsate[0].EdgeOut, 1);
                }
                else
                {
                    tappoConnettore.Quantita += 1;

                }
            }
            else if (DeRicevitore.IsDCSS)
            {
                // Every output is visited in turn. Free ones add to the cap count, and connected
                // ones add a connector for their own cable.
                foreach (NodeUscita user in Uscite)
                {
                    if (user.EdgeOut == null)
                    {
                        tappoConnettore.Quantita += 1;
                    }
                    else
                    {
                        AggiungiConnettoreF(list, user.EdgeOut,1);
                    }
                }
            }
            else if (DeRicevitore.IsHV)
            {
                // For the wideband type, whether the system has an LNB node decides between a cap
                // and a connector on the main edge.
                if (DeRicevitore.Tipo == TipiRicevitore.SAT_TV_WIDEBAND)
                {
                    if (Impianto.NodeLNB == null)
                        tappoConnettore.Quantita += 1;
                    else
                    { AggiungiConnettoreF(list, EdgeOut, 1); }
                }
                else if (DeRicevitore.Tipo == TipiRicevitore.SAT_TV_STANDARD)
                {
                    AggiungiConnettoreF(list, EdgeOut, 2);
                }
                // A receiver with no cable on its output gets a cap instead.
                if (EdgeOut == null)
                    tappoConnettore.Quantita += 1;
                else
                    AggiungiConnettoreF(list, EdgeOut, 1);
            }
            // The cap entry is added only when at least one cap was counted.
            if (tappoConnettore.Quantita > 0)
                list.Add(tappoConnettore);
            // Each power-supply code becomes its own accessory with quantity one.
            if (DeRicevitore.GetCodiciApparatiAlimentazione().Count > 0)
            {
                foreach (string ca in DeRicevitore.GetCodiciApparatiAlimentazione())
                {
                    list.Add(new AccessorioPreventivo(ca, 1, RigaPreventivo.Categorie.DISTRIBUZIONE));
                }
            }
            return list;
        }
        /// <summary>
        /// The outputs are replaced by clones of the source's outputs, while BoxQDSA is shared as
        /// the same object reference.
        /// </summary>
        public override void Copy(Node node)
        {
            base.Copy(node);

            NodeRicevitoreOttico n = node as NodeRicevitoreOttico;
            if (n != null)
            {
                this.Uscite.Clear();
                foreach (NodeUscita u in n.Uscite)
                {
                    NodeUscita uClone = u.Clone() as NodeUscita;
                    this.Uscite.Add(uClone);
                }
                this.InSaturazione = n.InSaturazione;
                this.BoxQDSA = n.BoxQDSA;
            }
        }
        /// <summary>
        /// The data element is found by Id among the archive's optical receivers and is null when
        /// no match exists. The outputs are rebuilt from the child nodes of the outputs element,
        /// each loaded as a NodeUscita, and a missing element leaves none. InSaturazione is read
        /// with false as the fallback.
        /// </summary>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            XmlNode xnLoadBoxQDSA = xmlNode;
            base.Load(xmlNode, documento, nodiDeserializzati);
            this.DataElement = documento.Archivio.RicevitoriOttici.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xnLoadBoxQDSA, Language.ResSerializzazione.AttDataElemetId));
            Uscite.Clear();
            XmlElement uscite = xmlNode[Applicazione.Language.ResSerializzazione.Uscite];
            if (uscite != null)
            {
                foreach (XmlNode uscita in uscite.ChildNodes)
                {
                    NodeUscita u = new NodeUscita(this.Impianto);
                    u.Load(uscita, documento, nodiDeserializzati);
                    Uscite.Add(u);
                }
            }
            InSaturazione = XmlNodeHelper.GetAttributeBool(xmlNode, Language.ResSerializzazione.AttInSaturazione);
            BoxQDSA = documento.Archivio.Accessori.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xnLoadBoxQDSA, Language.ResSerializzazione.AttBoxQDSA));
        }
        /// <summary>
        /// Writes the outputs element with one child per output in list order, which Load reads
        /// back in the same order. BoxQDSA is written only when set.
        /// </summary>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            XmlNode nodoUscite = UtilityXML.CreaNodo(xmlNode, Applicazione.Language.ResSerializzazione.Uscite);
            foreach (NodeUscita u in Uscite)
            {
                XmlNode c = UtilityXML.CreaNodo(nodoUscite, Language.ResSerializzazione.NodoFiglio);
                u.Save(c, nodiSerializzati);
                XmlNode upd = nodoUscite.AppendChild(c);
            }
            XmlNode xn = xmlNode.AppendChild(nodoUscite);
            XmlNodeHelper.SetAttribute(xmlNode, Language.ResSerializzazione.AttInSaturazione, InSaturazione);
            if (BoxQDSA != null)
            {
                XmlNodeHelper.SetAttribute(xmlNode, Language.ResSerializzazione.AttBoxQDSA, BoxQDSA.Id);
            }
        }

        #endregion

        /// <summary>
        /// Reads SegnaleIN directly rather than through the cloning Segnale property.
        /// </summary>
        public string PotenzaOttica { get { return string.Format("{0} dBŒº", SegnaleIN.LivelloOptical.ValoreTxt); } }

        /// <summary>
        /// In FTTH systems with an LNB node, a band level is shown only when this receiver is in the
        /// tree reached from that node, and empty text is returned otherwise. In other systems, and
        /// in FTTH systems without an LNB node, the output level is shown whenever present.
        /// </summary>
        public string SegnaleOUT200
        {
            get
            {
                if (Impianto.IsFTTH)
                {
                    if (Impianto.NodeLNB == null || Impianto.NodeLNB.GetNodes().Contains(this))
                        return SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
                    else
                        return string.Empty;
                }
                else
                    return SegnaleOUT.LivelloIIIBanda.ValoreSePresente;

            }
        }
        /// <summary>
        /// Follows the same FTTH reachability rule as the band above, for the IV band level.
        /// </summary>
        public string SegnaleOUT470
        {
            get
            {
                if (Impianto.IsFTTH)
                {
                    if (Impianto.NodeLNB == null || Impianto.NodeLNB.GetNodes().Contains(this))
                        return SegnaleOUT.LivelloIVBanda.ValoreSePresente;
                    else
                        return string.Empty;
                }
                else
                    return SegnaleOUT.LivelloIVBanda.ValoreSePresente;
            }
        }
        /// <summary>
        /// Follows the same FTTH reachability rule, for the V band level.
        /// </summary>
        public string SegnaleOUT862
        {
            get
            {
                if (Impianto.IsFTTH)
                {
                    if (Impianto.NodeLNB == null || Impianto.NodeLNB.GetNodes().Contains(this))
                        return SegnaleOUT.LivelloVBanda.ValoreSePresente;
                    else
                        return string.Empty;
                }
                else
                    return SegnaleOUT.LivelloVBanda.ValoreSePresente;

            }
        }

        /// <summary>
        /// Satellite bands show only for SAT receivers. Inside that, the FTTH reachability rule
        /// from the LNB node applies.
        /// </summary>
        public string SegnaleOUT950
        {
            get
            {
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB.GetNodes().Contains(this))
                            return SegnaleOUT.Livello950.ValoreSePresente;
                        else
                            return string.Empty;
                    }
                    else
                        return SegnaleOUT.Livello950.ValoreSePresente;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Follows the same SAT and FTTH rules as the 950 level above.
        /// </summary>
        public string SegnaleOUT1350
        {
            get
            {
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB.GetNodes().Contains(this))
                            return SegnaleOUT.Livello1350.ValoreSePresente;
                        else
                            return string.Empty;
                    }
                    else
                        return SegnaleOUT.Livello1350.ValoreSePresente;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// In FTTH systems, reachability is checked against the tree of the system's second LNB
        /// node rather than the first; with no second LNB node the level is empty.
        /// </summary>
        public string SegnaleOUT1750
        {
            get
            {
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB2 != null && Impianto.NodeLNB2.GetNodes().Contains(this))
                            return SegnaleOUT.Livello950.ValoreSePresente;
                        else
                            return string.Empty;
                    }
                    else
                        return SegnaleOUT.Livello1750.ValoreSePresente;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Like the band above, this checks reachability against the second LNB node's tree in FTTH
        /// systems.
        /// </summary>
        public string SegnaleOUT2150
        {
            get
            {
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB2 != null && Impianto.NodeLNB2.GetNodes().Contains(this))
                            return SegnaleOUT.Livello1350.ValoreSePresente;
                        else
                            return string.Empty;
                    }
                    else
                        return SegnaleOUT.Livello2150.ValoreSePresente;
                }
                else
                    return string.Empty;
            }
        }
    }
}
