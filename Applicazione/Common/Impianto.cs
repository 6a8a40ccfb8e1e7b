/*
 * Models one distribution system as a graph of devices that hangs from up to four root nodes
 * (NodeLNB, NodeLNB2, NodeCentralino, NodeLNBOttico), together with the building, the wizard
 * answers, the parameters and the default products. Every answer about the whole system is
 * computed on demand by walking from those roots. GetNodes and GetEdges merge what each root
 * reaches, without duplicates, and the level checks, product lists and naming all run over that
 * merged list, so every read repeats the walk. Calcola starts signal propagation at each root with
 * a fresh Signal. Save writes the type settings and then each part, and Load rebuilds them in the
 * same order, passing one shared node list so links between subtrees and components can be
 * resolved once the roots exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ProgettoXmlLibrary;
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Common.Structural;
using Applicazione.Common.FTTH;
using Applicazione.Common.FibraStandard;

namespace Applicazione.Common
{
    /// <summary>
    /// Holds the mutable state of one system. The sub-objects that need to reach back to it
    /// (wizard, FTTH, standard fibre, hospitality components and the divider box) receive this
    /// instance in the constructor.
    /// </summary>
    public class Impianto
    {
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }

        #region ENUMS ----------------------------------------------------------
        /// <summary>
        /// Save stores this as its integer value and Load casts it back, so the members must keep
        /// their order, and new ones must go at the end for old files to read correctly. For
        /// FIBRA_MULTISERVIZI, whether satellite or TV content is present depends on the wizard's
        /// FTTH type, as IsSAT and IsTV show.
        /// </summary>
        public enum TipiImpianto
        {
            SAT,
            TV,
            SAT_TV,
            FIBRA_TV_SAT,
            FIBRA_TV,
            FIBRA_SAT,
            FIBRA_MULTISERVIZI
        }
        /// <summary>
        /// Saved as an integer like TipiImpianto, so member order matters. Its only use here is
        /// choosing the text returned by ConfigurazioneMultiswitchRTF.
        /// </summary>
        public enum PosizioniMultiswitch
        {
            PIANO,
            SOTTOTETTO,
            SCANTINATO,
            // The wizard's managers: a multiswitch on each floor is the cascade, one in the
            // basement feeds every floor radially.
            Cascata = PIANO,
            Radiale = SCANTINATO
        }
        /// <summary>
        /// Saved as an integer. WIDEBAND is what switches on IsWideband and the IsWideband2SAT,
        /// IsWideband1SAT and dish-count variants.
        /// </summary>
        public enum TipiDistribuzione
        {
            CASCATA,
            WIDEBAND,
            Stella,
            SAT,
            package2,
            package3
        }
        #endregion

        #region PROPERTIES -----------------------------------------------------
        /// <summary>
        /// Drives Titolo, the Is* classification, the root picked by GetNodeIniziale and the
        /// centralino branch of both graph searches.
        /// </summary>
        public TipiImpianto TipoImpianto { get; set; }
        public TipiDistribuzione TipoDistribuzione { get; set; }
        /// <summary>
        /// Its staircases and floors feed DistanzaSottotettoScantinato, and its required
        /// head-divider outputs feed IsSingolaCalata. Load creates a new one only when the property
        /// is null; otherwise it loads into the existing instance.
        /// </summary>
        public Edificio Edificio { get; set; }
        /// <summary>
        /// Wizard answers are read live by IsSAT and IsTV for FTTH systems, by the wideband
        /// satellite and dish counts, and by GetNodeIniziale. It is constructed with a back
        /// reference to this system.
        /// </summary>
        public ImpiantoWizard ImpiantoWizard { get; set; }
        /// <summary>
        /// NodeLNB, NodeLNB2, NodeCentralino and NodeLNBOttico are the roots of the device graph.
        /// Any of them may be null, and every whole-system query skips the null ones and walks from
        /// the rest.
        /// </summary>
        public NodeLNB NodeLNB { get; set; }
        public NodeLNB NodeLNB2 { get; set; }
        public NodeCentralino NodeCentralino { get; set; }
        public NodeLNBOttico NodeLNBOttico { get; set; }
        public ParametriImpianto ParametriImpianto { get; set; }
        /// <summary>
        /// Assigned only in the constructor. ImpostaDefaultDaWizard refills this same instance from
        /// the wizard, and Load reads into it.
        /// </summary>
        public DefaultDataElements DefaultDataElements { get; private set; }
        public ComponentiFTTH ComponentiFTTH { get; set; }
        public ComponentiFibraStandard ComponentiFibraStandard { get; set; }
        public PosizioniMultiswitch PosizioneMultiswitch { get; set; }
        public bool ForHospitality { get; set; }
        public ComponentiHospitality ComponentiHospitality { get; set; }

        /// <summary>
        /// Set once by the constructor. Load receives its own documento argument and passes that
        /// one down, not this field.
        /// </summary>
        private readonly Documento documento;
        public Documento Documento
        {
            get { return documento; }
        }
        /// <summary>
        /// Maps the system type to its localized title. A value outside the enum, for example from
        /// a cast on load, gives an empty string.
        /// </summary>
        public string Titolo
        {
            get
            {
                switch (TipoImpianto)
                {
                    case TipiImpianto.SAT: return Language.ResStringhe.ImpiantoSAT;
                    case TipiImpianto.TV: return Language.ResStringhe.ImpiantoTV;
                    case TipiImpianto.SAT_TV: return Language.ResStringhe.ImpiantoSAT_TV;
                    case TipiImpianto.FIBRA_TV: return Language.ResStringhe.ImpiantoFibraTV;
                    case TipiImpianto.FIBRA_TV_SAT: return Language.ResStringhe.ImpiantoFibraTVSAT;
                    case TipiImpianto.FIBRA_SAT: return Language.ResStringhe.ImpiantoFibraSAT;
                    case TipiImpianto.FIBRA_MULTISERVIZI: return Language.ResStringhe.ImpiantoFibraFTTH;
                    default: return string.Empty;
                }
            }
        }
        /// <summary>
        /// Returns a fixed one-paragraph RTF fragment, bold, underlined and in colour index 2 of
        /// the host's colour table, for each multiswitch position, and an empty string for any
        /// other value.
        /// </summary>
        public string ConfigurazioneMultiswitchRTF
        {
            get
            {
                switch (PosizioneMultiswitch)
                {
                    case PosizioniMultiswitch.PIANO: return @"{\rtf1\pard\cf2\b\ul\'4dULTISWITCH PER INGRESSO NEL LOCALE\b0\ulnone\cf0\par}";
                    case PosizioniMultiswitch.SOTTOTETTO: return @"{\rtf1\pard\cf2\b\ul\'4dULTISWITCH PER INGRESSO NEL SOTTOTETTO\b0\ulnone\cf0\par}";
                    case PosizioniMultiswitch.SCANTINATO: return @"{\rtf1\pard\cf2\b\ul\'4dULTISWITCH PER INGRESSO NELLO SCANTINATO\b0\ulnone\cf0\par}";
                    default: return string.Empty;
                }
            }
        }
        /// <summary>
        /// Checks only NodeLNB, NodeCentralino and NodeLNBOttico. A freshly constructed system is
        /// empty until a root is assigned or loaded.
        /// </summary>
        public bool IsEmpty
        {
            get { return NodeLNB == null && NodeCentralino == null && NodeLNBOttico == null; }
        }
        /// <summary>
        /// Walks the whole graph on every call and keeps the outlet nodes, in GetNodes order.
        /// </summary>
        public List<NodePresa> GetPrese()
        {
            return GetNodes().OfType<NodePresa>().ToList();
        }
        /// <summary>
        /// True when at least one outlet has its satellite levels flagged low. An empty graph gives
        /// false, because Any over no outlets is false. Each read triggers a full graph walk.
        /// </summary>
        public bool SegnaleMinimoSATNonVerificato
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LowLevelsSAT);
            }
        }
        /// <summary>
        /// The same check restricted to the per-satellite flags: LowLevelSAT1 here and LowLevelSAT2
        /// below.
        /// </summary>
        public bool SegnaleMinimoSAT1NonVerificato
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LowLevelSAT1);
            }
        }
        public bool SegnaleMinimoSAT2NonVerificato
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LowLevelSAT2);
            }
        }
        /// <summary>
        /// True when any outlet reports that its DTT levels are not met. The four following
        /// properties apply the same test to the outlets' 950, 1350, 1750 and 2150 flags.
        /// </summary>
        public bool PreseNonVerificateDTT
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LevelsOKDTT == false);
            }
        }
        public bool PreseNonVerificate950
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LevelOK950 == false);
            }
        }
        public bool PreseNonVerificate1350
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LevelOK1350 == false);
            }
        }
        public bool PreseNonVerificate1750
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LevelOK1750 == false);
            }
        }
        public bool PreseNonVerificate2150
        {
            get
            {
                List<NodePresa> prese = GetPrese();
                return prese.Any(x => x.LevelOK2150 == false);
            }
        }
        /// <summary>
        /// The || operator stops at the first true part. Each part walks the graph again, so a
        /// system with no low input costs four full walks.
        /// </summary>
        public bool LowSuInput
        {
            get { return LowSuInput950 || LowSuInput1350 || LowSuInput1750 || LowSuInput2150; }
        }
        /// <summary>
        /// Only switch nodes carry input-level flags, so low inputs are judged at switches and not
        /// at amplifiers or outlets.
        /// </summary>
        public bool LowSuInput950
        {
            get { return GetNodes().OfType<NodeSwitch>().Any(x => x.LowInput950); }
        }
        public bool LowSuInput1350
        {
            get { return GetNodes().OfType<NodeSwitch>().Any(x => x.LowInput1350); }
        }
        public bool LowSuInput1750
        {
            get { return GetNodes().OfType<NodeSwitch>().Any(x => x.LowInput1750); }
        }
        public bool LowSuInput2150
        {
            get { return GetNodes().OfType<NodeSwitch>().Any(x => x.LowInput2150); }
        }
        /// <summary>
        /// Saturation counts at switches or at SAT amplifiers. The amplifier walk runs only when no
        /// switch is saturated at that band.
        /// </summary>
        public bool Saturazione950
        {
            get
            {
                return GetNodes().OfType<NodeSwitch>().Any(x => x.InSaturazione950) ||
                       GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione950);
            }
        }
        public bool Saturazione1350
        {
            get
            {
                return GetNodes().OfType<NodeSwitch>().Any(x => x.InSaturazione1350) ||
                       GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione1350);
            }
        }
        public bool Saturazione1750
        {
            get
            {
                return GetNodes().OfType<NodeSwitch>().Any(x => x.InSaturazione1750) ||
                       GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione1750);
            }
        }
        public bool Saturazione2150
        {
            get
            {
                return GetNodes().OfType<NodeSwitch>().Any(x => x.InSaturazione2150) ||
                       GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione2150);
            }
        }
        /// <summary>
        /// Returns the first optical transmitter in GetNodes order (LNBOttico subtree first, then
        /// LNB, LNB2, Centralino), or null when there is none.
        /// </summary>
        public NodeTrasmettitoreOttico GetNodeTrasmettitore()
        {
            return GetNodes().FirstOrDefault(x => x is NodeTrasmettitoreOttico) as NodeTrasmettitoreOttico;
        }
        /// <summary>
        /// Fibre multiservice systems count as satellite only when the wizard's FTTH type is
        /// FTTH_SAT or FTTH_SAT_TV. This reads ImpiantoWizard, which the constructor always sets.
        /// </summary>
        public bool IsSAT
        {
            get
            {
                return TipoImpianto == TipiImpianto.SAT ||
                       TipoImpianto == TipiImpianto.SAT_TV ||
                       TipoImpianto == TipiImpianto.FIBRA_TV_SAT ||
                       TipoImpianto == TipiImpianto.FIBRA_SAT ||
                       (TipoImpianto == TipiImpianto.FIBRA_MULTISERVIZI && (ImpiantoWizard.TipoImpiantoFTTH == ImpiantoWizard.TipiImpiantoFTTH.FTTH_SAT ||
                                                                                           ImpiantoWizard.TipoImpiantoFTTH == ImpiantoWizard.TipiImpiantoFTTH.FTTH_SAT_TV));
            }
        }
        /// <summary>
        /// The last term has no outer parentheses, but &amp;&amp; binds tighter than ||, so it
        /// groups the same way as in IsSAT: FIBRA_MULTISERVIZI together with FTTH_TV or
        /// FTTH_SAT_TV.
        /// </summary>
        public bool IsTV
        {
            get
            {
                return TipoImpianto == TipiImpianto.TV ||
                       TipoImpianto == TipiImpianto.SAT_TV ||
                       TipoImpianto == TipiImpianto.FIBRA_TV_SAT ||
                       TipoImpianto == TipiImpianto.FIBRA_TV ||
                       TipoImpianto == TipiImpianto.FIBRA_MULTISERVIZI && (ImpiantoWizard.TipoImpiantoFTTH == ImpiantoWizard.TipiImpiantoFTTH.FTTH_TV ||
                                                                        ImpiantoWizard.TipoImpiantoFTTH == ImpiantoWizard.TipiImpiantoFTTH.FTTH_SAT_TV);
            }
        }
        /// <summary>
        /// Example: FIBRA_MULTISERVIZI with FTTH_TV gives IsTV true and IsSAT false, so the result
        /// is true, and GetNodeIniziale then starts from NodeCentralino.
        /// </summary>
        public bool IsSoloTV
        {
            get { return IsTV && (IsSAT == false); }
        }
        /// <summary>
        /// Covers every type whose name starts with FIBRA, whereas IsFTTH below is true for
        /// FIBRA_MULTISERVIZI alone.
        /// </summary>
        public bool IsFibra
        {
            get
            {
                return TipoImpianto == TipiImpianto.FIBRA_TV ||
                       TipoImpianto == TipiImpianto.FIBRA_TV_SAT ||
                       TipoImpianto == TipiImpianto.FIBRA_SAT ||
                       TipoImpianto == TipiImpianto.FIBRA_MULTISERVIZI;
            }
        }
        public bool IsFTTH
        {
            get
            {
                return TipoImpianto == TipiImpianto.FIBRA_MULTISERVIZI;
            }
        }
        /// <summary>
        /// True when both satellite and TV content are present, for example SAT_TV, FIBRA_TV_SAT,
        /// or FTTH_SAT_TV under FIBRA_MULTISERVIZI.
        /// </summary>
        public bool IsMisto
        {
            get { return IsSAT && IsTV; }
        }
        public bool IsWideband
        {
            get { return TipoDistribuzione == TipiDistribuzione.WIDEBAND; }
        }
        /// <summary>
        /// All four wideband flags require a system that is not TV-only and a WIDEBAND
        /// distribution. They then split on the wizard's satellite count and, for two satellites,
        /// on its dish count. Example: two satellites and one dish make both IsWideband2SAT and
        /// IsWideband2Sat1Parabola true.
        /// </summary>
        public bool IsWideband2SAT
        {
            get { return !IsSoloTV && IsWideband && ImpiantoWizard.NumeroSatelliti == 2; }
        }
        public bool IsWideband2Sat1Parabola
        {
            get { return !IsSoloTV && IsWideband && ImpiantoWizard.NumeroSatelliti == 2 && ImpiantoWizard.NumeroParabole == 1; }
        }
        public bool IsWideband2Sat2Parabole
        {
            get { return !IsSoloTV && IsWideband && ImpiantoWizard.NumeroSatelliti == 2 && ImpiantoWizard.NumeroParabole == 2; }
        }
        public bool IsWideband1SAT
        {
            get { return !IsSoloTV && IsWideband && ImpiantoWizard.NumeroSatelliti == 1; }
        }
        /// <summary>
        /// Uses the tallest staircase: with 5 floors at most and a floor distance of 3, the result
        /// is 3 × 5 + 1.5 = 16.5. Enumerable.Max throws on an empty sequence, so the building must
        /// have at least one staircase when this is read.
        /// </summary>
        public double DistanzaSottotettoScantinato
        {
            get
            {
                int maxPiani = Edificio.Scale.Max(x => x.Piani.Count);
                return ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani * maxPiani + 1.5;  // Dipende da TUTTI i piani
            }
        }
        public BoxDivisoriHotel BoxDivisoriHotel { get; set; }
        #endregion

        #region CONSTRUCTOR ----------------------------------------------------
        /// <summary>
        /// Creates every sub-object but no root node, so the new system reports IsEmpty until a
        /// graph is built or loaded.
        /// </summary>
        public Impianto(Documento documento)
        {
            this.documento = documento;
            Edificio = new Edificio();
            ImpiantoWizard = new ImpiantoWizard(this);
            ParametriImpianto = new ParametriImpianto();
            DefaultDataElements = new DefaultDataElements();
            ComponentiFTTH = new ComponentiFTTH(this);
            ComponentiFibraStandard = new ComponentiFibraStandard(this);
            BoxDivisoriHotel = new BoxDivisoriHotel(this);
            ComponentiHospitality = new ComponentiHospitality(this);
        }
        #endregion

        #region METHODS --------------------------------------------------------
        /// <summary>
        /// Copies the wizard's answers into the existing default-product set.
        /// </summary>
        public void ImpostaDefaultDaWizard()
        {
            DefaultDataElements.ImpostaDaWizard(ImpiantoWizard);
        }
        /// <summary>
        /// Each root propagates its own new Signal through its subtree, so no level carries over
        /// from one root to another. The order here is Centralino, LNB2, LNBOttico, LNB, which
        /// differs from the order GetNodes uses.
        /// </summary>
        public void Calcola()
        {
            if (NodeCentralino != null) NodeCentralino.CalcolaSegnale(new Signal());
            if (NodeLNB2 != null) NodeLNB2.CalcolaSegnale(new Signal());
            if (NodeLNBOttico != null) NodeLNBOttico.CalcolaSegnale(new Signal());
            if (NodeLNB != null) NodeLNB.CalcolaSegnale(new Signal());
        }
        /// <summary>
        /// Merges the cables reachable from each non-null root. The Contains check keeps a cable
        /// reachable from two roots in the list only once. List.Contains is a linear scan, so the
        /// merge grows quadratically with graph size.
        /// </summary>
        public List<Edge> GetEdges()
        {
            List<Edge> edges = new List<Edge>();

            if (NodeLNBOttico != null)
                foreach (Edge edge in NodeLNBOttico.GetEdges())
                {
                    if (edges.Contains(edge) == false)
                        edges.Add(edge);
                }
            if (NodeLNB != null)
                foreach (Edge edge in NodeLNB.GetEdges())
                {
                    if (edges.Contains(edge) == false)
                        edges.Add(edge);
                }
            if (NodeLNB2 != null)
                foreach (Edge edge in NodeLNB2.GetEdges())
                {
                    if (edges.Contains(edge) == false)
                        edges.Add(edge);
                }
            if (NodeCentralino != null)
                foreach (Edge edge in NodeCentralino.GetEdges())
                {
                    if (edges.Contains(edge) == false)
                        edges.Add(edge);
                }

            return edges;
        }
        /// <summary>
        /// Same merge as GetEdges, for devices. The order is LNBOttico, LNB, LNB2, Centralino, and
        /// "first" in the other queries means first in this order. A node reachable from several
        /// roots appears once.
        /// </summary>
        public List<Node> GetNodes()
        {
            List<Node> nodi = new List<Node>();

            if (NodeLNBOttico != null)
                foreach (var node in NodeLNBOttico.GetNodes())
                {
                    if (nodi.Contains(node) == false)
                        nodi.Add(node);
                }
            if (NodeLNB != null)
                foreach (var node in NodeLNB.GetNodes())
                {
                    if (nodi.Contains(node) == false)
                        nodi.Add(node);
                }
            if (NodeLNB2 != null)
                foreach (var node in NodeLNB2.GetNodes())
                {
                    if (nodi.Contains(node) == false)
                        nodi.Add(node);
                }
            if (NodeCentralino != null)
                foreach (var node in NodeCentralino.GetNodes())
                {
                    if (nodi.Contains(node) == false)
                        nodi.Add(node);
                }

            return nodi;
        }
        /// <summary>
        /// Depth-first search that compares Id values and returns the first matching node, typed as
        /// object, or null. Each branch below runs only while nothing has been found, and every
        /// loop stops as soon as result is set. So the order of the branches decides which subtree
        /// is searched first.
        /// </summary>
        public object GetNodeById(Node nodePartenza, string id)
        {
            object result = null;

            if (nodePartenza.Id == id) result = nodePartenza;

            // A switch's outputs are searched as nodes in their own right, so an output's own Id
            // can match before its downstream is reached.
            if (result == null && nodePartenza is NodeSwitch)
            {
                NodeSwitch nodeSwitch = nodePartenza as NodeSwitch;
                for (int i = 0; i < nodeSwitch.Uscite.Count && result == null; i++)
                    result = GetNodeById(nodeSwitch.Uscite[i], id);
            }
            if (result == null && nodePartenza is NodeCentralino)
            {
                NodeCentralino nodeCentralino = nodePartenza as NodeCentralino;
                // For FIBRA_TV the inputs are searched first and then the device after the
                // centralino's output cable. For other types only the inputs are searched here,
                // and the generic EdgeOut step further down covers the output.
                if (TipoImpianto == TipiImpianto.FIBRA_TV)
                {
                    for (int d = 0; d < nodeCentralino.Ingressi.Count && result == null; d++)
                        result = GetNodeById(nodeCentralino.Ingressi[d], id);

                    if (result == null)
                    {
                        if (nodeCentralino.EdgeOut != null)
                        {
                            if (nodeCentralino.EdgeOut.NodeB != null)
                                result = GetNodeById(nodeCentralino.EdgeOut.NodeB, id);
                        }
                    }
                }
                else
                {
                    for (int d = 0; d < nodeCentralino.Ingressi.Count && result == null; d++)
                        result = GetNodeById(nodeCentralino.Ingressi[d], id);
                }
            }
            if (result == null && nodePartenza is NodeDerivatore)
            {
                NodeDerivatore deriv = nodePartenza as NodeDerivatore;
                for (int i = 0; i < deriv.Uscite.Count && result == null; i++)
                    result = GetNodeById(deriv.Uscite[i], id);
            }
            // An input of the centralino leads up to its antenna, so the search also climbs to the
            // antenna node.
            if (result == null)
            {
                NodeIngressoCentralino nodeIngressoCentralino = nodePartenza as NodeIngressoCentralino;
                if (nodeIngressoCentralino != null)
                {
                    NodeAntenna nodeAntenna = nodeIngressoCentralino.NodeAntenna;
                    if (nodeAntenna != null)
                    {
                        result = GetNodeById(nodeAntenna, id);
                    }
                }
            }
            // An output node continues across its outgoing cable to the device at its far end.
            if (result == null && nodePartenza is NodeUscita)
            {
                NodeUscita nodeUscita = nodePartenza as NodeUscita;
                if ((nodeUscita.EdgeOut != null) && (nodeUscita.EdgeOut.NodeB != null))
                {
                    result = GetNodeById(nodeUscita.EdgeOut.NodeB, id);
                }
            }

            // Generic continuation along the outgoing cable. Outputs are already handled above,
            // and the cable is not followed from an antenna, so the search ends at an antenna.
            if (result == null && nodePartenza.EdgeOut != null && nodePartenza.EdgeOut.NodeB != null && !(nodePartenza is NodeUscita) && !(nodePartenza is NodeAntenna))
            {
                result = GetNodeById(nodePartenza.EdgeOut.NodeB, id);
            }
            // For splitters and head splitters only the devices past each output's cable are
            // searched; the output nodes' own Id values are not compared here. Outputs with no
            // cable are skipped.
            if (result == null)
            {
                NodeDivisoreTesta nodeDivisoreTesta = nodePartenza as NodeDivisoreTesta;
                if (nodeDivisoreTesta != null)
                {
                    for (int i = 0; i < nodeDivisoreTesta.Uscite.Count && result == null; i++)
                    {
                        if (nodeDivisoreTesta.Uscite[i].EdgeOut != null)
                            result = GetNodeById(nodeDivisoreTesta.Uscite[i].EdgeOut.NodeB, id);
                    }
                }
            }
            if (result == null && nodePartenza is NodeDivisore)
            {
                NodeDivisore nodeDivisore = nodePartenza as NodeDivisore;
                if (nodeDivisore != null)
                {
                    for (int i = 0; i < nodeDivisore.Uscite.Count && result == null; i++)
                    {
                        if (nodeDivisore.Uscite[i].EdgeOut != null)
                            result = GetNodeById(nodeDivisore.Uscite[i].EdgeOut.NodeB, id);
                    }
                }
            }

            // A mixer or demixer is searched down its SAT output cable first and then down its TV
            // output cable. A missing output or cable on either side is skipped.
            if (result == null && nodePartenza is NodeMixDemix)
            {
                NodeMixDemix nodeMixDemix = nodePartenza as NodeMixDemix;

                if ((nodeMixDemix.UscitaSAT != null) && (nodeMixDemix.UscitaSAT.EdgeOut != null))
                {
                    result = GetNodeById(nodeMixDemix.UscitaSAT.EdgeOut.NodeB, id);
                }

                if (result == null && (nodeMixDemix.UscitaTV != null))
                {
                    if (nodeMixDemix.UscitaTV.EdgeOut != null)
                    {
                        result = GetNodeById(nodeMixDemix.UscitaTV.EdgeOut.NodeB, id);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Despite the name, this matches the given cable object by reference (==) and returns that
        /// same instance, or null. A null start node returns null, because every type test below
        /// fails on null. That lets callers pass optional outputs without checking them first.
        /// </summary>
        public object GetEdgeById(Node nodePartenza, object edge)
        {
            object result = null;

            if (nodePartenza != null)
            {
                if (nodePartenza.EdgeOut == edge) result = nodePartenza.EdgeOut;
            }
            // From a centralino the search climbs to each input's antenna and looks for the cable
            // from there. Inputs with no antenna are skipped. Both type branches do the same.
            if (result == null && nodePartenza is NodeCentralino)
            {
                NodeCentralino nodeCentralino = nodePartenza as NodeCentralino;
                if (TipoImpianto == TipiImpianto.FIBRA_TV)
                {
                    for (int d = 0; d < nodeCentralino.Ingressi.Count && result == null; d++)
                    {
                        NodeAntenna nodeAntenna = nodeCentralino.Ingressi[d].NodeAntenna;
                        if (nodeAntenna != null)
                        {
                            result = GetEdgeById(nodeAntenna, edge);
                        }
                    }
                }
                else
                {
                    for (int d = 0; d < nodeCentralino.Ingressi.Count && result == null; d++)
                    {
                        NodeAntenna nodeAntenna = nodeCentralino.Ingressi[d].NodeAntenna;
                        if (nodeAntenna != null)
                        {
                            result = GetEdgeById(nodeAntenna, edge);
                        }
                    }
                }
            }
            // Each switch output is searched first. If nothing is found and the device after that
            // output is a splitter, that splitter's outputs are searched directly as well.
            if (result == null && nodePartenza is NodeSwitch)
            {
                NodeSwitch nodoSwitch = nodePartenza as NodeSwitch;
                for (int d = 0; d < nodoSwitch.Uscite.Count && result == null; d++)
                {
                    result = GetEdgeById(nodoSwitch.Uscite[d], edge);

                    if (result == null)
                    {
                        if (nodoSwitch.Uscite[d].EdgeOut != null)
                        {
                            NodeDivisore nodeDivisore = nodoSwitch.Uscite[d].EdgeOut.NodeB as NodeDivisore;
                            if (nodeDivisore != null)
                            {
                                for (int x = 0; x < nodeDivisore.Uscite.Count && result == null; x++)
                                {
                                    result = GetEdgeById(nodeDivisore.Uscite[x], edge);
                                }
                            }
                        }
                    }
                }
            }
            // Generic descent along the start node's outgoing cable to the next device, once the
            // type-specific branches above have found nothing.
            if (result == null && nodePartenza != null)
            {
                if (nodePartenza.EdgeOut != null)
                {
                    if (nodePartenza.EdgeOut.NodeB != null)
                    {
                        result = GetEdgeById(nodePartenza.EdgeOut.NodeB, edge);
                    }
                }
            }

            // Splitter-like devices (head splitter, splitter, tap) are handled alike: each
            // output's cable is compared directly, and then the search continues from the device
            // at its far end.
            if (result == null && nodePartenza is NodeDivisoreTesta)
            {
                NodeDivisoreTesta nodeDivisoreTesta = nodePartenza as NodeDivisoreTesta;
                for (int d = 0; d < nodeDivisoreTesta.Uscite.Count && result == null; d++)
                {
                    if (nodeDivisoreTesta.Uscite[d].EdgeOut == edge) result = nodeDivisoreTesta.Uscite[d].EdgeOut;

                    if (result == null)
                    {
                        if (nodeDivisoreTesta.Uscite[d].EdgeOut != null)
                        {
                            result = GetEdgeById(nodeDivisoreTesta.Uscite[d].EdgeOut.NodeB, edge);
                        }
                    }
                }
            }
            if (result == null && nodePartenza is NodeDivisore)
            {
                NodeDivisore nodoDivisore = nodePartenza as NodeDivisore;
                for (int d = 0; d < nodoDivisore.Uscite.Count && result == null; d++)
                {
                    if (nodoDivisore.Uscite[d].EdgeOut == edge) result = nodoDivisore.Uscite[d].EdgeOut;

                    if (result == null)
                    {
                        if (nodoDivisore.Uscite[d].EdgeOut != null)
                        {
                            result = GetEdgeById(nodoDivisore.Uscite[d].EdgeOut.NodeB, edge);
                        }
                    }
                }
            }
            if (result == null && nodePartenza is NodeDerivatore)
            {
                NodeDerivatore nodoDeriv = nodePartenza as NodeDerivatore;
                for (int d = 0; d < nodoDeriv.Uscite.Count && result == null; d++)
                {
                    if (nodoDeriv.Uscite[d].EdgeOut == edge) result = nodoDeriv.Uscite[d].EdgeOut;

                    if (result == null)
                    {
                        if (nodoDeriv.Uscite[d].EdgeOut != null)
                        {
                            result = GetEdgeById(nodoDeriv.Uscite[d].EdgeOut.NodeB, edge);
                        }
                    }
                }
            }
            // Searches the TV output before the SAT output; a null output simply returns null.
            // This is the reverse of the order used by GetNodeById.
            if (result == null && nodePartenza is NodeMixDemix)
            {
                NodeMixDemix nodeMixDemix = nodePartenza as NodeMixDemix;

                if (result == null)
                    result = GetEdgeById(nodeMixDemix.UscitaTV, edge);

                if (result == null)
                    result = GetEdgeById(nodeMixDemix.UscitaSAT, edge);
            }

            return result;
        }
        /// <summary>
        /// Picks the root from which the system is treated as starting. The result can be null when
        /// the chosen root has not been created yet.
        /// </summary>
        public Node GetNodeIniziale()
        {
            Node nodeIniziale;

            switch (TipoImpianto)
            {
                case TipiImpianto.TV:
                case TipiImpianto.FIBRA_TV:
                    nodeIniziale = NodeCentralino;
                    break;
                case TipiImpianto.FIBRA_TV_SAT:
                case TipiImpianto.FIBRA_SAT:
                    // Example: for FIBRA_SAT, IsTV is false, so the result is NodeLNB. For
                    // FIBRA_TV_SAT it is NodeLNB only when the wizard's LNB type is SAT, and
                    // NodeLNBOttico otherwise.
                    if (IsTV == false)
                        nodeIniziale = NodeLNB;
                    else if (ImpiantoWizard.FibraSATTVTipoLNB == ImpiantoWizard.FibraSATTVTipiLNB.SAT)
                        nodeIniziale = NodeLNB;
                    else
                        nodeIniziale = NodeLNBOttico;
                    break;
                // A TV-only FTTH system starts at the centralino; any FTTH system that carries
                // satellite content starts at NodeLNB.
                case TipiImpianto.FIBRA_MULTISERVIZI:
                    if (IsSoloTV)
                        nodeIniziale = NodeCentralino;
                    else
                        nodeIniziale = NodeLNB;
                    break;

                // Covers SAT and SAT_TV, as well as any unlisted value.
                default:
                    nodeIniziale = NodeLNB;
                    break;
            }

            return nodeIniziale;
        }
        /// <summary>
        /// Fibre TV and fibre satellite types always count as a single drop. Any other type counts
        /// as one only when the building needs fewer than 3 head-divider outputs. Example: 2
        /// outputs gives true and 3 gives false.
        /// </summary>
        public bool IsSingolaCalata()
        {
            return TipoImpianto == TipiImpianto.FIBRA_TV ||
                   TipoImpianto == TipiImpianto.FIBRA_TV_SAT ||
                   TipoImpianto == TipiImpianto.FIBRA_SAT ||
                   Edificio.NumeroUsciteRichiesteDivisoreTesta < 3;

        }
        /// <summary>
        /// Builds a unique display name for a node. The resource string for the node's type is used
        /// as a format string, with a counter as argument 0.
        /// </summary>
        public void SetDenominazione(Node node)
        {
            string sigla;
            switch (node.Type)
            {
                case Node.Types.AMPLIFICATORE_SAT: sigla = Language.ResSigle.NodeAmplificatoreSAT; break;
                case Node.Types.AMPLIFICATORE_TV: sigla = Language.ResSigle.NodeAmplificatoreTV; break;
                case Node.Types.ANTENNA: sigla = Language.ResSigle.NodeAntenna; break;
                case Node.Types.CENTRALINO: sigla = Language.ResSigle.NodeCentralino; break;
                case Node.Types.DERIVATORE: sigla = Language.ResSigle.NodeDerivatore; break;
                case Node.Types.DERIVATORE_OTTICO: sigla = Language.ResSigle.NodeDerivatoreOttico; break;
                case Node.Types.DIVISORE: sigla = Language.ResSigle.NodeDivisore; break;
                case Node.Types.DIVISORE_DI_TESTA: sigla = Language.ResSigle.NodeDivisoreTesta; break;
                case Node.Types.DIVISORE_OTTICO: sigla = Language.ResSigle.NodeDivisoreOttico; break;
                case Node.Types.DIVISORE_TESTA_OTTICO: sigla = Language.ResSigle.NodeDivisoreTestaOttico; break;
                case Node.Types.INGRESSO_CENTRALINO: sigla = Language.ResSigle.NodeIngressoCentralino; break;
                case Node.Types.INGRESSO_TV: sigla = Language.ResSigle.NodeIngressoTV; break;
                case Node.Types.LNB: sigla = Language.ResSigle.NodeLNB; break;
                case Node.Types.LNB_OTTICO: sigla = Language.ResSigle.NodeLNBOttico; break;
                case Node.Types.MIX_DEMIX: sigla = Language.ResSigle.NodeMixDemix; break;
                case Node.Types.PRESA: sigla = Language.ResSigle.NodePresa; break;
                case Node.Types.RICEVITORE_OTTICO: sigla = Language.ResSigle.NodeRicevitoreOttico; break;
                case Node.Types.SWITCH: sigla = Language.ResSigle.NodeSwitch; break;
                case Node.Types.TRASMETTITORE_OTTICO: sigla = Language.ResSigle.NodeTrasmettitoreOttico; break;
                case Node.Types.USCITA: sigla = Language.ResSigle.NodeUscita; break;
                case Node.Types.USCITA_SWITCH: sigla = Language.ResSigle.NodeUscitaSwitch; break;

                // Optical-transmitter inputs use the TV-input abbreviation, so both kinds share
                // one numbering sequence.
                case Node.Types.INGRESSO_TRASMETTITORE_OTTICO: sigla = Language.ResSigle.NodeIngressoTV; break;
                default: sigla = Language.ResSigle.Default; break;
            }

            // The list is taken once before the loop, so names assigned during the loop are not
            // seen. If the node being named is already in the graph, its current name also counts
            // as taken.
            var nodes = GetNodes();
            bool found = false;
            int i = 0;
            string denominazione = string.Empty;
            // Counts up from 0 and stops at the first index whose formatted name no node in the
            // graph uses. Example: if indexes 0 and 1 are taken, the node gets index 2 even if a
            // higher index is free.
            while (found == false)
            {
                denominazione = string.Format(sigla, i++);
                found = !nodes.Exists(x => x.Denominazione == denominazione);
            }

            node.Denominazione = denominazione;
        }
        /// <summary>
        /// Distinct products of type T attached to nodes, in GetNodes order. A product shared by
        /// many devices appears once, so the list counts products, not devices. Cables are not
        /// searched.
        /// </summary>
        public List<T> GetDataElementUsati<T>() where T : DataElement
        {
            List<T> result = new List<T>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is T))
            {
                T dataElement = node.DataElement as T;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        /// <summary>
        /// Same pattern as GetDataElementUsati&lt;T&gt; with T = DeLNB. The typed methods that
        /// follow do the same for their own product types and differ only in the type tested.
        /// </summary>
        public List<DeLNB> GetLNBUsati()
        {
            List<DeLNB> result = new List<DeLNB>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeLNB))
            {
                DeLNB dataElement = node.DataElement as DeLNB;
                if (dataElement != null && !result.Contains(dataElement))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeLNBOttico> GetLNBOtticiUsati()
        {
            List<DeLNBOttico> result = new List<DeLNBOttico>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeLNBOttico))
            {
                DeLNBOttico dataElement = node.DataElement as DeLNBOttico;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        /// <summary>
        /// Returns the distinct SAT-amplifier products in first-seen order; TV amplifiers are
        /// collected separately below.
        /// </summary>
        public List<DeAmplificatoreSAT> GetAmplificatoriSATUsati()
        {
            List<DeAmplificatoreSAT> result = new List<DeAmplificatoreSAT>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeAmplificatoreSAT))
            {
                DeAmplificatoreSAT dataElement = node.DataElement as DeAmplificatoreSAT;
                if (dataElement != null && !result.Contains(dataElement))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeAmplificatoreTV> GetAmplificatoriTVUsati()
        {
            List<DeAmplificatoreTV> result = new List<DeAmplificatoreTV>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeAmplificatoreTV))
            {
                DeAmplificatoreTV dataElement = node.DataElement as DeAmplificatoreTV;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeMixDemix> GetMixDemixUsati()
        {
            List<DeMixDemix> result = new List<DeMixDemix>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeMixDemix))
            {
                DeMixDemix dataElement = node.DataElement as DeMixDemix;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeSwitch> GetSwitchUsati()
        {
            List<DeSwitch> result = new List<DeSwitch>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeSwitch))
            {
                DeSwitch dataElement = node.DataElement as DeSwitch;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeDivisore> GetDivisoriUsati()
        {
            List<DeDivisore> result = new List<DeDivisore>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeDivisore))
            {
                DeDivisore dataElement = node.DataElement as DeDivisore;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        /// <summary>
        /// Returns the optical splitters, kept apart from the coaxial splitters in GetDivisoriUsati
        /// because they are a different product type.
        /// </summary>
        public List<DeDivisoreOttico> GetDivisoriOtticiUsati()
        {
            List<DeDivisoreOttico> result = new List<DeDivisoreOttico>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeDivisoreOttico))
            {
                DeDivisoreOttico dataElement = node.DataElement as DeDivisoreOttico;
                if (dataElement != null && !result.Contains(dataElement))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeDerivatore> GetDerivatoriUsati()
        {
            List<DeDerivatore> result = new List<DeDerivatore>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeDerivatore))
            {
                DeDerivatore dataElement = node.DataElement as DeDerivatore;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        /// <summary>
        /// Returns the optical taps; the nested null and duplicate checks act the same as the
        /// single combined check in the other methods.
        /// </summary>
        public List<DeDerivatoreOttico> GetDerivatoriOtticiUsati()
        {
            List<DeDerivatoreOttico> result = new List<DeDerivatoreOttico>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeDerivatoreOttico))
            {
                DeDerivatoreOttico dataElement = node.DataElement as DeDerivatoreOttico;
                if (dataElement != null)
                {
                    if (result.Contains(dataElement) == false)
                    {
                        result.Add(dataElement);
                    }
                }
            }

            return result;
        }
        public List<DeRicevitoreOttico> GetRicevitoriOtticiUsati()
        {
            List<DeRicevitoreOttico> result = new List<DeRicevitoreOttico>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeRicevitoreOttico))
            {
                DeRicevitoreOttico dataElement = node.DataElement as DeRicevitoreOttico;
                if (dataElement != null && !result.Contains(dataElement))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeTrasmettitoreOttico> GetTrasmettitoriOtticiUsati()
        {
            List<DeTrasmettitoreOttico> result = new List<DeTrasmettitoreOttico>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeTrasmettitoreOttico))
            {
                DeTrasmettitoreOttico dataElement = node.DataElement as DeTrasmettitoreOttico;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike the typed methods, this asks each node and each cable for its own list of
        /// products, so a device can contribute several products. Node products come first, then
        /// cable products, with duplicates removed across both.
        /// </summary>
        public List<DataElement> GetDataElementUsati()
        {
            List<DataElement> result = new List<DataElement>();
            List<DataElement> temp;

            foreach (var node in GetNodes())
            {
                temp = node.GetDataElementUsati();

                foreach (var dataElement in temp)
                {
                    if (result.Contains(dataElement) == false)
                    {
                        result.Add(dataElement);
                    }
                }
            }

            foreach (var edge in GetEdges())
            {
                temp = edge.GetDataElementUsati();

                foreach (var dataElement in temp)
                {
                    if (result.Contains(dataElement) == false)
                    {
                        result.Add(dataElement);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Returns the antenna products in GetNodes order; nodes whose product is not a DeAntenna
        /// are ignored.
        /// </summary>
        public List<DeAntenna> GetAntenneUsate()
        {
            List<DeAntenna> result = new List<DeAntenna>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeAntenna))
            {
                DeAntenna dataElement = node.DataElement as DeAntenna;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        public List<DeCentralino> GetCentraliniUsati()
        {
            List<DeCentralino> result = new List<DeCentralino>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DeCentralino))
            {
                DeCentralino dataElement = node.DataElement as DeCentralino;
                if (dataElement != null)
                {
                    if (result.Contains(dataElement) == false)
                    {
                        result.Add(dataElement);
                    }
                }
            }

            return result;
        }
        public List<DePresa> GetPreseUsate()
        {
            List<DePresa> result = new List<DePresa>();

            foreach (var node in GetNodes().FindAll(x => x.DataElement is DePresa))
            {
                DePresa dataElement = node.DataElement as DePresa;
                if (dataElement != null && (result.Contains(dataElement) == false))
                {
                    result.Add(dataElement);
                }
            }

            return result;
        }
        /// <summary>
        /// Only coaxial edges (EdgeCO) with a DeCavo product count; fibre edges are handled by
        /// GetFibraOtticaUsata.
        /// </summary>
        public List<DeCavo> GetCaviUsati()
        {
            List<DeCavo> result = new List<DeCavo>();

            foreach (var edge in GetEdges())
            {
                if (edge is EdgeCO)
                {
                    DeCavo dataElement = edge.DataElement as DeCavo;
                    if (dataElement != null && (result.Contains(dataElement) == false))
                    {
                        result.Add(dataElement);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Only fibre edges (EdgeFO) with a DeFibraOttica product count, in GetEdges order, once
        /// per product.
        /// </summary>
        public List<DeFibraOttica> GetFibraOtticaUsata()
        {
            List<DeFibraOttica> result = new List<DeFibraOttica>();

            foreach (var edge in GetEdges())
            {
                if (edge is EdgeFO)
                {
                    DeFibraOttica dataElement = edge.DataElement as DeFibraOttica;
                    if (dataElement != null && (result.Contains(dataElement) == false))
                    {
                        result.Add(dataElement);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the settings, then the child elements in a fixed order: Wizard, Edificio,
        /// Parametri, DefaultDataElements, the roots, then the FTTH, standard-fibre and hospitality
        /// components. Load looks these elements up by the same names.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            // Enums are written as integers, which is why the enum members must keep their order.
            XmlUtility.SetAttributeValue(xmlNode, "TipoImpianto", (int)TipoImpianto);
            XmlUtility.SetAttributeValue(xmlNode, "TipoDistribuzione", (int)TipoDistribuzione);
            XmlUtility.SetAttributeValue(xmlNode, "PosizioneMultiswitch", (int)PosizioneMultiswitch);
            XmlUtility.SetAttributeValue(xmlNode, "ForHospitality", this.ForHospitality);

            XmlNode nodoXmlWizard = XmlUtility.NewNode(xmlNode, "Wizard");
            ImpiantoWizard.Save(nodoXmlWizard);
            xmlNode.AppendChild(nodoXmlWizard);

            XmlNode nodoXmlEdificio = XmlUtility.NewNode(xmlNode, "Edificio");
            Edificio.Save(nodoXmlEdificio);
            xmlNode.AppendChild(nodoXmlEdificio);

            XmlNode nodoXmlParametri = XmlUtility.NewNode(xmlNode, "Parametri");
            ParametriImpianto.Save(nodoXmlParametri);
            xmlNode.AppendChild(nodoXmlParametri);

            XmlNode nodoXmlDE = XmlUtility.NewNode(xmlNode, "DefaultDataElements");
            DefaultDataElements.Save(nodoXmlDE);
            xmlNode.AppendChild(nodoXmlDE);

            // One list is shared by every root and component save that follows, so they all see
            // the nodes recorded by the earlier calls, in this call order.
            List<Node> nodi = new List<Node>();

            if (NodeLNB != null)
            {
                XmlNode nodoXmlLNB = XmlUtility.NewNode(xmlNode, "NodeLNB");
                // Records the root's runtime type name next to its data. The matching Load still
                // constructs the fixed root type for each element name.
                XmlUtility.SetAttributeValue(nodoXmlLNB, "NodeType", NodeLNB.GetType().FullName);
                NodeLNB.Save(nodoXmlLNB, nodi);
                xmlNode.AppendChild(nodoXmlLNB);
            }
            if (NodeLNB2 != null)
            {
                XmlNode nodoXmlLNB2 = XmlUtility.NewNode(xmlNode, "NodeLNB2");
                XmlUtility.SetAttributeValue(nodoXmlLNB2, "NodeType", NodeLNB2.GetType().FullName);
                NodeLNB2.Save(nodoXmlLNB2, nodi);
                xmlNode.AppendChild(nodoXmlLNB2);
            }
            if (NodeCentralino != null)
            {
                XmlNode nodoXmlCentralino = XmlUtility.NewNode(xmlNode, "NodeCentralino");
                XmlUtility.SetAttributeValue(nodoXmlCentralino, "NodeType", NodeCentralino.GetType().FullName);
                NodeCentralino.Save(nodoXmlCentralino, nodi);
                xmlNode.AppendChild(nodoXmlCentralino);
            }
            if (NodeLNBOttico != null)
            {
                XmlNode nodoXmlLNBOttico = XmlUtility.NewNode(xmlNode, "NodeLNBOttico");
                XmlUtility.SetAttributeValue(nodoXmlLNBOttico, "NodeType", NodeLNBOttico.GetType().FullName);
                NodeLNBOttico.Save(nodoXmlLNBOttico, nodi);
                xmlNode.AppendChild(nodoXmlLNBOttico);
            }

            // FTTH
            if (ComponentiFTTH != null)
            {
                // The constructor always creates the components, so these blocks run unless a
                // property has been set to null since construction.
                XmlNode nodoXmlComponentiFTTH = XmlUtility.NewNode(xmlNode, "ComponentiFTTH");
                ComponentiFTTH.Save(nodoXmlComponentiFTTH, nodi);
                xmlNode.AppendChild(nodoXmlComponentiFTTH);
            }

            // Fibra Standard
            if (ComponentiFibraStandard != null)
            {
                XmlNode nodoXmlComponentiFibraStandard = XmlUtility.NewNode(xmlNode, "ComponentiFibraStandard");
                ComponentiFibraStandard.Save(nodoXmlComponentiFibraStandard, nodi);
                xmlNode.AppendChild(nodoXmlComponentiFibraStandard);
            }

            // Hospitality
            if (this.ComponentiHospitality != null)
            {
                var nodoXmlComponentiHospitality = XmlUtility.NewNode(xmlNode, "ComponentiHospitality");
                this.ComponentiHospitality.Save(nodoXmlComponentiHospitality, nodi);
                xmlNode.AppendChild(nodoXmlComponentiHospitality);
            }
        }
        /// <summary>
        /// Reads into the existing sub-objects in the same order as Save. Roots are rebuilt from
        /// scratch, and a missing root element clears that root, so loading replaces the whole
        /// graph.
        /// </summary>
        public void Load(XmlNode xmlNode, Documento documento)
        {
            if (xmlNode.Attributes["TipoImpianto"] != null)
            {
                TipoImpianto = (TipiImpianto)XmlUtility.GetAttributeValueInt32(xmlNode, "TipoImpianto");
            }
            if (xmlNode.Attributes["TipoDistribuzione"] != null)
            {
                TipoDistribuzione = (TipiDistribuzione)XmlUtility.GetAttributeValueInt32(xmlNode, "TipoDistribuzione");
            }
            if (xmlNode.Attributes["PosizioneMultiswitch"] != null)
            {
                PosizioneMultiswitch = (PosizioniMultiswitch)XmlUtility.GetAttributeValueInt32(xmlNode, "PosizioneMultiswitch");
            }
            if (xmlNode.Attributes["ForHospitality"] != null)
            {
                ForHospitality = XmlUtility.GetAttributeValueBool(xmlNode, "ForHospitality");
            }

            // A missing element leaves the current wizard, building, parameters or default
            // products unchanged rather than resetting them.
            XmlNode nodoXmlWizard = xmlNode["Wizard"];
            if (nodoXmlWizard != null)
            {
                ImpiantoWizard.Load(nodoXmlWizard, documento);
            }

            XmlNode nodoXmlEdificio = xmlNode["Edificio"];
            if (nodoXmlEdificio != null)
            {
                if (Edificio == null) Edificio = new Edificio();
                Edificio.Load(nodoXmlEdificio);
            }

            XmlNode nodoXmlParametri = xmlNode["Parametri"];
            if (nodoXmlParametri != null)
            {
                ParametriImpianto.Load(nodoXmlParametri);
            }

            XmlNode nodoXmlDE = xmlNode["DefaultDataElements"];
            if (nodoXmlDE != null)
            {
                DefaultDataElements.Load(nodoXmlDE, documento);
            }

            // Collects every node created during the load, so links that point into another root's
            // subtree or into a component can be resolved by Id afterwards.
            List<Node> nodi = new List<Node>();

            XmlNode nodoXmlLNB = xmlNode["NodeLNB"];
            if (nodoXmlLNB != null)
            {
                // Each root goes into the list before its own Load, so nodes below it can already
                // find it there.
                NodeLNB = new NodeLNB(this);
                nodi.Add(NodeLNB);
                NodeLNB.Load(nodoXmlLNB, documento, nodi);
            }
            else
            {
                NodeLNB = null;
            }

            XmlNode nodoXmlLNB2 = xmlNode["NodeLNB2"];
            if (nodoXmlLNB2 != null)
            {
                NodeLNB2 = new NodeLNB(this);
                nodi.Add(NodeLNB2);
                NodeLNB2.Load(nodoXmlLNB2, documento, nodi);
            }
            else
            {
                NodeLNB2 = null;
            }

            XmlNode nodoXmlCentralino = xmlNode["NodeCentralino"];
            if (nodoXmlCentralino != null)
            {
                NodeCentralino = new NodeCentralino(this);
                nodi.Add(NodeCentralino);
                NodeCentralino.Load(nodoXmlCentralino, documento, nodi);
            }
            else
            {
                NodeCentralino = null;
            }

            XmlNode nodoXmlLNBOttico = xmlNode["NodeLNBOttico"];
            if (nodoXmlLNBOttico != null)
            {
                NodeLNBOttico = new NodeLNBOttico(this);
                nodi.Add(NodeLNBOttico);
                NodeLNBOttico.Load(nodoXmlLNBOttico, documento, nodi);
            }
            else
            {
                NodeLNBOttico = null;
            }

            // Runs after all four roots are loaded, so a transmitter input can be linked to a node
            // in any subtree. Until then, NodeCollegato holds a placeholder whose Id identifies
            // the real node.
            foreach (NodeIngressoTrasmettitoreOttico nodo in nodi.FindAll(item => item is NodeIngressoTrasmettitoreOttico).ConvertAll(item => item as NodeIngressoTrasmettitoreOttico))
            {
                // Swaps the placeholder for the loaded instance with the same Id. Find returns
                // null when no node has that Id.
                nodo.NodeCollegato = nodi.Find(item => item.Id == nodo.NodeCollegato.Id);
            }

            // FTTH
            XmlNode nodoXmlComponentiFTTH = xmlNode["ComponentiFTTH"];
            // The components are loaded after the links are resolved, with the same list, so they
            // can reach nodes of every root.
            if (nodoXmlComponentiFTTH != null)
            {
                ComponentiFTTH.Load(nodoXmlComponentiFTTH, documento, nodi);
            }

            // Fibra Standard
            XmlNode nodoXmlComponentiFibraStandard = xmlNode["ComponentiFibraStandard"];
            if (nodoXmlComponentiFibraStandard != null)
            {
                ComponentiFibraStandard.Load(nodoXmlComponentiFibraStandard, documento, nodi);
            }

            // Hospitality
            XmlNode nodoXmlComponentiHospitality = xmlNode["ComponentiHospitality"];
            if (nodoXmlComponentiHospitality != null)
            {
                this.ComponentiHospitality.Load(nodoXmlComponentiHospitality, documento, nodi);
            }
        }
        #endregion
    }
}
