/*
 * Lays out a plant's chain of nodes as drawing entities in a VectorDraw document.
 * DistributionTreeDrawer and AlternateDistributionDrawer each start at the main node and follow
 * GetNodeFiglio down the chain. They hand each node's graphics to a PlantDrawer2 by node type and
 * pass the point each step returns on as the next node's start. The first qualifying node met on
 * the walk is stored in NodeInizioCalata, and at the end of the chain the host's input points are
 * read from it or from fallback nodes. PlaceAt then sets Limiti to the bounding box of every
 * entity in the active layout. TvTerminalDrawer only records its insertion point and those bounds.
 */
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using static Installation.General;

namespace Installation
{
    public class DistributionTreeDrawer : IDrawingHost
    {
        /// <summary>
        /// Every drawing call goes through this PlantDrawer2, which the constructor builds over the
        /// same document and legend entries.
        /// </summary>
        protected readonly PlantDrawer2 Router;

        Node _nodoPrincipale;
        vdDocument _vdDocument;
        gPoint _insertionPoint = new gPoint();
        gPoint _ingressoTV;
        gPoint _ingressoV1;
        gPoint _ingressoH1;
        gPoint _ingressoV2;
        gPoint _ingressoH2;
        /// <summary>
        /// Holds the first AmplifierNode4 not fed by a BranchNode, or the first MultiswitchNode,
        /// met during the walk. Nothing here resets it, so a second PlaceAt keeps the node found by
        /// the first.
        /// </summary>
        Node _nodeInizioCalata;
        /// <summary>
        /// PlaceAt overwrites this, so it is only meaningful after a placement.
        /// </summary>
        Box _limiti = new Box();

        public DistributionTreeDrawer( vdDocument vdDocument, Node nodoPrincipale, List<LegendEntry> layers )
        {
            VdDocument = vdDocument;
            NodoPrincipale = nodoPrincipale;
            Router = new PlantDrawer2( VdDocument, layers );
        }

        public gPoint InsertionPoint
        {
            get
            {
                return _insertionPoint;
            }

            set
            {
                _insertionPoint = value;
            }
        }

        public Node NodoPrincipale
        {
            get
            {
                return _nodoPrincipale;
            }

            private set
            {
                _nodoPrincipale = value;
            }
        }

        public Box Limiti
        {
            get
            {
                return _limiti;
            }

            set
            {
                _limiti = value;
            }
        }

        public vdDocument VdDocument
        {
            get
            {
                return _vdDocument;
            }

            set
            {
                _vdDocument = value;
            }
        }

        public virtual gPoint IngressoTV
        {
            get
            {
                return _ingressoTV;
            }

            set
            {
                _ingressoTV = value;
            }
        }

        public virtual gPoint IngressoV1
        {
            get
            {
                return _ingressoV1;
            }

            set
            {
                _ingressoV1 = value;
            }
        }

        public virtual gPoint IngressoH1
        {
            get
            {
                return _ingressoH1;
            }

            set
            {
                _ingressoH1 = value;
            }
        }

        public virtual gPoint IngressoV2
        {
            get
            {
                return _ingressoV2;
            }

            set
            {
                _ingressoV2 = value;
            }
        }

        public virtual gPoint IngressoH2
        {
            get
            {
                return _ingressoH2;
            }

            set
            {
                _ingressoH2 = value;
            }
        }

        public Node NodeInizioCalata
        {
            get
            {
                return _nodeInizioCalata;
            }

            set
            {
                _nodeInizioCalata = value;
            }
        }

        /// <summary>
        /// The chain is routed before the bounds are read, so Limiti includes the new entities. It
        /// also includes anything else already in the active layout, not just what this walk added.
        /// </summary>
        public virtual void PlaceAt( gPoint insertionPoint )
        {
            InsertionPoint = insertionPoint;

            gPoint p = RouteFrom( NodoPrincipale, insertionPoint );

            Limiti = new Box( VdDocument.ActionLayout.Entities.GetBoundingBox( false, false ) );
        }

