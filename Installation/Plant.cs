/*
 * Models one TV, satellite or fiber distribution installation inside a quote document. It holds
 * the installation's settings, a graph of nodes reached from up to four root nodes, and several
 * groups of components, and it answers questions about that graph. Most queries start from
 * GetAllNodes or GetComponents, which walk the roots in a fixed order and return lists without
 * duplicates. The check properties, label assignment and catalog collectors all build on those
 * walks, so every call walks the graph again. WriteXml and ReadXml persist the settings, roots and
 * component groups, and ReadXml must rebuild every root before it relinks connected nodes and
 * loads the component groups, because both steps look nodes up in the shared list of loaded nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Installation
{
    /// <summary>
    /// Type checks such as IsSat and IsTv compare the enum fields as integers with values read
    /// through EmbeddedData2, so their outcome depends on that stored data as well as on the enums.
    /// </summary>
    public class Plant
    {
        /// <summary>
        /// Owning quote document, set once by the constructor and exposed read-only through
        /// Documento; ReadXml takes its own document argument and does not use this field.
        /// </summary>
        private readonly QuoteDocument m_Documento;

        /// <summary>
        /// The wizard, the FTTH, standard-fiber and hospitality component groups and
        /// BoxDivisoriHotel all receive this plant as a back-reference. The four root nodes stay
        /// null, PosizioneMultiswitch starts at Position1 (value 0) and ForHospitality starts
        /// false, until they are set or loaded.
        /// </summary>
        public Plant(QuoteDocument documento)
        {
            m_Documento = documento;
            // A cast to an enum does not validate its input, so an integer that matches no member
            // is kept as is; Titolo would then return an empty string.
            TipoImpianto = (InstallationType)EmbeddedData2.ReadInt32(108231);
            TipoDistribuzione = (DistributionType)EmbeddedData2.ReadInt32(108235);
            Edificio = new BuildingLayout();
            ImpiantoWizard = new ArchiveEnums(this);
            ParametriImpianto = new PlantSettings();
            DefaultDataElements = new InstallationPlan();
            ComponentiFTTH = new ApartmentInstallation(this);
            ComponentiFibraStandard = new PlantLayout(this);
            BoxDivisoriHotel = new InstallationNode(this);
            ComponentiHospitality = new SatelliteBillOfMaterials(this);
        }

        public InstallationType TipoImpianto { get; set; }

        public DistributionType TipoDistribuzione { get; set; }

        public BuildingLayout Edificio { get; set; }

        public ArchiveEnums ImpiantoWizard { get; set; }

        /// <summary>
        /// First of the four graph roots, null when the plant has no such branch. Every method that
        /// walks the graph, notifies nodes or saves XML checks each root for null before it uses
        /// it.
        /// </summary>
        public BranchNode NodeLNB { get; set; }

        /// <summary>
        /// Second root of the same type. IsEmpty does not look at it, so a plant with only this
        /// root counts as empty.
        /// </summary>
        public BranchNode NodeLNB2 { get; set; }

        /// <summary>
        /// Entry root for Tv and FibraTv plants, and for FibraFtth plants that are TV only (see
        /// GetEntryNode).
        /// </summary>
        public CentralUnitNode NodeCentralino { get; set; }

        /// <summary>
        /// Optical root. GetEntryNode returns it only for FibraTvSat or FibraSat plants that are
        /// also TV and whose wizard LNB type differs from the stored comparison value.
        /// </summary>
        public ComponentKindTwo NodeLNBOttico { get; set; }

        public PlantSettings ParametriImpianto { get; set; }

        /// <summary>
        /// The setter is private, so the instance created in the constructor is kept and only
        /// refilled, by ApplyDefaultData or by ReadXml.
        /// </summary>
        public InstallationPlan DefaultDataElements { get; private set; }

        public ApartmentInstallation ComponentiFTTH { get; set; }

        public PlantLayout ComponentiFibraStandard { get; set; }

        /// <summary>
        /// Chooses the text that ConfigurazioneMultiswitchRTF returns; WriteXml saves it as its
        /// integer value.
        /// </summary>
        public MultiswitchPosition PosizioneMultiswitch { get; set; }

        public bool ForHospitality { get; set; }

        public SatelliteBillOfMaterials ComponentiHospitality { get; set; }

        public QuoteDocument Documento
        {
            get { return m_Documento; }
        }

        /// <summary>
        /// Every InstallationType member has its own case, so the empty default is reached only by
        /// an integer that matches no member, such as one cast from XML.
        /// </summary>
        public string Titolo
        {
            get
            {
                switch (TipoImpianto)
                {
                    case InstallationType.Sat:
                        return Strings.ImpiantoSAT;
                    case InstallationType.Tv:
                        return Strings.ImpiantoTV;
                    case InstallationType.SatTv:
                        return Strings.ImpiantoSAT_TV;
                    case InstallationType.FibraTv:
                        return Strings.ImpiantoFibraTV;
                    case InstallationType.FibraTvSat:
                        return Strings.ImpiantoFibraTVSAT;
                    case InstallationType.FibraSat:
                        return Strings.ImpiantoFibraSAT;
                    case InstallationType.FibraFtth:
                        return Strings.ImpiantoFibraFTTH;
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns a packed resource string chosen by PosizioneMultiswitch. The empty default
        /// covers integers outside the three members.
        /// </summary>
        public string ConfigurazioneMultiswitchRTF
        {
            get
            {
                switch (PosizioneMultiswitch)
                {
                    case MultiswitchPosition.Position1:
                        return ResourceDataReader.ReadPackedString(137357);
                    case MultiswitchPosition.Position2:
                        return ResourceDataReader.ReadPackedString(137406);
                    case MultiswitchPosition.Position3:
                        return ResourceDataReader.ReadPackedString(137515);
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// If the LNB root, the central-unit root and the optical root are all null, the plant is
        /// empty. If any of them is set, the result is the stored integer compared with zero and no
        /// longer depends on the graph.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (NodeLNB == null && NodeCentralino == null)
                {
                    return NodeLNBOttico == null;
                }
                return EmbeddedData2.ReadInt32(107891) != 0;
            }
        }

        /// <summary>
        /// Filters the list that GetAllNodes returns, so an outlet reached from two roots appears
        /// only once. The list is rebuilt on every call.
        /// </summary>
        public List<OutletNode> GetOutlets()
        {
            return GetAllNodes().OfType<OutletNode>().ToList();
        }

        /// <summary>
        /// This check and the two after it are true as soon as any outlet reports a low SAT level.
        /// Each one walks the whole graph again through GetOutlets.
        /// </summary>
        public bool SegnaleMinimoSATNonVerificato
        {
            get { return GetOutlets().Any(presa => presa.LowLevelsSAT); }
        }

        public bool SegnaleMinimoSAT1NonVerificato
        {
            get { return GetOutlets().Any(presa => presa.LowLevelSAT1); }
        }

        public bool SegnaleMinimoSAT2NonVerificato
        {
            get { return GetOutlets().Any(presa => presa.LowLevelSAT2); }
        }

        /// <summary>
        /// Each outlet flag becomes 0 or 1 and is compared with a stored integer, so that value
        /// decides whether the check looks for outlets whose flag is set or cleared. The four
        /// frequency checks below follow the same pattern, each with its own stored integer.
        /// </summary>
        public bool PreseNonVerificateDTT
        {
            get { return GetOutlets().Any(presa => (presa.LevelsOKDTT ? 1 : 0) == EmbeddedData2.ReadInt32(199667)); }
        }

        public bool PreseNonVerificate950
        {
            get { return GetOutlets().Any(presa => (presa.LevelOK950 ? 1 : 0) == EmbeddedData2.ReadInt32(199671)); }
        }

        public bool PreseNonVerificate1350
        {
            get { return GetOutlets().Any(presa => (presa.LevelOK1350 ? 1 : 0) == EmbeddedData2.ReadInt32(199675)); }
        }

        public bool PreseNonVerificate1750
        {
            get { return GetOutlets().Any(presa => (presa.LevelOK1750 ? 1 : 0) == EmbeddedData2.ReadInt32(199679)); }
        }

        public bool PreseNonVerificate2150
        {
            get { return GetOutlets().Any(presa => (presa.LevelOK2150 ? 1 : 0) == EmbeddedData2.ReadInt32(199683)); }
        }

        /// <summary>
        /// If none of the 950, 1350 and 1750 checks fires, the result is the 2150 check. If any of
        /// them fires, the result is the stored integer compared with zero instead. In the worst
        /// case this walks the graph four times.
        /// </summary>
        public bool LowSuInput
        {
            get
            {
                if (!LowSuInput950 && !LowSuInput1350 && !LowSuInput1750)
                {
                    return LowSuInput2150;
                }
                return EmbeddedData2.ReadInt32(107895) != 0;
            }
        }

        /// <summary>
        /// The four band checks look only at multiswitch nodes, and each one rebuilds the node list
        /// before it tests the flag.
        /// </summary>
        public bool LowSuInput950
        {
            get { return GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.LowInput950); }
        }

        public bool LowSuInput1350
        {
            get { return GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.LowInput1350); }
        }

        public bool LowSuInput1750
        {
            get { return GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.LowInput1750); }
        }

        public bool LowSuInput2150
        {
            get { return GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.LowInput2150); }
        }

        /// <summary>
        /// Multiswitch nodes are tested first, and amplifiers only when no multiswitch is
        /// saturated. If a multiswitch is saturated, the result is the stored flag and not a
        /// literal true. Only AmplifierNode2 instances are tested, not AmplifierNode. The other
        /// three bands follow the same pattern.
        /// </summary>
        public bool Saturazione950
        {
            get
            {
                if (!GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.InSaturazione950))
                {
                    return GetAllNodes().OfType<AmplifierNode2>().Any(amplificatore => amplificatore.InSaturazione950);
                }
                return EmbeddedData2.ReadInt32(107899) != 0;
            }
        }

        public bool Saturazione1350
        {
            get
            {
                if (!GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.InSaturazione1350))
                {
                    return GetAllNodes().OfType<AmplifierNode2>().Any(amplificatore => amplificatore.InSaturazione1350);
                }
                return EmbeddedData2.ReadInt32(107903) != 0;
            }
        }

        public bool Saturazione1750
        {
            get
            {
                if (!GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.InSaturazione1750))
                {
                    return GetAllNodes().OfType<AmplifierNode2>().Any(amplificatore => amplificatore.InSaturazione1750);
                }
                return EmbeddedData2.ReadInt32(107907) != 0;
            }
        }

        public bool Saturazione2150
        {
            get
            {
                if (!GetAllNodes().OfType<MultiswitchNode>().Any(multiswitch => multiswitch.InSaturazione2150))
                {
                    return GetAllNodes().OfType<AmplifierNode2>().Any(amplificatore => amplificatore.InSaturazione2150);
                }
                return EmbeddedData2.ReadInt32(107911) != 0;
            }
        }

        /// <summary>
        /// Returns the first optical transmitter in walk order, which visits the optical root's
        /// children first. It returns null when there is none.
        /// </summary>
        public OpticalTransmitterNode FindFirstSatNode()
        {
            return GetAllNodes().FirstOrDefault(node => node is OpticalTransmitterNode) as OpticalTransmitterNode;
        }

        /// <summary>
        /// Plant types fall into three groups. The literal 0 (Sat) and three stored values share
        /// one stored result. A fourth stored value makes the answer depend on the wizard's FTTH
        /// subtype. Every other type gets a second stored result.
        /// </summary>
        public bool IsSat
        {
            get
            {
                if ((int)TipoImpianto == 0
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(107915)
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(107919)
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(107923))
                {
                    return EmbeddedData2.ReadInt32(107947) != 0;
                }
                if ((int)TipoImpianto == EmbeddedData2.ReadInt32(107927))
                {
                    // For the FTTH-dependent type, one stored subtype gives a stored flag. Any
                    // other subtype is SAT only when it equals a second stored subtype value.
                    if ((int)ImpiantoWizard.TipoImpiantoFTTH == EmbeddedData2.ReadInt32(107931))
                    {
                        return EmbeddedData2.ReadInt32(107939) != 0;
                    }
                    return (int)ImpiantoWizard.TipoImpiantoFTTH == EmbeddedData2.ReadInt32(107935);
                }
                return EmbeddedData2.ReadInt32(107943) != 0;
            }
        }

        /// <summary>
        /// Same three-way structure as IsSat, but with its own set of stored integers, so the two
        /// properties can classify the same plant type differently.
        /// </summary>
        public bool IsTv
        {
            get
            {
                if ((int)TipoImpianto == EmbeddedData2.ReadInt32(107951)
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(107955)
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(107959)
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(107963))
                {
                    return EmbeddedData2.ReadInt32(107987) != 0;
                }
                if ((int)TipoImpianto == EmbeddedData2.ReadInt32(107967))
                {
                    if ((int)ImpiantoWizard.TipoImpiantoFTTH == EmbeddedData2.ReadInt32(107971))
                    {
                        return EmbeddedData2.ReadInt32(107979) != 0;
                    }
                    return (int)ImpiantoWizard.TipoImpiantoFTTH == EmbeddedData2.ReadInt32(107975);
                }
                return EmbeddedData2.ReadInt32(107983) != 0;
            }
        }

        /// <summary>
        /// When the plant is TV, IsSat becomes 0 or 1 and is compared with a stored integer. When
        /// the plant is not TV, the result is a stored flag and IsSat is never evaluated.
        /// </summary>
        public bool IsSoloTV
        {
            get
            {
                if (IsTv)
                {
                    return (IsSat ? 1 : 0) == EmbeddedData2.ReadInt32(107991);
                }
                return EmbeddedData2.ReadInt32(107995) != 0;
            }
        }

        /// <summary>
        /// Three stored type values share one stored result. Otherwise the answer is true only when
        /// the type equals a fourth stored value.
        /// </summary>
        public bool IsFibra
        {
            get
            {
                if ((int)TipoImpianto == EmbeddedData2.ReadInt32(107999)
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(108003)
                    || (int)TipoImpianto == EmbeddedData2.ReadInt32(108007))
                {
                    return EmbeddedData2.ReadInt32(108015) != 0;
                }
                return (int)TipoImpianto == EmbeddedData2.ReadInt32(108011);
            }
        }

        /// <summary>
        /// A single equality test against one stored integer, without the grouping that IsFibra
        /// uses.
        /// </summary>
        public bool IsFTTH
        {
            get { return (int)TipoImpianto == EmbeddedData2.ReadInt32(108019); }
        }

        /// <summary>
        /// Evaluates IsTv only when IsSat is true, so the mixed case requires both. A non-SAT plant
        /// gets a stored flag.
        /// </summary>
        public bool IsMisto
        {
            get
            {
                if (IsSat)
                {
                    return IsTv;
                }
                return EmbeddedData2.ReadInt32(108023) != 0;
            }
        }

        /// <summary>
        /// Compares the distribution type, not the installation type, with a stored integer.
        /// </summary>
        public bool IsWideband
        {
            get { return (int)TipoDistribuzione == EmbeddedData2.ReadInt32(108027); }
        }

        /// <summary>
        /// Applies only to plants that are not TV-only and use wideband distribution, and then
        /// tests the wizard's satellite count against a stored number. Plants that fail the first
        /// test get a stored flag. The three properties below use the same guard.
        /// </summary>
        public bool IsWideband2SAT
        {
            get
            {
                if (!IsSoloTV && IsWideband)
                {
                    return ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(108031);
                }
                return EmbeddedData2.ReadInt32(108035) != 0;
            }
        }

        /// <summary>
        /// Adds a dish-count test to the satellite-count test. The dish count is read only when the
        /// guard and the satellite count both pass.
        /// </summary>
        public bool IsWideband2Sat1Parabola
        {
            get
            {
                if (!IsSoloTV && IsWideband && ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(108039))
                {
                    return ImpiantoWizard.NumeroParabole == EmbeddedData2.ReadInt32(108043);
                }
                return EmbeddedData2.ReadInt32(108047) != 0;
            }
        }

        /// <summary>
        /// Same guard and satellite test as the single-dish variant, but with its own stored dish
        /// count.
        /// </summary>
        public bool IsWideband2Sat2Parabole
        {
            get
            {
                if (!IsSoloTV && IsWideband && ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(108051))
                {
                    return ImpiantoWizard.NumeroParabole == EmbeddedData2.ReadInt32(108055);
                }
                return EmbeddedData2.ReadInt32(108059) != 0;
            }
        }

        /// <summary>
        /// Same guard as IsWideband2SAT, tested against a different stored satellite count.
        /// </summary>
        public bool IsWideband1SAT
        {
            get
            {
                if (!IsSoloTV && IsWideband)
                {
                    return ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(108063);
                }
                return EmbeddedData2.ReadInt32(108067) != 0;
            }
        }

        /// <summary>
        /// Takes the largest floor count across all staircases, multiplies it by the wizard's floor
        /// spacing and adds a stored offset. For example, staircases with 4, 6 and 5 floors give 6,
        /// and a spacing of 3.0 gives 18.0 before the offset. Enumerable.Max throws
        /// InvalidOperationException if Edificio.Scale is empty.
        /// </summary>
        public double DistanzaSottotettoScantinato
        {
            get
            {
                int maxPiani = Edificio.Scale.Max(scala => scala.Piani.Count);
                return ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani * maxPiani + EmbeddedData2.ReadDouble(108071);
            }
        }

        /// <summary>
        /// Created in the constructor with this plant as its owner.
        /// </summary>
        public InstallationNode BoxDivisoriHotel { get; set; }

        /// <summary>
        /// Refills the existing defaults object from the current wizard answers, so the wizard
        /// should be complete before this call.
        /// </summary>
        public void ApplyDefaultData()
        {
            DefaultDataElements.LoadFromSource(ImpiantoWizard);
        }

        /// <summary>
        /// Each existing root gets its own new SignalProfile. The order is central unit, second
        /// LNB, optical, then LNB, which differs from the order of the graph walks.
        /// </summary>
        public void NotifyNodes()
        {
            NodeCentralino?.PropagateSignal(new SignalProfile());
            NodeLNB2?.PropagateSignal(new SignalProfile());
            NodeLNBOttico?.PropagateSignal(new SignalProfile());
            NodeLNB?.PropagateSignal(new SignalProfile());
        }

        /// <summary>
        /// Collects the edges of each root in the order optical, LNB, second LNB, central unit.
        /// List.Contains skips components already added, so each one appears once in first-seen
        /// order. Each Contains call scans the list, so the cost grows with the square of the
        /// component count.
        /// </summary>
        public List<PlantNode> GetComponents()
        {
            List<PlantNode> componenti = new List<PlantNode>();
            if (NodeLNBOttico != null)
            {
                foreach (PlantNode componente in NodeLNBOttico.GetEdges())
                {
                    if (!componenti.Contains(componente))
                        componenti.Add(componente);
                }
            }
            if (NodeLNB != null)
            {
                foreach (PlantNode componente in NodeLNB.GetEdges())
                {
                    if (!componenti.Contains(componente))
                        componenti.Add(componente);
                }
            }
            if (NodeLNB2 != null)
            {
                foreach (PlantNode componente in NodeLNB2.GetEdges())
                {
                    if (!componenti.Contains(componente))
                        componenti.Add(componente);
                }
            }
            if (NodeCentralino != null)
            {
                foreach (PlantNode componente in NodeCentralino.GetEdges())
                {
                    if (!componenti.Contains(componente))
                        componenti.Add(componente);
                }
            }
            return componenti;
        }

        /// <summary>
        /// Same root order and duplicate check as GetComponents, but it gathers child nodes. Every
        /// query property and collector in this class depends on this list and its order.
        /// </summary>
        public List<Node> GetAllNodes()
        {
            List<Node> nodi = new List<Node>();
            if (NodeLNBOttico != null)
            {
                foreach (Node nodo in NodeLNBOttico.GetChildNodes())
                {
                    if (!nodi.Contains(nodo))
                        nodi.Add(nodo);
                }
            }
            if (NodeLNB != null)
            {
                foreach (Node nodo in NodeLNB.GetChildNodes())
                {
                    if (!nodi.Contains(nodo))
                        nodi.Add(nodo);
                }
            }
            if (NodeLNB2 != null)
            {
                foreach (Node nodo in NodeLNB2.GetChildNodes())
                {
                    if (!nodi.Contains(nodo))
                        nodi.Add(nodo);
                }
            }
            if (NodeCentralino != null)
            {
                foreach (Node nodo in NodeCentralino.GetChildNodes())
                {
                    if (!nodi.Contains(nodo))
                        nodi.Add(nodo);
                }
            }
            return nodi;
        }

        /// <summary>
        /// Depth-first search that returns the first node whose Id matches, as object, or null. The
        /// top-level node must not be null, because its Id is read first. Every later block runs
        /// only while nothing has been found, so the order of the blocks decides which subtree is
        /// searched first.
        /// </summary>
        public object FindNodeById(Node node, string id)
        {
            object result = null;
            if (node.Id == id)
            {
                result = node;
            }
            // The start index and step of this loop, and of the similar loops below, come from
            // embedded data. The result check in the loop condition stops it at the first match.
            if (result == null && node is MultiswitchNode)
            {
                MultiswitchNode multiswitch = (MultiswitchNode)node;
                for (int i = EmbeddedData2.ReadInt32(108079); i < multiswitch.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108083))
                {
                    result = FindNodeById(multiswitch.Uscite[i], id);
                }
            }
            if (result == null && node is CentralUnitNode)
            {
                CentralUnitNode centralino = (CentralUnitNode)node;
                // For one stored plant type the central unit also follows its own outgoing edge
                // after its inputs. For every other type only the inputs are searched.
                if ((int)TipoImpianto == EmbeddedData2.ReadInt32(108087))
                {
                    for (int i = EmbeddedData2.ReadInt32(108091); i < centralino.Ingressi.Count && result == null; i += EmbeddedData2.ReadInt32(108095))
                    {
                        result = FindNodeById(centralino.Ingressi[i], id);
                    }
                    if (result == null && centralino.EdgeOut != null && centralino.EdgeOut.NodeB != null)
                    {
                        result = FindNodeById(centralino.EdgeOut.NodeB, id);
                    }
                }
                else
                {
                    for (int i = EmbeddedData2.ReadInt32(108099); i < centralino.Ingressi.Count && result == null; i += EmbeddedData2.ReadInt32(108103))
                    {
                        result = FindNodeById(centralino.Ingressi[i], id);
                    }
                }
            }
            if (result == null && node is FloorNode)
            {
                FloorNode derivatore = (FloorNode)node;
                for (int i = EmbeddedData2.ReadInt32(108107); i < derivatore.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108111))
                {
                    result = FindNodeById(derivatore.Uscite[i], id);
                }
            }
            // An amplifier continues into its antenna, if it has one.
            if (result == null)
            {
                AmplifierNode amplificatore = node as AmplifierNode;
                if (amplificatore != null)
                {
                    AntennaNode antenna = amplificatore.NodeAntenna;
                    if (antenna != null)
                    {
                        result = FindNodeById(antenna, id);
                    }
                }
            }
            // An output port continues through its edge. The generic step below excludes output
            // ports and antennas, so their edges are not searched twice through that step.
            if (result == null && node is OutputPort)
            {
                OutputPort uscita = (OutputPort)node;
                if (uscita.EdgeOut != null && uscita.EdgeOut.NodeB != null)
                {
                    result = FindNodeById(uscita.EdgeOut.NodeB, id);
                }
            }
            // Any other node continues through its single outgoing edge when that edge leads
            // somewhere.
            if (result == null && node.EdgeOut != null && node.EdgeOut.NodeB != null && !(node is OutputPort) && !(node is AntennaNode))
            {
                result = FindNodeById(node.EdgeOut.NodeB, id);
            }
            if (result == null)
            {
                // For head splitters and dividers, the search skips the output nodes and goes
                // straight to whatever each output's edge leads to.
                SplitterNode divisoreTesta = node as SplitterNode;
                if (divisoreTesta != null)
                {
                    for (int i = EmbeddedData2.ReadInt32(108115); i < divisoreTesta.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108119))
                    {
                        if (divisoreTesta.Uscite[i].EdgeOut != null)
                        {
                            result = FindNodeById(divisoreTesta.Uscite[i].EdgeOut.NodeB, id);
                        }
                    }
                }
            }
            if (result == null && node is DividerNode)
            {
                DividerNode divisore = (DividerNode)node;
                for (int i = EmbeddedData2.ReadInt32(108123); i < divisore.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108127))
                {
                    if (divisore.Uscite[i].EdgeOut != null)
                    {
                        result = FindNodeById(divisore.Uscite[i].EdgeOut.NodeB, id);
                    }
                }
            }
            // The SAT output is searched before the TV output, which is the reverse of
            // FindNodeByEdge.
            if (result == null && node is MixDemixNode)
            {
                MixDemixNode mixDemix = (MixDemixNode)node;
                if (mixDemix.UscitaSAT != null && mixDemix.UscitaSAT.EdgeOut != null)
                {
                    result = FindNodeById(mixDemix.UscitaSAT.EdgeOut.NodeB, id);
                }
                if (result == null && mixDemix.UscitaTV != null && mixDemix.UscitaTV.EdgeOut != null)
                {
                    result = FindNodeById(mixDemix.UscitaTV.EdgeOut.NodeB, id);
                }
            }
            return result;
        }

        /// <summary>
        /// Despite its name, returns the matching edge object itself, not the node that owns it, or
        /// null. A null node simply yields null, which lets callers pass outputs that may be
        /// missing.
        /// </summary>
        public object FindNodeByEdge(Node node, object edge)
        {
            object result = null;
            // The comparison is by reference because one operand is typed object, so an equal but
            // distinct edge does not match.
            if (node != null && node.EdgeOut == edge)
            {
                result = node.EdgeOut;
            }
            // Searches the antenna behind each central-unit input, not the inputs themselves. The
            // branch on plant type only changes which stored start index and step the loop uses.
            if (result == null && node is CentralUnitNode)
            {
                CentralUnitNode centralino = (CentralUnitNode)node;
                if ((int)TipoImpianto == EmbeddedData2.ReadInt32(108131))
                {
                    for (int i = EmbeddedData2.ReadInt32(108135); i < centralino.Ingressi.Count && result == null; i += EmbeddedData2.ReadInt32(108139))
                    {
                        AntennaNode antenna = centralino.Ingressi[i].NodeAntenna;
                        if (antenna != null)
                        {
                            result = FindNodeByEdge(antenna, edge);
                        }
                    }
                }
                else
                {
                    for (int i = EmbeddedData2.ReadInt32(108143); i < centralino.Ingressi.Count && result == null; i += EmbeddedData2.ReadInt32(108147))
                    {
                        AntennaNode antenna = centralino.Ingressi[i].NodeAntenna;
                        if (antenna != null)
                        {
                            result = FindNodeByEdge(antenna, edge);
                        }
                    }
                }
            }
            // Each multiswitch output is searched. When nothing is found there and the output
            // leads to a divider, that divider's outputs are searched one level further.
            if (result == null && node is MultiswitchNode)
            {
                MultiswitchNode multiswitch = (MultiswitchNode)node;
                for (int i = EmbeddedData2.ReadInt32(108151); i < multiswitch.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108163))
                {
                    result = FindNodeByEdge(multiswitch.Uscite[i], edge);
                    if (result == null && multiswitch.Uscite[i].EdgeOut != null)
                    {
                        DividerNode divisore = multiswitch.Uscite[i].EdgeOut.NodeB as DividerNode;
                        if (divisore != null)
                        {
                            for (int j = EmbeddedData2.ReadInt32(108155); j < divisore.Uscite.Count && result == null; j += EmbeddedData2.ReadInt32(108159))
                            {
                                result = FindNodeByEdge(divisore.Uscite[j], edge);
                            }
                        }
                    }
                }
            }
            // Follows the node's own outgoing edge before the type-specific output lists below, so
            // downstream matches along that edge win.
            if (result == null && node != null && node.EdgeOut != null && node.EdgeOut.NodeB != null)
            {
                result = FindNodeByEdge(node.EdgeOut.NodeB, edge);
            }
            // For head splitters, dividers and floor nodes, each output's edge is compared
            // directly and then followed downstream before the loop moves to the next output.
            if (result == null && node is SplitterNode)
            {
                SplitterNode divisoreTesta = (SplitterNode)node;
                for (int i = EmbeddedData2.ReadInt32(108167); i < divisoreTesta.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108171))
                {
                    if (divisoreTesta.Uscite[i].EdgeOut == edge)
                    {
                        result = divisoreTesta.Uscite[i].EdgeOut;
                    }
                    if (result == null && divisoreTesta.Uscite[i].EdgeOut != null)
                    {
                        result = FindNodeByEdge(divisoreTesta.Uscite[i].EdgeOut.NodeB, edge);
                    }
                }
            }
            if (result == null && node is DividerNode)
            {
                DividerNode divisore = (DividerNode)node;
                for (int i = EmbeddedData2.ReadInt32(108175); i < divisore.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108179))
                {
                    if (divisore.Uscite[i].EdgeOut == edge)
                    {
                        result = divisore.Uscite[i].EdgeOut;
                    }
                    if (result == null && divisore.Uscite[i].EdgeOut != null)
                    {
                        result = FindNodeByEdge(divisore.Uscite[i].EdgeOut.NodeB, edge);
                    }
                }
            }
            if (result == null && node is FloorNode)
            {
                FloorNode derivatore = (FloorNode)node;
                for (int i = EmbeddedData2.ReadInt32(108183); i < derivatore.Uscite.Count && result == null; i += EmbeddedData2.ReadInt32(108187))
                {
                    if (derivatore.Uscite[i].EdgeOut == edge)
                    {
                        result = derivatore.Uscite[i].EdgeOut;
                    }
                    if (result == null && derivatore.Uscite[i].EdgeOut != null)
                    {
                        result = FindNodeByEdge(derivatore.Uscite[i].EdgeOut.NodeB, edge);
                    }
                }
            }
            // TV output first, then SAT. Either output may be null, which the null checks at the
            // top of the method handle.
            if (result == null && node is MixDemixNode)
            {
                MixDemixNode mixDemix = (MixDemixNode)node;
                if (result == null)
                {
                    result = FindNodeByEdge(mixDemix.UscitaTV, edge);
                }
                if (result == null)
                {
                    result = FindNodeByEdge(mixDemix.UscitaSAT, edge);
                }
            }
            return result;
        }

        /// <summary>
        /// Chooses the root from which signal enters the plant. Sat, SatTv and any unlisted value
        /// fall through to the LNB root, which may itself be null.
        /// </summary>
        public Node GetEntryNode()
        {
            Node ingresso;
            switch (TipoImpianto)
            {
                case InstallationType.Tv:
                case InstallationType.FibraTv:
                    ingresso = NodeCentralino;
                    break;
                case InstallationType.FibraTvSat:
                case InstallationType.FibraSat:
                    // A fiber plant that is not TV uses the LNB. One that is TV uses the LNB only
                    // when the wizard's LNB type equals the stored value, and the optical root
                    // otherwise.
                    if (!IsTv)
                    {
                        ingresso = NodeLNB;
                    }
                    else if ((int)ImpiantoWizard.FibraSATTVTipoLNB == EmbeddedData2.ReadInt32(108191))
                    {
                        ingresso = NodeLNB;
                    }
                    else
                    {
                        ingresso = NodeLNBOttico;
                    }
                    break;
                // An FTTH plant enters at the central unit when it is TV only, and at the LNB
                // otherwise.
                case InstallationType.FibraFtth:
                    if (IsSoloTV)
                    {
                        ingresso = NodeCentralino;
                    }
                    else
                    {
                        ingresso = NodeLNB;
                    }
                    break;
                case InstallationType.Sat:
                default:
                    ingresso = NodeLNB;
                    break;
            }
            return ingresso;
        }

        /// <summary>
        /// Plant types in a stored range return a stored flag. All other types compare the
        /// building's requested head-splitter outputs with a stored threshold.
        /// </summary>
        public bool HasFewOutputs()
        {
            InstallationType tipo = TipoImpianto;
            // Casting to uint turns a negative int into a very large value, so each comparison
            // also rejects negative numbers. For example, a type one below the lower bound gives
            // -1, which as uint is 4294967295 and fails the range test.
            if ((uint)(int)tipo > (uint)EmbeddedData2.ReadInt32(108195)
                && (uint)((int)tipo - EmbeddedData2.ReadInt32(108199)) <= (uint)EmbeddedData2.ReadInt32(108203))
            {
                return EmbeddedData2.ReadInt32(108207) != 0;
            }
            return Edificio.NumeroUsciteRichiesteDivisoreTesta < EmbeddedData2.ReadInt32(108211);
        }

        /// <summary>
        /// Picks a format string from the node type, then formats it with successive indexes until
        /// the test against the existing labels ends the loop, and stores the last label it
        /// formatted.
        /// </summary>
        public void AssignNodeLabels(Node node)
        {
            string formato;
            switch (node.Type)
            {
                case Node.ElementType.AmplificatoreSAT:
                    formato = NodeLabels.NodeAmplificatoreSAT;
                    break;
                case Node.ElementType.AmplificatoreTV:
                    formato = NodeLabels.NodeAmplificatoreTV;
                    break;
                case Node.ElementType.Antenna:
                    formato = NodeLabels.NodeAntenna;
                    break;
                case Node.ElementType.Centralino:
                    formato = NodeLabels.NodeCentralino;
                    break;
                case Node.ElementType.Derivatore:
                    formato = NodeLabels.NodeDerivatore;
                    break;
                case Node.ElementType.DerivatoreOttico:
                    formato = NodeLabels.NodeDerivatoreOttico;
                    break;
                case Node.ElementType.Divisore:
                    formato = NodeLabels.NodeDivisore;
                    break;
                case Node.ElementType.DivisoreTesta:
                    formato = NodeLabels.NodeDivisoreTesta;
                    break;
                case Node.ElementType.DivisoreOttico:
                    formato = NodeLabels.NodeDivisoreOttico;
                    break;
                case Node.ElementType.DivisoreTestaOttico:
                    formato = NodeLabels.NodeDivisoreTestaOttico;
                    break;
                case Node.ElementType.IngressoCentralino:
                    formato = NodeLabels.NodeIngressoCentralino;
                    break;
                case Node.ElementType.IngressoTV:
                    formato = NodeLabels.NodeIngressoTV;
                    break;
                case Node.ElementType.LNB:
                    formato = NodeLabels.NodeLNB;
                    break;
                case Node.ElementType.LNBOttico:
                    formato = NodeLabels.NodeLNBOttico;
                    break;
                case Node.ElementType.MixDemix:
                    formato = NodeLabels.NodeMixDemix;
                    break;
                case Node.ElementType.Presa:
                    formato = NodeLabels.NodePresa;
                    break;
                case Node.ElementType.RicevitoreOttico:
                    formato = NodeLabels.NodeRicevitoreOttico;
                    break;
                case Node.ElementType.Switch:
                    formato = NodeLabels.NodeSwitch;
                    break;
                case Node.ElementType.TrasmettitoreOttico:
                    formato = NodeLabels.NodeTrasmettitoreOttico;
                    break;
                case Node.ElementType.Uscita:
                    formato = NodeLabels.NodeUscita;
                    break;
                case Node.ElementType.UscitaSwitch:
                    formato = NodeLabels.NodeUscitaSwitch;
                    break;
                // The second TV input shares the label format of the first, so the index loop
                // keeps their labels distinct.
                case Node.ElementType.IngressoTV2:
                    formato = NodeLabels.NodeIngressoTV;
                    break;
                default:
                    formato = NodeLabels.Default;
                    break;
            }
            // The node list is taken once before the loop, so the labels are checked against those
            // present at the time of the call. Running this on two nodes at once cannot see each
            // other's new labels.
            List<Node> nodi = GetAllNodes();
            // The initial flag, start index and step all come from embedded data. If the flag
            // starts nonzero, the loop never runs and the node gets an empty label.
            bool trovato = EmbeddedData2.ReadInt32(108215) != 0;
            int indice = EmbeddedData2.ReadInt32(108219);
            string denominazione = string.Empty;
            while (!trovato)
            {
                int corrente = indice;
                indice = corrente + EmbeddedData2.ReadInt32(108223);
                denominazione = string.Format(formato, corrente);
                // The loop ends when whether the candidate label already exists, as 0 or 1, equals
                // a stored integer.
                trovato = (nodi.Exists(n => n.Denominazione == denominazione) ? 1 : 0) == EmbeddedData2.ReadInt32(108227);
            }
            node.Denominazione = denominazione;
        }

        /// <summary>
        /// Gathers the catalog item attached to each node whose DataElement is of type T. Each
        /// distinct item appears once even when several nodes share it, so the list holds kinds of
        /// item, not quantities.
        /// </summary>
        public List<T> GetAllDataElements<T>() where T : CatalogItem2
        {
            List<T> elementi = new List<T>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is T))
            {
                T elemento = node.DataElement as T;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        /// <summary>
        /// This and the typed collectors below repeat the generic method for one fixed type, with
        /// the same first-seen order and duplicate check.
        /// </summary>
        public List<LnbSettings> GetLnbSettings()
        {
            List<LnbSettings> elementi = new List<LnbSettings>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is LnbSettings))
            {
                LnbSettings elemento = node.DataElement as LnbSettings;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<OpticalEquipment> GetOpticalEquipment()
        {
            List<OpticalEquipment> elementi = new List<OpticalEquipment>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is OpticalEquipment))
            {
                OpticalEquipment elemento = node.DataElement as OpticalEquipment;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<AmplifierSettings2> GetAmplifierSettings()
        {
            List<AmplifierSettings2> elementi = new List<AmplifierSettings2>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is AmplifierSettings2))
            {
                AmplifierSettings2 elemento = node.DataElement as AmplifierSettings2;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<TvAmplifier> GetTvAmplifiers()
        {
            List<TvAmplifier> elementi = new List<TvAmplifier>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is TvAmplifier))
            {
                TvAmplifier elemento = node.DataElement as TvAmplifier;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<PassageLossUnit> GetPassageLossUnits()
        {
            List<PassageLossUnit> elementi = new List<PassageLossUnit>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is PassageLossUnit))
            {
                PassageLossUnit elemento = node.DataElement as PassageLossUnit;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<Switch> GetSwitches()
        {
            List<Switch> elementi = new List<Switch>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is Switch))
            {
                Switch elemento = node.DataElement as Switch;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<SplitterUnit> GetSplitterUnits()
        {
            List<SplitterUnit> elementi = new List<SplitterUnit>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is SplitterUnit))
            {
                SplitterUnit elemento = node.DataElement as SplitterUnit;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<OpticalDivider> GetOpticalDividers()
        {
            List<OpticalDivider> elementi = new List<OpticalDivider>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is OpticalDivider))
            {
                OpticalDivider elemento = node.DataElement as OpticalDivider;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<SplitterSettings> GetSplitterSettings()
        {
            List<SplitterSettings> elementi = new List<SplitterSettings>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is SplitterSettings))
            {
                SplitterSettings elemento = node.DataElement as SplitterSettings;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<OpticalDerivator> GetOpticalDerivators()
        {
            List<OpticalDerivator> elementi = new List<OpticalDerivator>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is OpticalDerivator))
            {
                OpticalDerivator elemento = node.DataElement as OpticalDerivator;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<ConverterItem> GetConverterItems()
        {
            List<ConverterItem> elementi = new List<ConverterItem>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is ConverterItem))
            {
                ConverterItem elemento = node.DataElement as ConverterItem;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<OpticalPowerSupply> GetOpticalPowerSupplies()
        {
            List<OpticalPowerSupply> elementi = new List<OpticalPowerSupply>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is OpticalPowerSupply))
            {
                OpticalPowerSupply elemento = node.DataElement as OpticalPowerSupply;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        /// <summary>
        /// Unlike the typed collectors, this uses each node's accessories and each component's
        /// elements instead of DataElement, and merges both into one list without duplicates.
        /// </summary>
        public List<CatalogItem2> GetAllDataElements()
        {
            List<CatalogItem2> elementi = new List<CatalogItem2>();
            foreach (Node node in GetAllNodes())
            {
                foreach (CatalogItem2 elemento in node.GetAccessories())
                {
                    if (!elementi.Contains(elemento))
                        elementi.Add(elemento);
                }
            }
            foreach (PlantNode componente in GetComponents())
            {
                foreach (CatalogItem2 elemento in componente.GetElements())
                {
                    if (!elementi.Contains(elemento))
                        elementi.Add(elemento);
                }
            }
            return elementi;
        }

        /// <summary>
        /// Same pattern for antennas, including every node whose DataElement is an Antenna.
        /// </summary>
        public List<Antenna> GetAntennas()
        {
            List<Antenna> elementi = new List<Antenna>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is Antenna))
            {
                Antenna elemento = node.DataElement as Antenna;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<CentralinoData> GetCentralinoData()
        {
            List<CentralinoData> elementi = new List<CentralinoData>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is CentralinoData))
            {
                CentralinoData elemento = node.DataElement as CentralinoData;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        public List<ConnectionPort> GetConnectionPorts()
        {
            List<ConnectionPort> elementi = new List<ConnectionPort>();
            foreach (Node node in GetAllNodes().FindAll(n => n.DataElement is ConnectionPort))
            {
                ConnectionPort elemento = node.DataElement as ConnectionPort;
                if (elemento != null && !elementi.Contains(elemento))
                    elementi.Add(elemento);
            }
            return elementi;
        }

        /// <summary>
        /// Only components that are CableObject are considered, and only when their DataElement is
        /// a Cable. Other component kinds never contribute cables.
        /// </summary>
        public List<Cable> GetCables()
        {
            List<Cable> cavi = new List<Cable>();
            foreach (PlantNode componente in GetComponents())
            {
                if (componente is CableObject)
                {
                    Cable cavo = componente.DataElement as Cable;
                    if (cavo != null && !cavi.Contains(cavo))
                        cavi.Add(cavo);
                }
            }
            return cavi;
        }

        /// <summary>
        /// Same filter as GetCables, applied to FiberLink components with an OpticalFiber element.
        /// </summary>
        public List<OpticalFiber> GetOpticalFibers()
        {
            List<OpticalFiber> fibre = new List<OpticalFiber>();
            foreach (PlantNode componente in GetComponents())
            {
                if (componente is FiberLink)
                {
                    OpticalFiber fibra = componente.DataElement as OpticalFiber;
                    if (fibra != null && !fibre.Contains(fibra))
                        fibre.Add(fibra);
                }
            }
            return fibre;
        }

        /// <summary>
        /// Writes the scalar settings, then one child element each for the wizard, building,
        /// settings and defaults, then one element per existing root and component group. ReadXml
        /// looks the children up by the same packed names.
        /// </summary>
        public void WriteXml(XmlNode node)
        {
            // Enums are stored as their integer values, which ties saved files to the numbering of
            // the nested enums.
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(137624), (int)TipoImpianto);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134020), (int)TipoDistribuzione);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(137649), (int)PosizioneMultiswitch);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(137690), ForHospitality);

            XmlNode child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(923));
            ImpiantoWizard.WriteXml(child);
            node.AppendChild(child);

            child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(6426));
            Edificio.WriteXml(child);
            node.AppendChild(child);

            child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137719));
            ParametriImpianto.WriteXml(child);
            node.AppendChild(child);

            child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(4795));
            DefaultDataElements.SaveToXml(child);
            node.AppendChild(child);

            // The same list is passed to every root and component group in this order, so later
            // calls receive whatever the earlier ones recorded in it.
            List<Node> nodiSalvati = new List<Node>();
            if (NodeLNB != null)
            {
                child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137738));
                // Each root element also records the root's runtime type name under a shared key.
                XmlHelper.SetXmlValue(child, ResourceDataReader.ReadPackedString(137763), NodeLNB.GetType().FullName);
                NodeLNB.SaveXml(child, nodiSalvati);
                node.AppendChild(child);
            }
            if (NodeLNB2 != null)
            {
                child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137780));
                XmlHelper.SetXmlValue(child, ResourceDataReader.ReadPackedString(137763), NodeLNB2.GetType().FullName);
                NodeLNB2.SaveXml(child, nodiSalvati);
                node.AppendChild(child);
            }
            if (NodeCentralino != null)
            {
                child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137797));
                XmlHelper.SetXmlValue(child, ResourceDataReader.ReadPackedString(137763), NodeCentralino.GetType().FullName);
                NodeCentralino.SaveXml(child, nodiSalvati);
                node.AppendChild(child);
            }
            if (NodeLNBOttico != null)
            {
                child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137828));
                XmlHelper.SetXmlValue(child, ResourceDataReader.ReadPackedString(137763), NodeLNBOttico.GetType().FullName);
                NodeLNBOttico.SaveXml(child, nodiSalvati);
                node.AppendChild(child);
            }
            // The component groups are saved after all roots, matching the order in which ReadXml
            // needs them.
            if (ComponentiFTTH != null)
            {
                child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137865));
                ComponentiFTTH.SaveToXml(child, nodiSalvati);
                node.AppendChild(child);
            }
            if (ComponentiFibraStandard != null)
            {
                child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137894));
                ComponentiFibraStandard.SaveToXml(child, nodiSalvati);
                node.AppendChild(child);
            }
            if (ComponentiHospitality != null)
            {
                child = XmlHelper.CreateElement(node, ResourceDataReader.ReadPackedString(137941));
                ComponentiHospitality.SaveToXml(child, nodiSalvati);
                node.AppendChild(child);
            }
        }

        /// <summary>
        /// Fields whose element is missing keep their current values, so reading into a new plant
        /// leaves the constructor defaults in place. Roots, however, are always replaced or
        /// cleared.
        /// </summary>
        public void ReadXml(XmlNode node, QuoteDocument documento)
        {
            if (node[ResourceDataReader.ReadPackedString(137624)] != null)
            {
                TipoImpianto = (InstallationType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(137624));
            }
            if (node[ResourceDataReader.ReadPackedString(134020)] != null)
            {
                TipoDistribuzione = (DistributionType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(134020));
            }
            if (node[ResourceDataReader.ReadPackedString(137649)] != null)
            {
                PosizioneMultiswitch = (MultiswitchPosition)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(137649));
            }
            if (node[ResourceDataReader.ReadPackedString(137690)] != null)
            {
                ForHospitality = XmlHelper.ReadBool(node, ResourceDataReader.ReadPackedString(137690));
            }

            XmlNode child = node[ResourceDataReader.ReadPackedString(923)];
            if (child != null)
            {
                ImpiantoWizard.ReadXml(child, documento);
            }
            child = node[ResourceDataReader.ReadPackedString(6426)];
            if (child != null)
            {
                // Recreates the building if it was cleared, before reading into it.
                if (Edificio == null)
                {
                    Edificio = new BuildingLayout();
                }
                Edificio.ReadXml(child);
            }
            child = node[ResourceDataReader.ReadPackedString(137719)];
            if (child != null)
            {
                ParametriImpianto.ReadXml(child);
            }
            child = node[ResourceDataReader.ReadPackedString(4795)];
            if (child != null)
            {
                DefaultDataElements.LoadFromXml(child, documento);
            }

            // Collects every root as it is created. Later loads and the link repair below resolve
            // node references by Id against this list.
            List<Node> nodiCaricati = new List<Node>();
            child = node[ResourceDataReader.ReadPackedString(137738)];
            if (child != null)
            {
                NodeLNB = new BranchNode(this);
                // The root is added before its own LoadXml call, so nodes loaded beneath it can
                // already find it in the list.
                nodiCaricati.Add(NodeLNB);
                NodeLNB.LoadXml(child, documento, nodiCaricati);
            }
            else
            {
                // A missing element clears the root, so a plant read twice does not keep a root
                // from the earlier state.
                NodeLNB = null;
            }
            child = node[ResourceDataReader.ReadPackedString(137780)];
            if (child != null)
            {
                NodeLNB2 = new BranchNode(this);
                nodiCaricati.Add(NodeLNB2);
                NodeLNB2.LoadXml(child, documento, nodiCaricati);
            }
            else
            {
                NodeLNB2 = null;
            }
            child = node[ResourceDataReader.ReadPackedString(137797)];
            if (child != null)
            {
                NodeCentralino = new CentralUnitNode(this);
                nodiCaricati.Add(NodeCentralino);
                NodeCentralino.LoadXml(child, documento, nodiCaricati);
            }
            else
            {
                NodeCentralino = null;
            }
            child = node[ResourceDataReader.ReadPackedString(137828)];
            if (child != null)
            {
                NodeLNBOttico = new ComponentKindTwo(this);
                nodiCaricati.Add(NodeLNBOttico);
                NodeLNBOttico.LoadXml(child, documento, nodiCaricati);
            }
            else
            {
                NodeLNBOttico = null;
            }

            // Runs only after all four roots are loaded, because a link may point to a node under
            // another root. List.Find yields null when no loaded node has the stored Id.
            foreach (ConnectedNode collegato in nodiCaricati.FindAll(n => n is ConnectedNode).ConvertAll(n => n as ConnectedNode))
            {
                collegato.NodeCollegato = nodiCaricati.Find(n => n.Id == collegato.NodeCollegato.Id);
            }

            // The component groups are loaded last, with the complete node list. They are created
            // in the constructor, so they are expected to exist here.
            child = node[ResourceDataReader.ReadPackedString(137865)];
            if (child != null)
            {
                ComponentiFTTH.LoadFromXml(child, documento, nodiCaricati);
            }
            child = node[ResourceDataReader.ReadPackedString(137894)];
            if (child != null)
            {
                ComponentiFibraStandard.LoadFromXml(child, documento, nodiCaricati);
            }
            child = node[ResourceDataReader.ReadPackedString(137941)];
            if (child != null)
            {
                ComponentiHospitality.LoadFromXml(child, documento, nodiCaricati);
            }
        }

        /// <summary>
        /// The numbering is written to XML and Sat = 0 is also tested literally in IsSat, so
        /// renumbering would change how saved plants are read.
        /// </summary>
        public enum InstallationType
        {
            Sat = 0,
            Tv = 1,
            SatTv = 2,
            FibraTvSat = 3,
            FibraTv = 4,
            FibraSat = 5,
            FibraFtth = 6,
        }

        /// <summary>
        /// Persisted as an integer by WriteXml, like the other nested enums.
        /// </summary>
        public enum DistributionType
        {
            Standard = 0,
            Wideband = 1,
        }

        /// <summary>
        /// Zero is the default, so a new plant starts at Position1.
        /// </summary>
        public enum MultiswitchPosition
        {
            Position1 = 0,
            Position2 = 1,
            Position3 = 2,
        }
    }
}
