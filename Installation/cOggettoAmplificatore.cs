/*
 * Decides where a module of a given ModuleType is attached to an existing node of the cable
 * topology, and which CableTopologyBuilder call does it. When the attachment is refused, it passes
 * a formatted Messages3 text to Notifier instead. ResolveOutput switches on the module type to one
 * of four resolvers. Each resolver tests the target node's concrete type in a fixed order and
 * returns the new node or null, and a non-null result triggers a call on plant.Impianto. Alongside
 * it, LegendEntry pairs a vdFigure with a description and sorts by that text. DividerGroup holds a
 * Divider with its child SplitterLayout list and derives insertion points and left/right child
 * lists from the children's Ingresso x coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    /// <summary>
    /// Passes the document to ConnectionRouterBase. Every resolver builds through the plant field
    /// and signals a refusal by returning null, in most cases after a Notifier call.
    /// </summary>
    internal class RouteResolver : ConnectionRouterBase
    {
        #region Constructors
        public RouteResolver(QuoteDocument document)
            : base(document)
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// Module types not listed in the switch return null without any message. The call on
        /// plant.Impianto is made once per successful resolution and only then, so a refused
        /// attachment never reaches it.
        /// </summary>
        public override Node ResolveOutput(Node node, ModuleType moduleType)
        {
            Node result;
            result = null;

            switch (moduleType)
            {
                case ModuleType.c5686960fb059cc6e52befda990873958:
                    result = ResolveOutlets(node);
                    break;
                case ModuleType.c8dd455b5b9e220c882fddbad8eefde7c:
                    result = CreateAntennaLink(node);
                    break;
                case ModuleType.ccb5c6e0f40c985cc69c21e224c0f7123:
                    result = ResolveSources(node);
                    break;
                case ModuleType.c39c3b8cdcdf47c3591ad9d338c480baa:
                    result = ResolveDivider(node);
                    break;
                case ModuleType.ce2541fda8cda4e5fa1b25474e45b7cda:
                    result = ResolveSocket(node);
                    break;
            }

            if (result is not null)
            {
                plant.Impianto.ce60edf222a294994a90736d577a738d3();
            }

            return result;
        }
       

        /// <summary>
        /// Returns null for every node and name, so resolving by name never yields a node through
        /// this class.
        /// </summary>
        public override Node ResolveNamed(Node node, string name)
        {
            return null;
        }

        /// <summary>
        /// Tests the target in this order: TvAmplifierNode, CentralUnitNode, DerivatorNode,
        /// SplitterNode, OutputPort; any other node type is refused. The method is virtual, so a
        /// subclass can replace these rules.
        /// </summary>
        protected virtual Node ResolveOutlets(Node node)
        {
            Node result;
            result = null;

            if (node is TvAmplifierNode)
            {
                // A TvAmplifierNode accepts the splitter with no further check.
                result = CableTopologyBuilder.AddSplitterNode(plant, node);
            }
            else
            {
                if (node is CentralUnitNode)
                {
                    // A central unit whose outgoing edge already ends at a SplitterNode is
                    // refused. With no outgoing edge, or one leading elsewhere, the splitter is
                    // added on the unit itself.
                    if (node.EdgeOut is not null && node.EdgeOut.NodeB is SplitterNode)
                    {
                        Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddSplitterNode(plant, node);
                    }
                }
                else
                {
                    if (node is DerivatorNode derivatorNode)
                    {
                        // Only a derivator with IsMontante set accepts the splitter; any other
                        // derivator gets the incompatibility message.
                        if (derivatorNode.IsMontante)
                        {
                            result = CableTopologyBuilder.AddSplitterNode(plant, node);
                        }
                        else
                        {
                            Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
                        }
                    }
                    else
                    {
                        if (node is SplitterNode splitterNode)
                        {
                            // Adds a splitter on every output that already has an outgoing edge
                            // and returns only the last one created. For example, with three
                            // outputs of which the first and third are connected, two splitters
                            // are added and the third output's is returned. If no output is
                            // connected, null comes back without a message, so ResolveOutput skips
                            // its follow-up call.
                            foreach (OutputPort output in splitterNode.Uscite)
                            {
                                if (output.EdgeOut is not null)
                                {
                                    result = CableTopologyBuilder.AddSplitterNode(plant, output);
                                }
                            }
                        }
                        else
                        {
                            if (node is OutputPort)
                            {
                                // A bare OutputPort gets the splitter directly, with no check on
                                // its outgoing edge.
                                result = CableTopologyBuilder.AddSplitterNode(plant, node);
                            }
                            else
                            {
                                Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors ResolveOutlets but attaches through AddMainBuildingNode and formats its messages
        /// with OggettoDerivatore. The boolean argument is true only for TvAmplifierNode and
        /// DerivatorNode targets; it is false for central units, splitter outputs and output ports.
        /// Unlike ResolveOutlets, any derivator is accepted whatever its IsMontante value.
        /// </summary>
        protected virtual Node ResolveSources(Node node)
        {
            Node result;
            result = null;

            if (node is TvAmplifierNode)
            {
                result = CableTopologyBuilder.AddMainBuildingNode(plant, node, true);
            }
            else
            {
                if (node is CentralUnitNode)
                {
                    // Same rule as in ResolveOutlets: a central unit whose outgoing edge ends at a
                    // SplitterNode is refused.
                    if (node.EdgeOut is not null && node.EdgeOut.NodeB is SplitterNode)
                    {
                        Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDerivatore));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddMainBuildingNode(plant, node, false);
                    }
                }
                else
                {
                    if (node is DerivatorNode)
                    {
                        result = CableTopologyBuilder.AddMainBuildingNode(plant, node, true);
                    }
                    else
                    {
                        if (node is SplitterNode splitterNode)
                        {
                            // As in ResolveOutlets, every connected output gets a node and the
                            // last one is returned; with none connected, null comes back silently.
                            foreach (OutputPort output in splitterNode.Uscite)
                            {
                                if (output.EdgeOut is not null)
                                {
                                    result = CableTopologyBuilder.AddMainBuildingNode(plant, output, false);
                                }
                            }
                        }
                        else
                        {
                            if (node is OutputPort)
                            {
                                result = CableTopologyBuilder.AddMainBuildingNode(plant, node, false);
                            }
                            else
                            {
                                Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDerivatore));
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Attaches a distribution node. A derivator can take it on itself, after the user confirms
        /// and picks a unit, or else on its UscitaLibera. A divider needs a free output, and
        /// outlets and output ports must have no outgoing edge.
        /// </summary>
        private Node ResolveDivider(Node node)
        {
            Node result;
            result = null;

            if (node is DerivatorNode)
            {
                DerivatorNode derivatorNode;
                derivatorNode = node as DerivatorNode;

                // The && chain short-circuits. The confirmation from
                // Notifier.c86861ce6f23a6c81f33ffc4ec67ce180 appears only for a derivator with no
                // outgoing edge in a non-hotel building, and the dialog opens only on a Yes
                // answer. For example, a derivator whose EdgeOut is already set skips both and
                // goes straight to the free-output check below.
                if (derivatorNode.EdgeOut is null && !node.Impianto.Edificio.IsHotel && Notifier.c86861ce6f23a6c81f33ffc4ec67ce180(Messages3.CollegareDivisoreUscitaPassante) == DialogResult.Yes)
                {
                    // The using block disposes the dialog once it closes, whether or not a node
                    // was added.
                    using (UnitSelectionDialog dialog = new UnitSelectionDialog())
                    {
                        // The dialog is seeded from the node's Piano. The chosen dialog.UI is then
                        // passed, with Scala and Piano, to cfbe650dede21b63d4af9d3c2d13fad29 on
                        // the node that AddDistributionNode returns.
                        dialog.LoadProperty(node.Piano);

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            result = CableTopologyBuilder.AddDistributionNode(plant, derivatorNode);
                            result.cfbe650dede21b63d4af9d3c2d13fad29(node.Scala, node.Piano, dialog.UI);
                        }
                    }
                }

                // Runs after the prompt in every case. The hotel check therefore still applies
                // whether or not the dialog was shown; the free-output check runs only when the
                // dialog created no node.
                if (derivatorNode.Impianto.Edificio.IsHotel)
                {
                    // No node can have been created by this point, because the prompt branch
                    // requires a non-hotel building, so result stays null.
                    Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDivisore));
                }
                else if (result is null)
                {
                    // Reached when the user answered No, cancelled the dialog, or was never
                    // prompted. UscitaLibera is read only after EsisteUscitaLibera confirms that a
                    // free output exists.
                    if (!derivatorNode.EsisteUscitaLibera)
                    {
                        Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisore));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddDistributionNode(plant, derivatorNode.UscitaLibera);
                    }
                }
            }
            else
            {
                // A divider takes only the free-output path, with no prompt and no hotel check.
                if (node is DividerNode)
                {
                    DividerNode dividerNode;
                    dividerNode = node as DividerNode;

                    if (!dividerNode.EsisteUscitaLibera)
                    {
                        Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisore));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddDistributionNode(plant, dividerNode.UscitaLibera);
                    }
                }
                else
                {
                    if (node is OutletNode)
                    {
                        if (node.EdgeOut is not null)
                        {
                            Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuPresaPassanteOccupata, Messages3.OggettoDivisore));
                        }
                        else
                        {
                            ConnectionPort port;
                            // A DataElement that is not a ConnectionPort gives a null port. A null
                            // port passes the check and lets the node be added; only a port known
                            // to be non-passante is refused.
                            port = node.DataElement as ConnectionPort;

                            if (port is not null && !port.IsPassante)
                            {
                                Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuPresaNonPassante, Messages3.OggettoDivisore));
                            }
                            else
                            {
                                result = CableTopologyBuilder.AddDistributionNode(plant, node);
                            }
                        }
                    }
                    else
                    {
                        // An output port is accepted only while it has no outgoing edge.
                        if (node is OutputPort)
                        {
                            if (node.EdgeOut is not null)
                            {
                                Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoDivisore));
                            }
                            else
                            {
                                result = CableTopologyBuilder.AddDistributionNode(plant, node);
                            }
                        }
                        else
                        {
                            Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDivisore));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same target types and checks as ResolveDivider, minus the prompt and the hotel
        /// rule, but attaches sockets through AddSocketNode. The module type passed depends on the
        /// target: free outputs of derivators and dividers get c6fb22f42fee2a455c4cd4f1471baf996.
        /// Free outlets and free output ports get cd58a341a2ad9b2384342dbd1b2082842.
        /// </summary>
        private Node ResolveSocket(Node node)
        {
            Node result;
            result = null;

            if (node is DerivatorNode)
            {
                DerivatorNode derivatorNode;
                derivatorNode = node as DerivatorNode;

                if (!derivatorNode.EsisteUscitaLibera)
                {
                    Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoPresa));
                }
                else
                {
                    // The derivator itself never receives the socket; it goes on UscitaLibera.
                    result = CableTopologyBuilder.AddSocketNode(plant, derivatorNode.UscitaLibera, ModuleType.c6fb22f42fee2a455c4cd4f1471baf996);
                }
            }
            else
            {
                if (node is DividerNode)
                {
                    DividerNode dividerNode;
                    dividerNode = node as DividerNode;

                    if (!dividerNode.EsisteUscitaLibera)
                    {
                        Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoPresa));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddSocketNode(plant, dividerNode.UscitaLibera, ModuleType.c6fb22f42fee2a455c4cd4f1471baf996);
                    }
                }
                else
                {
                    // The outlet checks match ResolveDivider: an occupied outlet and a
                    // non-passante ConnectionPort are refused, while a null port is accepted.
                    if (node is OutletNode)
                    {
                        if (node.EdgeOut is not null)
                        {
                            Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuPresaPassanteOccupata, Messages3.OggettoPresa));
                        }
                        else
                        {
                            ConnectionPort port;
                            port = node.DataElement as ConnectionPort;

                            if (port is not null && !port.IsPassante)
                            {
                                Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuPresaNonPassante, Messages3.OggettoPresa));
                            }
                            else
                            {
                                result = CableTopologyBuilder.AddSocketNode(plant, node, ModuleType.cd58a341a2ad9b2384342dbd1b2082842);
                            }
                        }
                    }
                    else
                    {
                        if (node is OutputPort)
                        {
                            if (node.EdgeOut is not null)
                            {
                                Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoPresa));
                            }
                            else
                            {
                                result = CableTopologyBuilder.AddSocketNode(plant, node, ModuleType.cd58a341a2ad9b2384342dbd1b2082842);
                            }
                        }
                        else
                        {
                            Notifier.ced6571d2aed7c4fc80b1a043f9ddf0a9(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoPresa));
                        }
                    }
                }
            }

            return result;
        }

        #endregion
    }
    /// <summary>
    /// Entries sort by Descrizione through CompareTo, which relies on string.CompareTo and
    /// therefore on a culture-sensitive ordering.
    /// </summary>
    public class LegendEntry : IComparable
    {
        private vdFigure figure;
        /// <summary>
        /// Starts empty so CompareTo has a string to call on, until the setter assigns something
        /// else, including null.
        /// </summary>
        private string description = string.Empty;

        public LegendEntry()
        {
        }

        public string Descrizione
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public vdFigure VdFigure
        {
            get
            {
                return figure;
            }
            set
            {
                figure = value;
            }
        }

        /// <summary>
        /// The argument must be a non-null LegendEntry. Any other type fails the cast with
        /// InvalidCastException, and a null argument throws NullReferenceException on the field
        /// read. A null description on this instance also throws. A null description on the other
        /// entry makes this one compare greater.
        /// </summary>
        public int CompareTo(object descrizioneLegenda)
        {
            string stringa1 = this.description;
            string stringa2 = ((LegendEntry)descrizioneLegenda).description;
            return stringa1.CompareTo(stringa2);
        }
    }

    /// <summary>
    /// Groups a Divider with the SplitterLayout children it feeds and places the divider from their
    /// Ingresso points. Every position property needs at least one child, because First and Last
    /// throw InvalidOperationException on an empty sequence.
    /// </summary>
    public class DividerGroup
    {
        #region Fields

        private Divider divider;
        /// <summary>
        /// Starts as an empty list, but the setter can replace it, even with null, in which case
        /// every derived property throws.
        /// </summary>
        private List<SplitterLayout> children = new List<SplitterLayout>();

        #endregion
        #region Constructors
        public DividerGroup()
        {
        }
        #endregion
        #region Properties

        ///<summary>
        ///Lista dei divisori dipendenti da questo divisore
        ///</summary>
        public List<SplitterLayout> ListaDivisoriFigli
        {
            get
            {
                return children;
            }
            set
            {
                children = value;
            }
        }

        public Divider Divisore
        {
            get
            {
                return divider;
            }
            set
            {
                divider = value;
            }
        }

        ///<summary>
        ///Restituisce il punto di inserimento del primo derivatore figlio lungo il percorso
        ///</summary>
        public gPoint PrimoIngresso
        {
            get
            {
                // Picks the child with the smallest Ingresso x. Among equal x values the earliest
                // in list order wins, because OrderBy is stable.
                return this.ListaDivisoriFigli.OrderBy(x => x.Ingresso.x).First().Ingresso;
            }
        }

        ///<summary>
        ///Restituisce il punto di inserimento dell'ultimo derivatore figlio lungo il percorso
        ///</summary>
        public gPoint UltimoIngresso
        {
            get
            {
                // Picks the child with the largest x; among equal x values the last in list order
                // wins.
                return ListaDivisoriFigli.OrderBy(x => x.Ingresso.x).Last().Ingresso;
            }
        }

        ///<summary>
        ///Restituisce il punto di inserimento del derivatore master
        ///</summary>
        public gPoint InsertionPoint
        {
            get
            {
                PlantDrawer2 drawer = new PlantDrawer2(null, null);
                // Takes the midpoint of the leftmost and rightmost child inputs and passes it to
                // OffsetY with 2. For example, inputs at x 0 and x 10 give a midpoint at x 5
                // before the offset. The PlantDrawer2 built with two nulls is used here only for
                // these two calls, and the point is recomputed on every read.
                return drawer.OffsetY(drawer.MidPoint(this.PrimoIngresso, this.UltimoIngresso), 2);
            }
        }

        ///<summary>
        ///Figli prospicienti a sinistra dal divisore padre
        ///</summary>
        public List<SplitterLayout> FigliSinistra
        {
            get
            {
                // Keeps children with x below the insertion point, in descending x, so the child
                // nearest the divider comes first and the list runs outward to the left.
                return ListaDivisoriFigli.FindAll(IsLeftChild).OrderByDescending(x => x.Ingresso.x).ToList();
            }
        }
        ///<summary>
        ///Figli prospicienti a destra dal divisore padre
        ///</summary>
        public List<SplitterLayout> FigliDestra
        {
            get
            {
                // Keeps children at or right of the insertion point, also in descending x, so this
                // list starts with the farthest child and ends with the nearest. For example, an
                // insertion x of 5 with children at 2, 5 and 8 gives left [2] and right [8, 5].
                return ListaDivisoriFigli.FindAll(IsRightChild).OrderByDescending(x => x.Ingresso.x).ToList();
            }
        }
        private bool IsLeftChild(SplitterLayout child)
        {
            // Reads InsertionPoint, and so sorts the child list twice, for every child tested.
            return child.Ingresso.x < InsertionPoint.x;
        }
        private bool IsRightChild(SplitterLayout child)
        {
            // Reduces to child.Ingresso.x >= InsertionPoint.x, since the negated test is compared
            // with false. A child exactly at the insertion x therefore counts as right, not left.
            return !(child.Ingresso.x >= InsertionPoint.x) == false;
        }
        #endregion
    }
}