        /// <summary>
        /// Recursion goes one level per node in the chain. At the last node it draws the TV modules
        /// and then copies the four satellite input points. They come from the stored amplifier's
        /// drawing if there is one, otherwise from the main node's first downstream multiswitch.
        /// </summary>
        protected virtual gPoint RouteFrom( Node nodo, gPoint p )
        {
            gPoint p1 = ComputeEndPoint( nodo, p );

            Node f = nodo.GetNodeFiglio();

            if( f != null )
            {
                gPoint p2 = RouteFrom( f, p1 );
            }
            else
            {
                disegnaModuliCentralinoTV();

                // An amplifier whose DAmplificatore is null falls through to the multiswitch
                // branch below.
                AmplifierNode4 a = NodeInizioCalata as AmplifierNode4;
                if( a != null && a.DAmplificatore != null )
                {
                    IngressoH1 = a.DAmplificatore.IngressoSAT1High;
                    IngressoV1 = a.DAmplificatore.IngressoSAT1Low;
                    IngressoH2 = a.DAmplificatore.IngressoSAT2High;
                    IngressoV2 = a.DAmplificatore.IngressoSAT2Low;
                }
                else
                {
                    // This branch needs NodiSwitchValle to have at least one entry with a drawn
                    // DSwitch.
                    MultiswitchNode v = NodoPrincipale.NodiSwitchValle[0];
                    {
                        IngressoH1 = v.DSwitch.IngressoH1;
                        IngressoV1 = v.DSwitch.IngressoV1;
                        IngressoH2 = v.DSwitch.IngressoH2;
                        IngressoV2 = v.DSwitch.IngressoV2;
                    }
                }
            }

            return p1;
        }

        /// <summary>
        /// Picks the router call by node type and returns the point where the next node should
        /// start. Nodes that match no drawing branch return p's coordinates, so the next node is
        /// placed where this one would have been.
        /// </summary>
        protected virtual gPoint ComputeEndPoint( Node nodo, gPoint p )
        {
            gPoint p1 = new gPoint( p );

            AmplifierNode4 a = nodo as AmplifierNode4;
            if( a != null )
            {
                // An amplifier fed by a BranchNode draws nothing and does not become
                // NodeInizioCalata.
                if( !( a.GetNodeIngresso() is BranchNode ) )
                {
                    if( NodeInizioCalata == null )
                        NodeInizioCalata = nodo;

                    p1 = Router.ComputeSatelliteRoute( nodo, p );
                }
            }
            else
            {
                MultiswitchNode d = nodo as MultiswitchNode;
                if( d != null )
                {
                    if( NodeInizioCalata == null )
                        NodeInizioCalata = nodo;

                    p1 = Router.ComputeDerivatedRoute( nodo, p );
                }
                else
                {
                    MultiOutputNode s = nodo as MultiOutputNode;
                    if( s != null )
                    {
                        p1 = Router.ComputeDerivatore( nodo, p );
                    }
                    else if( !( nodo is TerminalNode ) && !( nodo is CentralUnitNode ) && !( nodo is DividerNode ) )
                    {
                        vdInsert insert = Router.InsertNodeBlock( nodo, p );

                        // Generic nodes get a block at p, and the next node moves down one text
                        // height with x unchanged. For example, with p.y = 100 and TESTO_SIZE =
                        // 2.5, p1.y becomes 97.5.
                        p1.y = p.y - Settings.TESTO_SIZE;
                    }
                }
            }

            return p1;
        }

