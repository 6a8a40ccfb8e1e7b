/*
 * Creates the components of a signal distribution installation by type and gives the input and
 * dish components their signal, cost and save/load behaviour. NodeFactory turns a saved Node.Types
 * value into a new node bound to the installation, and load code uses it to rebuild nodes stored
 * as nested elements. The input nodes pass their input signal straight through as output and add
 * no estimate rows. On load they restore two-way links by matching saved ids against the nodes
 * already in nodiDeserializzati, so a link resolves only if its target was loaded first.
 * NodeLNBBase is the shared base for dishes: it enables signal bands from the wizard, pushes its
 * signal into its outgoing edge and adds the dish price row.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;

using Applicazione.Language;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Utility;
using Applicazione.Resources;
using Applicazione.Archivi.Common;

namespace Applicazione.Common.Nodes
{
    /// <summary>
    /// Maps each node type to its concrete class so that loading and editing code can build a node
    /// from a stored integer type.
    /// </summary>
    internal static class NodeFactory
    {
        /// <summary>
        /// Every node is built with the installation it belongs to. Any type without a case returns
        /// null, so the result must be checked before use.
        /// </summary>
        public static Node Create(Node.Types nodeType, Impianto impianto)
        {
            Node node = null;
            switch (nodeType)
            {
                case Node.Types.AMPLIFICATORE_SAT:
                    node = new NodeAmplificatoreSAT(impianto);
                    break;
                case Node.Types.DIVISORE:
                    node = new NodeDivisore(impianto);
                    break;
                case Node.Types.DIVISORE_DI_TESTA:
                    node = new NodeDivisoreTesta(impianto);
                    break;
                case Node.Types.INGRESSO_LNB2:
                    node = new NodeIngressoLNB2(impianto);
                    break;
                case Node.Types.LNB:
                    node = new NodeLNB(impianto);
                    break;
                case Node.Types.PRESA:
                    node = new NodePresa(impianto);
                    break;
                case Node.Types.SWITCH:
                    node = new NodeSwitch(impianto);
                    break;
                case Node.Types.USCITA:
                    node = new NodeUscita(impianto);
                    break;
                case Node.Types.USCITA_SWITCH:
                    node = new NodeUscitaSwitch(impianto);
                    break;
                case Node.Types.CENTRALINO:
                    node = new NodeCentralino(impianto);
                    break;
                case Node.Types.INGRESSO_CENTRALINO:
                    // This constructor takes two extra arguments and both are passed as null, so
                    // the node starts without them.
                    node = new NodeIngressoCentralino(impianto, null, null);
                    break;
                case Node.Types.ANTENNA:
                    node = new NodeAntenna(impianto);
                    break;
                case Node.Types.MIX_DEMIX:
                    node = new NodeMixDemix(impianto);
                    break;
                case Node.Types.INGRESSO_TV:
                    node = new NodeIngressoTV(impianto);
                    break;
                case Node.Types.DERIVATORE:
                    node = new NodeDerivatore(impianto);
                    break;
                case Node.Types.AMPLIFICATORE_TV:
                    node = new NodeAmplificatoreTV(impianto);
                    break;
                case Node.Types.LNB_OTTICO:
                    node = new NodeLNBOttico(impianto);
                    break;
                case Node.Types.DIVISORE_OTTICO:
                    node = new NodeDivisoreOttico(impianto);
                    break;
                case Node.Types.DERIVATORE_OTTICO:
                    node = new NodeDerivatoreOttico(impianto);
                    break;
                case Node.Types.TRASMETTITORE_OTTICO:
                    node = new NodeTrasmettitoreOttico(impianto);
                    break;
                case Node.Types.RICEVITORE_OTTICO:
                    node = new NodeRicevitoreOttico(impianto);
                    break;
                case Node.Types.DIVISORE_TESTA_OTTICO:
                    node = new NodeDivisoreTestaOttico(impianto);
                    break;
                case Node.Types.INGRESSO_TRASMETTITORE_OTTICO:
                    node = new NodeIngressoTrasmettitoreOttico(impianto);
                    break;
                case Node.Types.ACCESSORIO:
                    node = new NodeAccessorio(impianto);
                    break;
                // Types not listed above end here and leave node null.
                default:
                    break;
            }
            return node;
        }
    }

    /// <summary>
    /// Input of a switch fed by the second LNB. It has no signal logic of its own and contributes
    /// nothing to the estimate.
    /// </summary>
    public class NodeIngressoLNB2 : Node
    {
        public NodeIngressoLNB2(Impianto impianto) : base(impianto)
        {
            this.Type = Types.INGRESSO_LNB2;
        }

        #region Properties

        public Node NodeCollegato { get; set; }
        public Node NodeSwitch { get; set; }

        /// <summary>
        /// Returns SegnaleIN itself. NodeLNBBase returns a clone instead.
        /// </summary>
        public Signal SegnaleOUT
        {
            get
            {
                return this.SegnaleIN;
            }
        }
        #endregion

        #region Override

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            return new List<RigaPreventivo>();  
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            // Resolves the switch by its saved id among the nodes loaded so far. If the switch is
            // loaded after this node, the result is null and no back-link is made.
            this.NodeSwitch = nodiDeserializzati.Find(n => n.Id == xmlNode.GetString(StrCache.AttributoNodeSwitch));
            NodeSwitch nodeSwitch = this.NodeSwitch as NodeSwitch;
            if(nodeSwitch != null)
            {
                // Sets the back-reference only when the node found really is a NodeSwitch, so the
                // switch can reach its LNB2 input.
                nodeSwitch.NodeIngressoLNB2 = this;
            }
            this.NodeCollegato = nodiDeserializzati.Find(n => n.Id == xmlNode.GetString(StrCache.AttributoNodeCollegato));
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // A link is written only when it is set, so a missing link has no attribute in the
            // file.
            if (this.NodeSwitch != null)
            {
                xmlNode.AppendAttribute(StrCache.AttributoNodeSwitch, this.NodeSwitch.Id);
            }
            if(this.NodeCollegato != null)
            {
                xmlNode.AppendAttribute(StrCache.AttributoNodeCollegato, this.NodeCollegato.Id);
            }
        }

        #endregion
    }

    /// <summary>
    /// Input port of an optical transmitter. Tipo decides which slot of the transmitter this input
    /// fills.
    /// </summary>
    public class NodeIngressoTrasmettitoreOttico : Node, INodeIngresso
    {
        /// <summary>
        /// Saved as its integer value (see Save and Load), so reordering these members would make
        /// existing files read back a different type.
        /// </summary>
        public enum TipiIngresso
        {
            TV,
            SAT,
            SAT2,
        }

        public NodeIngressoTrasmettitoreOttico(Impianto impianto) : base(impianto)
        {
            this.Type = Types.INGRESSO_TRASMETTITORE_OTTICO;
            this.Tipo = TipiIngresso.TV;
        }

        #region Properties
        public Node NodeCollegato { get; set; }
        public Node NodeTrasmettitore { get; set; }
        public TipiIngresso Tipo { get; set; }
        public Signal SegnaleOUT
        {
            get
            {
                return this.SegnaleIN;
            }
        }
        #endregion

        #region Virtual

        /// <summary>
        /// Adds the transmitter's edges to this node's own. NodeTrasmettitore must be set here,
        /// because it is dereferenced without a check.
        /// </summary>
        public override List<Edge> GetEdges()
        {
            List<Edge> edges = base.GetEdges();
            edges.AddRange(this.NodeTrasmettitore.GetEdges());
            return edges;
        }

        /// <summary>
        /// Same as GetEdges: the transmitter's nodes are appended, and NodeTrasmettitore must be
        /// set.
        /// </summary>
        public override List<Node> GetNodes()
        {
            List<Node> nodes = base.GetNodes();
            nodes.AddRange(this.NodeTrasmettitore.GetNodes());
            return nodes;
        }

        //...override del metodo base
        public override Node GetNodeConnessoOut()
        {
            Node nodeOut = null;
            NodeTrasmettitoreOttico nodeTrasmettitoreOttico = this.NodeTrasmettitore as NodeTrasmettitoreOttico;
            if(nodeTrasmettitoreOttico != null)
            {
                if(nodeTrasmettitoreOttico.Uscite.Count > 0)
                {
                    nodeOut = nodeTrasmettitoreOttico.Uscite[0].GetNodeConnessoOut();
                }
            }
            return nodeOut;
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            return new List<RigaPreventivo>();        
        }

        /// <summary>
        /// The links are copied by reference, so the copy shares the same transmitter and connected
        /// node as the source.
        /// </summary>
        public override void Copy(Node node)
        {
            base.Copy(node);
           
            NodeIngressoTrasmettitoreOttico nodeIngressoTrasmettitoreOttico = node as NodeIngressoTrasmettitoreOttico;
            if (nodeIngressoTrasmettitoreOttico != null)
            {
                this.NodeCollegato = nodeIngressoTrasmettitoreOttico.NodeCollegato;
                this.NodeTrasmettitore = nodeIngressoTrasmettitoreOttico.NodeTrasmettitore;
                this.Tipo = nodeIngressoTrasmettitoreOttico.Tipo;
            }
        }

        /// <summary>
        /// After the base computation, passes this node's SegnaleIN on to the transmitter, so
        /// computing an input drives the transmitter's own computation.
        /// </summary>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            base.CalcolaSegnale(segnaleIN);
            if (this.NodeTrasmettitore != null)
            {
                this.NodeTrasmettitore.CalcolaSegnale(this.SegnaleIN);
            }
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // Tipo is read first because the switch below uses it to choose the transmitter slot
            // this input fills.
            this.Tipo = (TipiIngresso)XmlNodeHelper.GetAttributeInt(xmlNode, StrCache.AttributoTipo);

            //...Per retro-compatibilità, con le versioni vecchie il subnode era salvato come nodo figlio
            this.NodeTrasmettitore = nodiDeserializzati.Find(n => n.Id == xmlNode.GetString(StrCache.AttributoNodeTrasmettitore));
            // If no loaded node has the saved id, a nested element is read instead. Save also
            // writes that form when the transmitter has not yet been serialized.
            if (this.NodeTrasmettitore == null)
            {
                XmlElement eNode = xmlNode[StrCache.NodeNodo];
                if(eNode != null)
                {
                    // The nested element's own type attribute picks the class through NodeFactory.
                    Types nodeType = (Types)XmlNodeHelper.GetAttributeInt(eNode, StrCache.AttributoType);
                    this.NodeTrasmettitore = NodeFactory.Create(nodeType, this.Impianto);
                    // The transmitter is added to the list before its own Load, so nodes inside it
                    // that refer to it by id can find it.
                    nodiDeserializzati.Add(this.NodeTrasmettitore);
                    this.NodeTrasmettitore.Load(eNode, documento, nodiDeserializzati);
                }
            }

            // TV goes to NodeIngressoTV, and both SAT and SAT2 go to NodeIngressoSAT. If two
            // satellite inputs share one transmitter, the one loaded last holds the slot. The cast
            // throws if the node found is not a NodeTrasmettitoreOttico.
            if (this.NodeTrasmettitore != null)
            {
                switch (this.Tipo)
                {
                    case TipiIngresso.TV:
                        ((NodeTrasmettitoreOttico)this.NodeTrasmettitore).NodeIngressoTV = this;
                        break;
                    default:
                        ((NodeTrasmettitoreOttico)this.NodeTrasmettitore).NodeIngressoSAT = this;
                        break;
                }
            }

            this.NodeCollegato = nodiDeserializzati.Find(n => n.Id == xmlNode.GetString(StrCache.AttributoNodeCollegato));
            // When no loaded node matches, a bare NodeUscita is made that carries only the saved
            // id. The link and its id are then still written by a later Save.
            if(this.NodeCollegato == null)
            {
                //...Retrocompatibilità...
                this.NodeCollegato = new NodeUscita(documento.Impianto) { Id = xmlNode.GetString(StrCache.AttributoNodeCollegato) };
            }
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);         

            // Stored as the enum's integer value.
            xmlNode.AppendAttribute(StrCache.AttributoTipo, (int)this.Tipo);

            if(this.NodeCollegato != null)
            {
                xmlNode.AppendAttribute(StrCache.AttributoNodeCollegato, this.NodeCollegato.Id);
            }
            if(this.NodeTrasmettitore != null)
            {
                xmlNode.AppendAttribute(StrCache.AttributoNodeTrasmettitore, this.NodeTrasmettitore.Id);
                // The transmitter is written in full as a nested element only if no node with its
                // id is already in nodiSerializzati. Otherwise only the id attribute links to it.
                if(nodiSerializzati.Find(n => n.Id == this.NodeTrasmettitore.Id) == null)
                {
                    XmlNode subNode = UtilityXML.CreaNodo(xmlNode, StrCache.NodeNodo);
                    this.NodeTrasmettitore.Save(subNode, nodiSerializzati);
                    XmlNode xn = xmlNode.AppendChild(subNode);
                }
            }   
        }

        /// <summary>
        /// Exposes the transmitter as the node that contains this input.
        /// </summary>
        public Node NodeContenitore
        {
            get
            {
                return this.NodeTrasmettitore;
            }
        }

        #endregion
    }

    /// <summary>
    /// TV input belonging to an LNB. Its Type is INGRESSO_TV, which NodeFactory maps to
    /// NodeIngressoTV, so rebuilding a saved node of this class from its type gives a
    /// NodeIngressoTV.
    /// </summary>
    public class NodeIngressoTVLNB : Node
    {
        public NodeIngressoTVLNB(Impianto impianto) : base(impianto)
        {
            this.Type = Types.INGRESSO_TV;
        }

        #region Properties
        public Node NodeCollegato { get; set; }
        public Node NodeLNB { get; set; }

        public Signal SegnaleOUT
        {
            get
            {
                return this.SegnaleIN;
            }
        }
        #endregion

        #region Override

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            return new List<RigaPreventivo>();      
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            this.NodeLNB = nodiDeserializzati.Find(n => n.Id == xmlNode.GetString(StrCache.AttributoNodeLNB));
            // The back-link is set only when the LNB is optical. Other LNB kinds keep a one-way
            // reference.
            NodeLNBOttico nodeLnbOttico = this.NodeLNB as NodeLNBOttico;
            if (nodeLnbOttico != null)
            {
                nodeLnbOttico.NodeIngressoTV = this;
            }
            // Resolved the same way as the LNB: only against nodes already loaded.
            this.NodeCollegato = nodiDeserializzati.Find(n => n.Id == xmlNode.GetString(StrCache.AttributoNodeCollegato));
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            if (this.NodeLNB != null)
            {
                xmlNode.AppendAttribute(StrCache.AttributoNodeLNB, this.NodeLNB.Id);
            }
            if(this.NodeCollegato != null)
            {
                xmlNode.AppendAttribute(StrCache.AttributoNodeCollegato, this.NodeCollegato.Id);
            }
        }

        #endregion
    }

    /// <summary>
    /// Shared behaviour for dish/LNB nodes. Each subclass states how many outputs it has.
    /// </summary>
    public abstract class NodeLNBBase : Node
    {
        public NodeLNBBase(Impianto impianto) : base(impianto)
        {
            this.ParabolaDataElement = null;

            // The four frequency bands of the input signal take their state from the wizard's
            // enabled bands. They are read once, when the node is built.
            this.SegnaleIN.Livello950.Presente = Impianto.ImpiantoWizard.PCB950.Abilitata;
            this.SegnaleIN.Livello1350.Presente = Impianto.ImpiantoWizard.PCB1350.Abilitata;
            this.SegnaleIN.Livello1750.Presente = Impianto.ImpiantoWizard.PCB1750.Abilitata;
            this.SegnaleIN.Livello2150.Presente = Impianto.ImpiantoWizard.PCB2150.Abilitata;
        }

        #region Properties
        public DeParabola ParabolaDataElement { get; private set; }
        /// <summary>
        /// Gives a fixed label only when the data element has that one code. In every other case,
        /// including a null DataElement, it returns an empty string.
        /// </summary>
        public string Alimentatore
        {
            get
            {
                if(this.DataElement != null)
                {
                    if(this.DataElement.Codice == "AL0860000")
                    {
                        return "AL0860000  Alimentator 8 W";
                    }
                }
                return string.Empty;
            }
        }
        public abstract int NumeroUscite { get; }

        /// <summary>
        /// Returns a clone, so callers can change the output without touching SegnaleIN.
        /// </summary>
        public virtual Signal SegnaleOUT
        {
            get
            {
                return this.SegnaleIN.Clone();
            }
        }

        #endregion

        #region Override

        /// <summary>
        /// Starts from the base rows and adds a dish row only for the installation's first LNB, or
        /// for its second LNB when the wizard has two dishes. For example, with one dish carrying
        /// two LNBs, NodeLNB2 adds no row, so the single dish is priced once.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();

            RigaPreventivo rigaPreventivo = null;

            if (this == this.Impianto.NodeLNB ||
            (this == this.Impianto.NodeLNB2 && this.Impianto.ImpiantoWizard.NumeroParabole == 2))
            {
                // No dish has been assigned, so no dish row is added.
                if (this.ParabolaDataElement != null)
                {
                    rigaPreventivo = new RigaPreventivo()
                    {
                        Id = this.ParabolaDataElement.Id,
                        Codice = this.ParabolaDataElement.Codice,
                        CodiceTariffa = this.ParabolaDataElement.CodiceTariffa,
                        Descrizione = this.ParabolaDataElement.Descrizione,
                        DescrizioneEstesa = this.ParabolaDataElement.DescrizioneEstesa,
                        Prezzo = this.ParabolaDataElement.Prezzo,
                        UnitaMisura = ResStringheComputo.Pezzo,
                        TipoElemento = Archivi.Common.DataElement.Tipi.PARABOLA,
                        TipoElementoTxt = ResStringheComputo.Parabola,
                        Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT,
                    };
                    righePreventivo.Add(rigaPreventivo);
                }
            }
            

            return righePreventivo;
        }

        /// <summary>
        /// The only public way to set ParabolaDataElement, whose setter is private. Copy and Load
        /// also set it.
        /// </summary>
        public void AssegnaParabola(DeParabola deParabola)
        {
            this.ParabolaDataElement = deParabola;
        }

        /// <summary>
        /// The dish is a signal source. It ignores segnaleIN, does not call the base, and pushes
        /// its own SegnaleIN into the outgoing edge. With no outgoing edge nothing is computed.
        /// </summary>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            if(this.EdgeOut != null)
            {
                this.EdgeOut.CalcolaSegnale(this.SegnaleIN);
            }
        }

        /// <summary>
        /// With one satellite and one dish, the drawing block depends on which LNB this is: the
        /// first, the second, or the combined two-LNB block for any other. Every other setup uses
        /// the plain dish block.
        /// </summary>
        public override string GetBlockName()
        {
            if(this.Impianto.ImpiantoWizard.NumeroSatelliti == 1)
            {
                if(this.Impianto.ImpiantoWizard.NumeroParabole == 1)
                {
                    if (this == this.Impianto.NodeLNB) { return BlockNames.LNB1; }
                    if (this == this.Impianto.NodeLNB2) { return BlockNames.LNB2; }
                    return BlockNames.AntennaParabolica2LNB;
                }
            }
            return BlockNames.Parabola;
        }

        /// <summary>
        /// Follows the same split as GetBlockName, but without telling the first LNB from the
        /// second.
        /// </summary>
        public override string GetDescrizioneLegenda()
        {
            if(this.Impianto.ImpiantoWizard.NumeroSatelliti == 1)
            {
                if(this.Impianto.ImpiantoWizard.NumeroParabole == 1)
                {
                    return ResDescrizioneLegenda.Parabola2LNB;
                }
            }
            return ResDescrizioneLegenda.Parabola;
        }

        public override void Copy(Node node)
        {
            base.Copy(node);

            NodeLNBBase nodeLNBBase = node as NodeLNBBase;
            if (nodeLNBBase != null)
            {
                // The dish data element is shared by reference with the source node.
                this.ParabolaDataElement = nodeLNBBase.ParabolaDataElement;
            }
        }

        /// <summary>
        /// Resolves the dish from the archive by its saved id. When no entry matches, the node
        /// loads without a dish and adds no dish row to the estimate.
        /// </summary>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            this.ParabolaDataElement = documento.Archivio.Parabole.Find(x => x.Id == xmlNode.GetString(StrCache.AttributoParabolaId));
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // The dish id is written only when a dish is assigned, so an unassigned dish has no
            // attribute in the file.
            if (this.ParabolaDataElement != null)
            {
                xmlNode.AppendAttribute(StrCache.AttributoParabolaId, this.ParabolaDataElement.Id);
            }
        }

        #endregion
    }
}