        /// <summary>
        /// Runs only for TV plants. It places a head splitter to the right of the drawing, wires
        /// its used outputs to the multiswitch TV inputs and caps the rest. Finally it sets
        /// IngressoTV, either to the splitter input or, when no splitter is found, to the first
        /// switch's TV input.
        /// </summary>
        void disegnaModuliCentralinoTV()
        {
            MultiswitchNode s = NodoPrincipale.NodiSwitchValle[0];

            if( NodoPrincipale.Impianto.IsTV )
            {
                // The module goes past the rightmost outlet of any node, so every node's DPresa
                // must already be drawn.
                double x = NodoPrincipale.GetAllNodes().Select( c => c.DPresa.Right ).Max();

                gPoint ins = new gPoint( x, s.DSwitch.Top );
                // The reference point starts at the top of the first downstream switch and is then
                // offset by five and three text heights.
                ins = Router.OffsetPoint( ins, 5 * Settings.TESTO_SIZE, 3 * Settings.TESTO_SIZE );

                // For a centralino TV plant the splitter is the central unit's head divider.
                // Otherwise it is the splitter whose output port feeds the switch's TV input, but
                // only when that splitter is itself fed by an output port.
                SplitterNode centralino = null;
                if( s.Impianto.IsCentralinoTV() )
                    centralino = s.Impianto.NodeCentralino.NodeDivisoreTesta;
                else
                {
                    OutputPort n = s.NodeIngressoTV.NodeCollegato as OutputPort;
                    if( n != null )
                    {
                        SplitterNode n1 = n.NodeParent as SplitterNode;
                        if( n1 != null )
                        {
                            if( n1.GetNodeIngresso() is OutputPort )
                                centralino = n1;
                        }
                    }
                }

                if( centralino != null )
                {
                    var cen = centralino.GetDCentralino( VdDocument );

                    // Shifted by the central unit's height before drawing so the splitter block
                    // clears the reference point.
                    ins = Router.OffsetY( ins, cen.Height );

                    DividerNode2 b = Router.DisegnaPresa( centralino, ins );

                    int uMax = centralino.NumeroUscite;
                    int uUsate = centralino.NumeroUsciteUsate;
                    // Outputs are spaced evenly with one spare slot's margin at each side. For a
                    // width of 60 and uMax = 5, dx = 10 and the slots fall at Left+10 through
                    // Left+50.
                    double dx = b.Width / ( uMax + 1 );

                    //linee x presa switch
                    for( int i = 0; i < uUsate; i++ )
                    {
                        // Uscite[i] and UsciteUsate[i] share index i, so the i-th used output must
                        // sit at position i among all outputs. Outputs whose child is not a linked
                        // node with a drawn multiswitch get no line.
                        LinkedNode ps = centralino.Uscite[i].GetNodeFiglio() as LinkedNode;
                        if( ps != null )
                        {
                            MultiswitchNode sw = ps.NodeSwitch as MultiswitchNode;
                            if( sw != null )
                            {
                                if( sw.DSwitch != null )
                                {
                                    Vertex sInTVD = new Vertex( sw.DSwitch.IngressoTV );

                                    // Builds a right-angled path that runs down from the slot to
                                    // 1.5 text heights above the switch input, across to the
                                    // input's x, then down onto it. Example: slot (110,200), input
                                    // (150,80), TESTO_SIZE 2 gives (110,200), (110,83), (150,83),
                                    // (150,80).
                                    Vertexes ves = new Vertexes();
                                    Vertex vSU = new Vertex
                                    {
                                        x = b.Left + ( ( i + 1 ) * dx ),
                                        y = b.Bottom
                                    };
                                    Vertex vI = new Vertex
                                    {
                                        x = sInTVD.x,
                                        y = sInTVD.y + 1.5 * Settings.TESTO_SIZE
                                    };
                                    Vertex vIII = new Vertex
                                    {
                                        x = vSU.x,
                                        y = vI.y
                                    };
                                    ves.Add( vSU );
                                    ves.Add( vIII );
                                    ves.Add( vI );
                                    ves.Add( sInTVD );

                                    // The polyline is tied to the output's edge, then coloured as
                                    // a module line and labelled at the switch input,
                                    // left-justified.
                                    vdPolyline l = Router.AddPolyline( ves, centralino.UsciteUsate[i].EdgeOut );

                                    Router.SetFigureColor( l, DrawingLayer.ModuliColor );

                                    Router.AddCableLabel( centralino.UsciteUsate[i].EdgeOut, sInTVD, VdConstHorJust.VdTextHjustLeft );
                                }
                            }
                        }
                    }

                    //line in basso 
                    for( int y = uUsate; y < uMax; y++ )
                    {
                        gPoint vc = new gPoint
                        {
                            x = b.Left + ( ( y + 1 ) * dx ),
                            y = b.Bottom
                        };

                        // Slots from uUsate up to uMax − 1 get a zero-attenuation cap at the
                        // splitter's bottom edge. If every output is used, none are drawn.
                        Router.AddCap( vc, AttenuationLevel.Value0 );
                    }

                    IngressoTV = new gPoint( b.Ingresso );
                }
                else
                    IngressoTV = s.DSwitch.IngressoTV;
            }
        }
    }

    /// <summary>
    /// Keeps an insertion point, bounds and an Ingresso point. PlaceAt records the first two, and
    /// Ingresso changes only through its setter.
    /// </summary>
    public class TvTerminalDrawer : IDrawingHost
    {
        Node _nodoPrincipale;
        vdDocument _vdDocument;
        gPoint _insertionPoint = new gPoint();
        gPoint _ingresso;
        Box _limiti = new Box();

        public TvTerminalDrawer( vdDocument vdDocument, Node nodoPrincipale )
        {
            VdDocument = vdDocument;
            NodoPrincipale = nodoPrincipale;
        }

        public gPoint InsertionPoint
        {
            get
            {
                return _insertionPoint;
            }

            private set
            {
                _insertionPoint = value;
            }
        }

        public Node NodoPrincipale
        {
            get
            {
                return _nodoPrincipale;
            }

            private set
            {
                _nodoPrincipale = value;
            }
        }

        public vdDocument VdDocument
        {
            get
            {
                return _vdDocument;
            }

            set
            {
                _vdDocument = value;
            }
        }

        public Box Limiti
        {
            get
            {
                return _limiti;
            }

            set
            {
                _limiti = value;
            }
        }

        public gPoint Ingresso
        {
            get
            {
                return _ingresso;
            }

            set
            {
                _ingresso = value;
            }
        }

        public void PlaceAt( gPoint insertionPoint )
        {
            InsertionPoint = insertionPoint;

            Limiti = new Box( VdDocument.ActionLayout.Entities.GetBoundingBox( false, false ) );
        }
    }

    /// <summary>
    /// A second chain layout. It handles node types differently from DistributionTreeDrawer and
    /// exposes a single Ingresso point instead of TV and satellite inputs.
    /// </summary>
    public class AlternateDistributionDrawer : IDrawingHost
    {
        /// <summary>
        /// All drawing for this layout goes through this PlantDrawer2, created in the constructor
        /// over the same document and legend entries.
        /// </summary>
        private readonly PlantDrawer2 GestoreOggettoGrafico;

        Node _nodoPrincipale;
        vdDocument _vdDocument;
        gPoint _insertionPoint = new gPoint();
        gPoint _ingresso;
        Node _nodeInizioCalata;
        Box _limiti = new Box();

        public AlternateDistributionDrawer( vdDocument vdDocument, Node nodoPrincipale, List<LegendEntry> layers )
        {
            VdDocument = vdDocument;
            NodoPrincipale = nodoPrincipale;

            GestoreOggettoGrafico = new PlantDrawer2( VdDocument, layers );
        }

        public gPoint InsertionPoint
        {
            get
            {
                return _insertionPoint;
            }

            private set
            {
                _insertionPoint = value;
            }
        }

        public Node NodoPrincipale
        {
            get
            {
                return _nodoPrincipale;
            }

            private set
            {
                _nodoPrincipale = value;
            }
        }

        public vdDocument VdDocument
        {
            get
            {
                return _vdDocument;
            }

            set
            {
                _vdDocument = value;
            }
        }

        public Box Limiti
        {
            get
            {
                return _limiti;
            }

            set
            {
                _limiti = value;
            }
        }

        public gPoint Ingresso
        {
            get
            {
                return _ingresso;
            }

            set
            {
                _ingresso = value;
            }
        }

        public Node NodeInizioCalata
        {
            get
            {
                return _nodeInizioCalata;
            }

            private set
            {
                _nodeInizioCalata = value;
            }
        }

        public void PlaceAt( gPoint insertionPoint )
        {
            InsertionPoint = insertionPoint;

            // The returned point is not needed; the walk's results are Ingresso, NodeInizioCalata
            // and the added entities.
            DisegnaRilevazione( NodoPrincipale, insertionPoint );

            Limiti = VdDocument.ActionLayout.Entities.GetBoundingBox( false, false );
        }

        /// <summary>
        /// Uses the same recursion as RouteFrom. At the last node it sets Ingresso to the stored
        /// amplifier's insertion point, or to the stored derivator's input. Failing both, it uses
        /// the input of the first DerivatorNode among the main node's descendants. If none
        /// qualifies, Ingresso keeps its previous value, which starts as null.
        /// </summary>
        gPoint DisegnaRilevazione( Node nodo, gPoint p )
        {
            gPoint p1 = DisegnaEntita( nodo, p );

            Node f = nodo.GetNodeFiglio();

            if( f != null )
            {
                gPoint p2 = DisegnaRilevazione( f, p1 );
            }
            else
            {
                AmplifierNode4 sa = ( NodeInizioCalata as AmplifierNode4 );

                if( sa != null && sa.DAmplificatore != null )
                {
                    Ingresso = new gPoint( sa.DAmplificatore.InsertionPoint );
                }
                else
                {
                    DerivatorNode dna = NodeInizioCalata as DerivatorNode;

                    if( dna != null && dna.DDerivatore != null )
                    {
                        Ingresso = new gPoint( dna.DDerivatore.Ingresso );
                    }
                    else
                    {
                        // Find returns the first match in GetDescendants order, so the chosen
                        // derivator depends on that order.
                        DerivatorNode nd = NodoPrincipale.GetDescendants().Find( c => c is DerivatorNode ) as DerivatorNode;

                        if( nd != null )
                        {
                            if( nd.DDerivatore != null )
                                Ingresso = new gPoint( nd.DDerivatore.Ingresso );
                        }
                    }
                }
            }

            return p1;
        }

        /// <summary>
        /// The first matching test wins, so a node of several of these types takes the earliest
        /// branch. Unlike ComputeEndPoint, it always draws amplifiers and routes dividers.
        /// Multiswitch and central unit nodes pass p through, and everything else, terminals
        /// included, gets a block.
        /// </summary>
        gPoint DisegnaEntita( Node nodo, gPoint p )
        {
            gPoint p1 = new gPoint( p );

            AmplifierNode4 a = nodo as AmplifierNode4;
            if( a != null )
            {
                // Amplifiers, multi-output nodes and dividers can each become NodeInizioCalata,
                // whichever comes first in the chain.
                if( NodeInizioCalata == null )
                    NodeInizioCalata = nodo;

                p1 = GestoreOggettoGrafico.ComputeSatelliteRoute( nodo, p );
            }
            else if( nodo is MultiswitchNode )
            { }
            else if( nodo is MultiOutputNode )
            {
                if( NodeInizioCalata == null )
                    NodeInizioCalata = nodo;

                p1 = GestoreOggettoGrafico.ComputeDerivatore( nodo, p );
            }
            else if( nodo is CentralUnitNode )
            { }
            else if( nodo is DividerNode )
            {
                if( NodeInizioCalata == null )
                    NodeInizioCalata = nodo;

                // The cast cannot give null here because the branch test already confirmed the
                // type.
                p1 = GestoreOggettoGrafico.ComputeSwitchRoutes( nodo as DividerNode, p );
            }
            else
            {
                vdInsert insert = GestoreOggettoGrafico.InsertNodeBlock( nodo, p );

                // Moves the next node down one text height, as in ComputeEndPoint.
                p1.y = p.y - Settings.TESTO_SIZE;
            }

            return p1;
        }
    }
}
