/*
 * Draws the risers first and the head second, because every head position (LNB point, splitter
 * columns, TV central unit) is derived from the risers stored in listaCalate; Disegna empties the
 * shared lists before each run. For horizontal risers, CollegaIngressiCalate routes cable columns
 * to each riser and records their tops in listaIngressiCalateOrizzontali and listaIngressiCaviTV,
 * which the hotel branches of the head drawers target instead of switch inputs. The SAT head
 * drawers dispatch on the wideband variant and walk the node chain LNB, optional amplifier, then
 * head splitter or switch. The splitter drawers fan each used output to a riser input with
 * staggered runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;

using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Edges;
using Applicazione.Draw;
using Applicazione.Resources;
using Applicazione.Interface;

namespace Applicazione.Biz.ImpiantiDrawers
{
    /// <summary>
    /// Drawer that keeps per-draw state: the drawn risers and, for horizontal risers, the routed
    /// entry points. The head positions are properties recomputed from that state on every read, so
    /// they only give meaningful values after the risers have been drawn and, for horizontal
    /// risers, after CollegaIngressiCalate has run.
    /// </summary>
    public class DrawerTVSAT : DrawerBase
    {
        private const double OFFSET_TREE_DISTRIB_SWITCH = 0.3, OFFSET_VERTICALI_DIVISORI_TESTA = 0.3;
        private const double OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI = 0.5, OFFSET_PER_CAVI_ORIZZONTALI = 0.5, STANDARD_HEIGHT = 0.2;
        private const double OFFDIVISORETESTA1 = 0.5, OFFDIVISORETESTA2 = 1, OFFDIVISORETESTA3 = 1.5, OFFDIVISORETESTA4 = 2, OFFDIVISORETESTA5 = 2.5;
        private const double OFFDIVISORETESTA6 = 3, OFFDIVISORETESTA7 = 3.5, OFFDIVISORETESTA8 = 4, OFFDIVISORETESTA9 = 4.5, OFFDIVISORETESTA10 = 5;

        /// <summary>
        /// Top points of the vertical cable columns that CollegaIngressiCalate routes to one
        /// horizontal riser; the hotel head drawers end their SAT cables here. The columns are set
        /// in the order Ingresso4, Ingresso3, Ingresso2, Ingresso1, each one offset by -4 along X
        /// from the previous, so Ingresso4 is the first column placed and Ingresso1 the last.
        /// </summary>
        private sealed class IngressiCalataOrizzontale
        {
            /// <summary>
            /// Column whose cable reaches the riser's IngressoV1 on EdgeINSAT1; hotel layouts
            /// connect SAT output 1 to this point.
            /// </summary>
            public gPoint Ingresso1 { get; set; }

            /// <summary>
            /// Column whose cable reaches IngressoH1 on EdgeINSAT1; set in every variant and fed by
            /// SAT output 2 in hotel layouts.
            /// </summary>
            public gPoint Ingresso2 { get; set; }

            /// <summary>
            /// Column whose cable reaches IngressoV2; set only for non-wideband and for wideband
            /// two-satellite systems, so with wideband one satellite it stays null.
            /// </summary>
            public gPoint Ingresso3 { get; set; }

            /// <summary>
            /// Column whose cable reaches IngressoH2; set under the same condition as Ingresso3,
            /// and in wideband two-satellite systems its cable belongs to EdgeINSAT2.
            /// </summary>
            public gPoint Ingresso4 { get; set; }

            /// <summary>
            /// Ingresso TV
            /// </summary>
            public gPoint IngressoTV { get; set; }
        }


        /// <summary>
        /// Lista delle calate
        /// </summary>
        protected List<DCalata> listaCalate = new List<DCalata>();
        /// <summary>
        /// One entry per horizontal riser in listaCalate order, filled only by
        /// CollegaIngressiCalate. Hotel code indexes it with the same index it uses for the head
        /// splitter outputs, so it must hold at least as many entries as the splitter has used
        /// outputs.
        /// </summary>
        private readonly List<IngressiCalataOrizzontale> listaIngressiCalateOrizzontali = new List<IngressiCalataOrizzontale>();
        /// <summary>
        /// Top of the TV cable column of each horizontal riser, in listaCalate order; filled only
        /// when the system has TV, and DisegnaTestaTVOrizzontale centres the central unit between
        /// its first and last entry.
        /// </summary>
        private readonly List<gPoint> listaIngressiCaviTV = new List<gPoint>();


        /// <summary>
        /// Punto di inserimento LNB
        /// </summary>
        protected virtual gPoint PuntoInserimentoLNB
        {
            // Computes an x from the already drawn risers and always keeps y at 0; with no risers
            // the reference x stays 0. The reference is then offset along X according to the
            // wideband variant and to hotel versus condominium, so the first LNB sits beside the
            // centre of the risers rather than exactly on it.
            get
            {
                const double Y = 0.0;
                gPoint puntoInserimentoLNB = new gPoint(0, Y);

                if (!IsHotel)
                {
                    if (listaCalate.Count > 0)
                    {
                        // Midpoint between the leftmost input of the first riser and the H2 input
                        // of the last one; for example V1.x = 0 and H2.x = 400 give a reference x
                        // of 200.
                        puntoInserimentoLNB = new gPoint((listaCalate.Last().IngressoH2.x + listaCalate.First().IngressoV1.x) / 2, Y);
                    }
                }
                else
                {
                    if (listaIngressiCalateOrizzontali.Count > 0)
                    {
                        // Hotel layouts use the Ingresso1 columns of the first and last horizontal
                        // riser instead; for example columns at 180 and 20 give a reference x of
                        // 100.
                        puntoInserimentoLNB = new gPoint((listaIngressiCalateOrizzontali.First().Ingresso1.x + listaIngressiCalateOrizzontali.Last().Ingresso1.x) / 2, Y);
                    }
                    else
                    {
                        puntoInserimentoLNB = new gPoint(puntoInserimentoLNB.x, Y);
                    }
                }

                gPoint puntoInserimento;
                // Wideband one satellite keeps the reference in hotels and adds OFFSETLNB in
                // condominiums, so with a reference of 200 and OFFSETLNB of, say, 50 the LNB goes
                // to 250.
                if (impianto.IsWideband1SAT)
                {
                    if (IsHotel)
                    {
                        puntoInserimento = puntoInserimentoLNB;
                    }
                    else
                    {
                        puntoInserimento = drawUtility.GetOffsetXPoint(puntoInserimentoLNB, GeometryUtility.OFFSETLNB);
                    }
                }
                else if (impianto.IsWideband2SAT)
                {
                    if (IsHotel)
                    {
                        puntoInserimento = drawUtility.GetOffsetXPoint(puntoInserimentoLNB, -GeometryUtility.OFFSETLNBWB_ALBERGO);
                        puntoInserimento = drawUtility.GetOffsetXPoint(puntoInserimento, GeometryUtility.OFFSETLNBWB_ALBERGO);
                    }
                    else
                    {
                        // Condominium with two wideband satellites: shifted by
                        // OFFSETLNBWB_CONDOMINIO, the same shift PuntoInserimentoLNB2 applies, so
                        // both LNB points share this x in this case.
                        puntoInserimento = drawUtility.GetOffsetXPoint(puntoInserimentoLNB, GeometryUtility.OFFSETLNBWB_CONDOMINIO);
                    }
                }
                else
                {
                    // Standard four-output LNB: hotels shift by -OFFSETLNB and condominiums by
                    // +OFFSETLNB, so a reference of 200 with an offset of 50 gives 150 or 250.
                    if (IsHotel)
                    {
                        puntoInserimento = drawUtility.GetOffsetXPoint(puntoInserimentoLNB, -GeometryUtility.OFFSETLNB);
                    }
                    else
                    {
                        puntoInserimento = drawUtility.GetOffsetXPoint(puntoInserimentoLNB, GeometryUtility.OFFSETLNB);
                    }
                }
                return puntoInserimento;
            }
        }

        protected virtual gPoint PuntoInserimentoLNB2
        {
            get
            {
                // Starts as a default-constructed gPoint and only the wideband two-satellite
                // branch below replaces it, so every other variant returns that default point.
                gPoint puntoInserimentoLNB2 = new gPoint();

                const double Y = 0.0;
                gPoint puntoInserimentoLNB = new gPoint(0, Y);

                // Same riser-based reference as PuntoInserimentoLNB: midpoint of the outer inputs
                // in condominiums, midpoint of the outer Ingresso1 columns in hotels.
                if (!IsHotel)
                {
                    if (listaCalate.Count > 0)
                    {
                        puntoInserimentoLNB = new gPoint((listaCalate.Last().IngressoH2.x + listaCalate.First().IngressoV1.x) / 2, Y);
                    }
                }
                else
                {
                    if (listaIngressiCalateOrizzontali.Count > 0)
                    {
                        puntoInserimentoLNB = new gPoint((listaIngressiCalateOrizzontali.First().Ingresso1.x + listaIngressiCalateOrizzontali.Last().Ingresso1.x) / 2, Y);
                    }
                    else
                    {
                        puntoInserimentoLNB = new gPoint(puntoInserimentoLNB.x, Y);
                    }
                }

                if (impianto.IsWideband2SAT)
                {
                    if (IsHotel)
                    {
                        puntoInserimentoLNB2 = drawUtility.GetOffsetXPoint(puntoInserimentoLNB, -GeometryUtility.OFFSETLNBWB_ALBERGO);
                        puntoInserimentoLNB2 = drawUtility.GetOffsetXPoint(puntoInserimentoLNB2, GeometryUtility.OFFSETLNBWB_ALBERGO);
                    }
                    else
                    {
                        // Condominium: shifted by OFFSETLNBWB_CONDOMINIO, matching the shift
                        // PuntoInserimentoLNB applies for the same variant.
                        puntoInserimentoLNB2 = drawUtility.GetOffsetXPoint(puntoInserimentoLNB, GeometryUtility.OFFSETLNBWB_CONDOMINIO);
                    }
                }
                return puntoInserimentoLNB2;
            }
        }

        /// <summary>
        /// Punto di inserimento LNB nel caso di 2 wideband x 1 parabola
        /// </summary>
        private gPoint PuntoInserimentoLNB2Sat1Parabola
        {
            get
            {
                // Point where both DLNB figures are drawn when two satellites come from one dish:
                // the midpoint of the two LNB points, offset along Y by OFFSET_LNB_MULTI_PARABOLA.
                // The separate LNB points are still used by DisegnaDLNBFittizio to place
                // amplifiers and splitters.
                gPoint puntoMedio = drawUtility.PuntoMedio(PuntoInserimentoLNB, PuntoInserimentoLNB2);
                return drawUtility.GetOffsetYPoint(puntoMedio, GeometryUtility.OFFSET_LNB_MULTI_PARABOLA);
            }
        }

        protected gPoint PuntoInizioPrimaCalata
        {
            get
            {
                // x is always 0 and y is the negated head depth from OffsetLNB_Calate, so the
                // first riser starts just below the whole LNB, amplifier and splitter stack; e.g.
                // a depth of 300 puts it at y = -300.
                if (!impianto.IsSingolaCalata())
                {
                    return new gPoint(0, - OffsetLNB_Calate);
                }
                else
                {
                    return new gPoint(0, -OffsetLNB_Calate);
                }
            }
        }

        /// <summary>
        /// Offset caviSAT
        /// </summary>
        private double OffsetCaviSAT
        {
            get
            {
                // Reserve for the SAT cable runs under the head splitter: used outputs ×
                // NUMERO_CAVI_CALATE_BASE × DISTANZA_CAVI_CALATE_VERTICALI + OFFSETLNB, or
                // OFFSETLNB alone without LNB or head splitter. With, say, 3 outputs, 4 cables,
                // spacing 10 and OFFSETLNB 20 this gives 140. The splitter drawers start their
                // right-hand counter from this value and lower it by 30 per cable.
                NodeLNB nodeLNB = impianto.NodeLNB;
                if (nodeLNB != null)
                {
                    NodeDivisoreTesta nodeDivisoreTesta = nodeLNB.NodeDivisoreTesta;
                    if (nodeDivisoreTesta != null)
                    {
                        return nodeDivisoreTesta.NumeroUsciteUsate * DrawConstants.NUMERO_CAVI_CALATE_BASE * DrawConstants.DISTANZA_CAVI_CALATE_VERTICALI + GeometryUtility.OFFSETLNB;
                    }
                }
                return GeometryUtility.OFFSETLNB;
            }
        }

        /// <summary>
        /// Offset caviTV
        /// </summary>
        private double OffsetCaviTV
        {
            get
            {
                // Reserve for the TV cables: used outputs of the central unit's head splitter ×
                // NUMERO_CAVI_CALATE_BASE + OFFSETLNB, or OFFSETLNB alone; 3 outputs with, say, 4
                // and 20 give 32. OffsetLNB_Calate adds it only for condominiums with TV.
                NodeCentralino nodeCentralino = impianto.NodeCentralino;
                if (nodeCentralino != null)
                {
                    NodeDivisoreTesta nodeDivisoreTesta = nodeCentralino.NodeDivisoreTesta;
                    if (nodeDivisoreTesta != null)
                    {
                        return nodeDivisoreTesta.NumeroUsciteUsate * DrawConstants.NUMERO_CAVI_CALATE_BASE + GeometryUtility.OFFSETLNB;
                    }
                }
                return GeometryUtility.OFFSETLNB;
            }
        }

        private double OffsetLNB_Calate
        {
            get
            {
                // Sums the vertical depth of the head so that the risers start below it: an
                // initial OFFSETLNB, the LNB height plus a gap, one amplifier height plus a gap,
                // the head splitter height plus OffsetCaviSAT, and for condominiums an optional
                // cascade gap and the TV reserve. impianto.NodeLNB must be set, as it is read
                // without a null check.
                double offset = GeometryUtility.OFFSETLNB;
                offset += impianto.NodeLNB.GetBoundingBox(vDrawDocument).Height + GeometryUtility.OFFSETLNB;

                // Takes the amplifier of the first LNB and falls back to the second LNB's one, so
                // at most one amplifier height is added even when both chains have an amplifier.
                NodeAmplificatoreSAT nodeAmplificatoreSAT = null;
                if (impianto.NodeLNB.NodeAmplificatoreTesta != null)
                {
                    nodeAmplificatoreSAT = impianto.NodeLNB.NodeAmplificatoreTesta;
                }
                if (nodeAmplificatoreSAT == null)
                {
                    if (impianto.NodeLNB2?.NodeAmplificatoreTesta != null)
                    {
                        nodeAmplificatoreSAT = impianto.NodeLNB2.NodeAmplificatoreTesta;
                    }
                }
                if (nodeAmplificatoreSAT != null)
                {
                    offset += nodeAmplificatoreSAT.GetBoundingBox(vDrawDocument).Height + GeometryUtility.OFFSETLNB;
                }

                // The splitter height is paired with OffsetCaviSAT, so the depth also leaves room
                // for the fan of SAT cables under the splitter.
                if (impianto.NodeLNB.NodeDivisoreTesta != null)
                {
                    offset += impianto.NodeLNB.NodeDivisoreTesta.GetBoundingBox(vDrawDocument).Height + OffsetCaviSAT;
                }

                // Condominium-only spacing; hotel heads skip both the cascade gap and the TV
                // reserve.
                if (!IsHotel)
                {
                    // Va cercato lo switch per capire se c'è un divisore a monte SAT e quindi va distanziata la calata
                    NodeSwitch nodeSwitch = impianto.NodeLNB.GetNodes().Find(x => x is NodeSwitch) as NodeSwitch;
                    // Adds one more OFFSETLNB when the first switch among the LNB's nodes takes
                    // its TV input from a head splitter output and that splitter is itself fed
                    // from another output, that is when splitters are cascaded upstream of the
                    // switch.
                    if (nodeSwitch != null && nodeSwitch.NodeIngressoTV.NodeCollegato is NodeUscita)
                    {
                        if (((NodeUscita)nodeSwitch.NodeIngressoTV.NodeCollegato).NodeParent is NodeDivisoreTesta)
                        {
                            if (((NodeDivisoreTesta)((NodeUscita)nodeSwitch.NodeIngressoTV.NodeCollegato).NodeParent).GetNodeConnessoIn() is NodeUscita)
                            {
                                offset += GeometryUtility.OFFSETLNB;
                            }
                        }
                    }

                    // With TV the risers are pushed further down by OffsetCaviTV to leave room for
                    // the TV cable fan.
                    if (impianto.IsTV)
                    {
                        offset += OffsetCaviTV;
                    }

                }
                return offset;
            }
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="impianto">Impianto</param>
        public DrawerTVSAT(Impianto impianto)
            : base(impianto)
        {
        }

        #region Disegna

        /// <summary>
        /// Disegna impianto
        /// </summary>
        protected override void Disegna(vdDocument vdDocument)
        {
            // The base drawing runs first; the shared lists are then emptied so that a repeated
            // draw on the same drawer does not carry risers or entry points from a previous run
            // into the LNB and head positions.
            base.Disegna(vdDocument);

            listaCalate.Clear();
            listaIngressiCalateOrizzontali.Clear();
            listaIngressiCaviTV.Clear();

            // caso calate orizzontali
            if (impianto.Edificio.TipoEdificio == Common.Structural.Edificio.TipiEdificio.Hotel)
            {
                // Order matters: risers, then cable columns, then head, because
                // PuntoInserimentoLNB and the hotel wiring read listaIngressiCalateOrizzontali and
                // the horizontal TV head reads listaIngressiCaviTV.
                DisegnaValleOrizzontale();

                // collego gli ingressi delle calate in orizzontale
                CollegaIngressiCalate();

                // disegno la testa
                DisegnaTestaOrizzontale();
            }
            else
            {
                // disegno la valle
                DisegnaValle();

                // disegno la testa SAT
                DisegnaTestaSAT();

                // disegno la TESTA TV
                DisegnaTestaTV();
            }
        }

        /// <summary>
        /// Routes vertical cable columns from a start corner near the first riser to every
        /// horizontal riser's inputs, TV columns first and SAT columns after, each new column one
        /// step along -X from the previous, and records the column tops for the head drawers.
        /// </summary>
        private void CollegaIngressiCalate()
        {
            // Cleared again here so that the method can be called on its own without duplicating
            // entries.
            listaIngressiCalateOrizzontali.Clear();
            listaIngressiCaviTV.Clear();

            // With no risers nothing is routed and both lists stay empty.
            if (listaCalate.Count > 0)
            {
                // creo dei punti fittizi per i cavi TV
                DCalataOrizzontale firstCalata = this.listaCalate.First() as DCalataOrizzontale;
                // Default start: upper-left corner of the first riser's first switch outer bounds.
                // Only when the system has TV is it replaced by the TV head splitter's corner, if
                // present, and shifted by +OFFSET along X and -OFFSET along Y.
                gPoint offsetHorizontalWiresTV = firstCalata.PrimoSwitch.DSwitchOrizzontale.LimitiExt.UpperLeft;

                // TV columns come first, one per riser, each 3 units along -X from the last; e.g.
                // a start x of 100 with three risers gives columns at 100, 97 and 94 and leaves
                // the cursor at 91.
                if (impianto.IsTV)
                {
                    if (firstCalata.DDivisoreTestaTV != null)
                    {
                        offsetHorizontalWiresTV = new gPoint(firstCalata.DDivisoreTestaTV.Limiti.UpperLeft);
                    }

                    offsetHorizontalWiresTV = drawUtility.GetOffsetXYPoint(offsetHorizontalWiresTV, OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI, -OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI);
                    foreach (var c in listaCalate)
                    {
                        var calataX = c as DCalataOrizzontale;

                        gPoint ingressoTVfittizio = offsetHorizontalWiresTV;
                        listaIngressiCaviTV.Add(ingressoTVfittizio);

                        // Each call draws the L-shaped route to the riser's TV input and returns
                        // the next free column position.
                        offsetHorizontalWiresTV = DisegnaLineaTVPerIngressoOrizzontale(offsetHorizontalWiresTV, c.IngressoTV, calataX.EdgeINTV);
                    }
                }

                // SAT columns begin OFFSET_PER_CAVI_ORIZZONTALI along X from where the TV cursor
                // stopped, or from the switch corner when there is no TV.
                gPoint offsetHorizontalWiresSATRight = drawUtility.GetOffsetXPoint(offsetHorizontalWiresTV, OFFSET_PER_CAVI_ORIZZONTALI);

                foreach (var c in listaCalate)
                {
                    var calataX = c as DCalataOrizzontale;

                    IngressiCalataOrizzontale ingressiCalataOrizzontale = new IngressiCalataOrizzontale();

                    // Per riser the columns are laid in order H2, V2, H1, V1, each 4 units along
                    // -X from the previous; wideband one satellite skips H2 and V2. In the
                    // non-wideband case all four cables use EdgeINSAT1.
                    if (!impianto.IsWideband)
                    {
                        // SAT1
                        ingressiCalataOrizzontale.Ingresso4 = offsetHorizontalWiresSATRight;
                        offsetHorizontalWiresSATRight = DisegnaLineaSATPerIngressoOrizzontale(offsetHorizontalWiresSATRight, c.IngressoH2, calataX.EdgeINSAT1);

                        ingressiCalataOrizzontale.Ingresso3 = offsetHorizontalWiresSATRight;
                        offsetHorizontalWiresSATRight = DisegnaLineaSATPerIngressoOrizzontale(offsetHorizontalWiresSATRight, c.IngressoV2, calataX.EdgeINSAT1);
                    }
                    else if (impianto.IsWideband2SAT)
                    {
                        // Wideband two satellites: the H2 and V2 cables belong to the second
                        // satellite, hence EdgeINSAT2.
                        ingressiCalataOrizzontale.Ingresso4 = offsetHorizontalWiresSATRight;
                        offsetHorizontalWiresSATRight = DisegnaLineaSATPerIngressoOrizzontale(offsetHorizontalWiresSATRight, c.IngressoH2, calataX.EdgeINSAT2);

                        ingressiCalataOrizzontale.Ingresso3 = offsetHorizontalWiresSATRight;
                        offsetHorizontalWiresSATRight = DisegnaLineaSATPerIngressoOrizzontale(offsetHorizontalWiresSATRight, c.IngressoV2, calataX.EdgeINSAT2);
                    }

                    // H1 and V1 are routed in every variant, always with EdgeINSAT1.
                    ingressiCalataOrizzontale.Ingresso2 = offsetHorizontalWiresSATRight;
                    offsetHorizontalWiresSATRight = DisegnaLineaSATPerIngressoOrizzontale(offsetHorizontalWiresSATRight, c.IngressoH1, calataX.EdgeINSAT1);

                    ingressiCalataOrizzontale.Ingresso1 = offsetHorizontalWiresSATRight;
                    offsetHorizontalWiresSATRight = DisegnaLineaSATPerIngressoOrizzontale(offsetHorizontalWiresSATRight, c.IngressoV1, calataX.EdgeINSAT1);

                    listaIngressiCalateOrizzontali.Add(ingressiCalataOrizzontale);

                    // An extra -4 after each riser separates the groups: starting at 200, a
                    // four-input riser uses 200, 196, 192 and 188, and the next riser starts at
                    // 180.
                    const double Y = 4;
                    offsetHorizontalWiresSATRight = drawUtility.GetOffsetXPoint(offsetHorizontalWiresSATRight, -Y);
                }
            }
        }

        /// <summary>
        /// Draws a three-vertex polyline from p1 vertically to the height of p2 and then
        /// horizontally to p2, colours it with COLORE_BRETELLA_MONOFIBRA, and returns p1 offset by
        /// -3 along X as the next column position.
        /// </summary>
        private gPoint DisegnaLineaTVPerIngressoOrizzontale(gPoint p1, gPoint p2, Edge edge)
        {
            Vertexes vertexes = new Vertexes();
            vertexes.Add(p1);
            vertexes.Add(new gPoint(p1.x, p2.y));
            vertexes.Add(p2);
            vdPolyline plinea = drawUtility.DrawPolyLine(vertexes, edge);
            drawUtility.AssegnaColore(plinea, DrawConstants.COLORE_BRETELLA_MONOFIBRA);

            const double Y = 3;
            return drawUtility.GetOffsetXPoint(p1, -Y);
        }


        /// <summary>
        /// Same L-shaped route as the TV variant, left in the default colour, with a 4-unit step so
        /// SAT columns are spaced wider than TV ones.
        /// </summary>
        private gPoint DisegnaLineaSATPerIngressoOrizzontale(gPoint p1, gPoint p2, Edge edge)
        {
            Vertexes vertexes = new Vertexes();
            vertexes.Add(p1);
            vertexes.Add(new gPoint(p1.x, p2.y));
            vertexes.Add(p2);
            drawUtility.DrawPolyLine(vertexes, edge);

            const double Y = 4;
            return drawUtility.GetOffsetXPoint(p1, -Y);
        }

        /// <summary>
        /// SAT head first, TV head second.
        /// </summary>
        private void DisegnaTestaOrizzontale()
        {
            DisegnaTestaSATOrizzontale();
            DisegnaTestaTVOrizzontale();
        }

        private void DisegnaTestaTVOrizzontale()
        {
            if (impianto.IsTV)
            {

                if (impianto.NodeCentralino != null)
                {
                    // Centre between the first and last TV column tops; listaIngressiCaviTV has
                    // entries only when CollegaIngressiCalate ran with TV and at least one riser.
                    gPoint centro = new gPoint(drawUtility.PuntoMedio(listaIngressiCaviTV.Last(), listaIngressiCaviTV.First()));

                    if (listaCalate.Count > 0)
                    {
                        // With risers, something is drawn only when the central unit's output
                        // feeds a head splitter.
                        if (impianto.NodeCentralino.GetNodeConnessoOut() is NodeDivisoreTesta nodeDivisoreTesta)
                        {
                            // The current contents of Selections[0] are copied into a detached
                            // vdSelection and the selection is emptied, so the CmdMove below acts
                            // on what Selections[0] holds after the central unit and splitter are
                            // drawn; the saved figures are added back afterwards.
                            vdSelection vdSel = new vdSelection();
                            bool retVal = vdSel.SetUnRegisterDocument(vDrawDocument);
                            foreach (vdFigure sel in vDrawDocument.Selections[0])
                            {
                                vdSel.Add(sel);
                            }

                            vDrawDocument.Selections[0].RemoveAll();

                            DCentralino dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, centro);

                            // The splitter's point is at the central unit's output x, below its
                            // bottom by OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI.
                            gPoint dCentralinoOutPoint = new gPoint(dCentralino.Uscita.x, dCentralino.Bottom - OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI);

                            // Mi conviene disegnare a priori le bretelle orizzontali per poter collegare un nodo divisore TV con 12+ uscite.
                            // Creo temporaneamente un DDivisoreTesta che andrà successivamente spostato con un cmdMove
                            DDivisoreTesta dDivisoreTesta = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, dCentralinoOutPoint);

                            // Straight line from the central unit's output to the splitter input,
                            // on the central unit's outgoing edge.
                            vdLine vdline = drawUtility.DrawLine(dCentralino.Uscita, dDivisoreTesta.Ingresso, dCentralino.EdgeOut);

                            // Vertical-only move: the splitter's lower-right corner goes to the
                            // same x at centro.y, so the moved figures end level with the tops of
                            // the TV columns.
                            bool result = vDrawDocument.CommandAction.CmdMove(vDrawDocument.Selections[0], dDivisoreTesta.Limiti.LowerRight, new gPoint(dDivisoreTesta.Limiti.LowerRight.x, centro.y));

                            foreach (vdFigure seltmp in vdSel)
                            {
                                vDrawDocument.Selections[0].Add(seltmp);
                            }
                        }
                    }
                    else
                    {
                        // Without risers the central unit is drawn
                        // OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI along Y from the centre and
                        // left unconnected.
                        centro = drawUtility.GetOffsetYPoint(centro, OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI);

                        DCentralino dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, centro);
                    }
                }
            }
        }

        /// <summary>
        /// Variant checks are ordered: wideband one satellite, then two satellites on two dishes,
        /// then two satellites on one dish split by riser count, and the standard four-output LNB
        /// last; each branch returns so only one head is drawn.
        /// </summary>
        private void DisegnaTestaSATOrizzontale()
        {
            if (impianto.IsWideband1SAT)
            {
                DisegnaTestaSATWideband1Sat();
                return;
            }

            if (impianto.IsWideband2Sat2Parabole)
            {
                DisegnaTestaSATWideband2Sat2Parabole();
                return;
            }

            if (impianto.IsWideband2Sat1Parabola)
            {
                if (listaCalate.Count > 1)
                {
                    DisegnaTestaSATWideband2Sat1ParabolaMolteCalate();
                    return;
                }
                else
                {
                    DisegnaTestaSATWideband2Sat1Parabola1Calata();
                    return;
                }
            }

            DisegnaTestaSATStandard();
        }


        /// <summary>
        /// Disegna la valle in caso di calate orizzontali
        /// </summary>
        private void DisegnaValleOrizzontale()
        {
            // Draws horizontal risers stacked from top to bottom. Selections[0] is emptied before
            // each riser so that the following CmdMove shifts only the figures of that riser.
            NodeLNB nodeLNB = impianto.NodeLNB;
            if (impianto.IsSingolaCalata())
            {
                vDrawDocument.Selections[0].RemoveAll();

                // A single riser is fed straight from the LNB node.
                DCalataOrizzontale dCalataOrizzontale = drawUtility.DisegnaDCalataOrizzontale(nodeLNB, PuntoInizioPrimaCalata);

                DSwitchOrizzontale dSwitch = dCalataOrizzontale.PrimoSwitch.DSwitchOrizzontale;
                // Reference point: switch insertion x at the top of its outer bounds, raised to
                // the TV head splitter top when that is higher; moving it onto the insertion point
                // brings the riser's top to that point.
                gPoint puntoMediSelezione = new gPoint(dSwitch.InsertionPointX, dSwitch.LimitiExt.Top);

                if (dCalataOrizzontale.DDivisoreTestaTV != null)
                {
                    puntoMediSelezione.y = Math.Max(puntoMediSelezione.y, dCalataOrizzontale.DDivisoreTestaTV.Top);
                }

                bool retVal = this.vDrawDocument.CommandAction.CmdMove(this.vDrawDocument.Selections[0], puntoMediSelezione, dSwitch.InsertionPoint);
                // The cached outer bounds are refreshed from the moved selection, because the next
                // riser and the cable routing read LimitiExt.
                dSwitch.LimitiExt = vDrawDocument.Selections[0].GetBoundingBox();

                listaCalate.Add(dCalataOrizzontale);
            }
            else
            {
                NodeDivisoreTesta divisoreTestaHome = nodeLNB.NodeDivisoreTesta;
                gPoint puntoIniziale = PuntoInizioPrimaCalata;
                // One riser per used output of the LNB head splitter, in output order, so
                // listaCalate follows the same order as the outputs.
                for (int i = 0; i < divisoreTestaHome.NumeroUsciteUsate; i++)
                {
                    NodeUscita uscita = divisoreTestaHome.UsciteUsate[i];

                    vDrawDocument.Selections[0].RemoveAll();

                    DCalataOrizzontale dCalataOrizzontale = drawUtility.DisegnaDCalataOrizzontale(uscita.GetNodeConnessoOut(), puntoIniziale);
                    listaCalate.Add(dCalataOrizzontale);

                    DSwitchOrizzontale dSwitch = dCalataOrizzontale.PrimoSwitch.DSwitchOrizzontale;

                    // Only the first riser gets the top alignment; the later ones are placed
                    // relative to the previous riser.
                    if (i == 0)
                    {
                        gPoint puntoMediSelezione = new gPoint(dSwitch.InsertionPointX, dSwitch.LimitiExt.Top);

                        if (dCalataOrizzontale.DDivisoreTestaTV != null)
                        {
                            puntoMediSelezione.y = Math.Max(puntoMediSelezione.y, dCalataOrizzontale.DDivisoreTestaTV.Top);
                        }

                        bool retVal = this.vDrawDocument.CommandAction.CmdMove(this.vDrawDocument.Selections[0], puntoMediSelezione, dSwitch.InsertionPoint);
                        dSwitch.LimitiExt = vDrawDocument.Selections[0].GetBoundingBox();
                    }

                    // Later risers are moved so their top-left corner sits 10 units below the
                    // previous riser's switch bottom; the move happens only when the previous
                    // output feeds a NodeSwitch, otherwise the riser stays where it was drawn.
                    if (i > 0)
                    {
                        NodeSwitch nodeSwitch = divisoreTestaHome.UsciteUsate[i - 1].GetNodeConnessoOut() as NodeSwitch;
                        if (nodeSwitch != null)
                        {
                            const double TENPOS = 10;
                            double topY = nodeSwitch.DSwitchOrizzontale.LimitiExt.Bottom - TENPOS;
                            gPoint newTop = new gPoint(dSwitch.LimitiExt.Left, dSwitch.LimitiExt.Top);
                            gPoint newBottom = new gPoint(newTop.x, topY);
                            vDrawDocument.CommandAction.CmdMove(this.vDrawDocument.Selections[0], newTop, newBottom);

                            dSwitch.LimitiExt = vDrawDocument.Selections[0].GetBoundingBox();
                        }
                    }

                    // The next riser starts DISTANCE_BETWEEN_CALATE below this switch's bottom, at
                    // its insertion x.
                    puntoIniziale = new gPoint(dSwitch.InsertionPoint.x, dSwitch.LimitiExt.Bottom - GeometryUtility.DISTANCE_BETWEEN_CALATE);
                }
            }

        }



        /// <summary>
        /// Disegna la valle
        /// </summary>
        protected virtual void DisegnaValle()
        {
            // Draws vertical risers left to right from PuntoInizioPrimaCalata: a single riser fed
            // straight by the LNB, or one per used output of its head splitter.
            NodeLNB nodeLNB = impianto.NodeLNB;

            if (impianto.IsSingolaCalata())
            {
                // creo il disegno solo di una calata
                listaCalate.Add(drawUtility.DisegnaDCalata(nodeLNB, PuntoInizioPrimaCalata));
            }
            else
            {
                // più calate
                NodeDivisoreTesta divisoreTestaHome = nodeLNB.NodeDivisoreTesta;
                gPoint puntoIniziale = PuntoInizioPrimaCalata;
                foreach (var uscita in divisoreTestaHome.UsciteUsate)
                {
                    // Outputs with nothing connected are skipped, and each next riser starts at
                    // the previous riser's right edge plus OFFSET_RED_CABLE on the same y; e.g. a
                    // right edge of 300 and an offset of 40 put the next riser at 340.
                    Node nodoSuccessivo = uscita.GetNodeConnessoOut();
                    if (nodoSuccessivo != null)
                    {
                        listaCalate.Add(drawUtility.DisegnaDCalata(nodoSuccessivo, puntoIniziale));

                        puntoIniziale = new gPoint(listaCalate.Last().Limiti.Right + DrawConstants.OFFSET_RED_CABLE, puntoIniziale.y);
                    }
                }
            }
        }


        /// <summary>
        /// Disegna la testa SAT
        /// </summary>
        protected void DisegnaTestaSAT()
        {
            // Same dispatch as DisegnaTestaSATOrizzontale, used for vertical risers; the one-dish
            // two-satellite case splits on whether more than one riser was drawn.
            if (impianto.IsWideband1SAT)
            {
                DisegnaTestaSATWideband1Sat();
                return;
            }

            if (impianto.IsWideband2Sat2Parabole)
            {
                DisegnaTestaSATWideband2Sat2Parabole();
                return;
            }

            if (impianto.IsWideband2Sat1Parabola)
            {
                if (listaCalate.Count > 1)
                {
                    DisegnaTestaSATWideband2Sat1ParabolaMolteCalate();
                    return;
                }
                else
                {
                    DisegnaTestaSATWideband2Sat1Parabola1Calata();
                    return;
                }
            }

            DisegnaTestaSATStandard();
        }


        /// <summary>
        /// Standard head: draws the four-output LNB, an optional amplifier under it, then either
        /// hands over to the splitter drawer or wires the four outputs directly to a switch.
        /// </summary>
        private void DisegnaTestaSATStandard()
        {
            Node nodeInit = impianto.NodeLNB;

            DLNB dLNB = drawUtility.DisegnaDLNB(nodeInit, PuntoInserimentoLNB);

            // ret holds the element whose four SAT outputs feed the next stage: the LNB itself, or
            // the head amplifier once it is drawn.
            IUsciteSATMontante ret = dLNB;

            nodeInit = nodeInit.GetNodeConnessoOut();

            if (nodeInit is NodeAmplificatoreSAT nodeAmplificatoreSAT)
            {
                // The amplifier sits OFFSET_INIZIALE_AMP_TESTA along Y from the LNB VL output; the
                // LNB outputs go VL to SAT1 low, HL to SAT1 high, VH to SAT2 low and HH to SAT2
                // high, and only the first line carries a length label.
                gPoint puntoInserimentoAmpTesta = drawUtility.GetOffsetYPoint(dLNB.UscitaVL, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT, puntoInserimentoAmpTesta);
                ret = amplificatoreTesta;

                drawUtility.DrawLineEdgeWithLunghezza(dLNB.UscitaVL, amplificatoreTesta.IngressoSAT1Low, dLNB.EdgeOut);

                vdLine vdLHI = drawUtility.DrawLine(dLNB.UscitaHL, amplificatoreTesta.IngressoSAT1High, dLNB.EdgeOut);

                vdLine vdLHO = drawUtility.DrawLine(dLNB.UscitaVH, amplificatoreTesta.IngressoSAT2Low, dLNB.EdgeOut);
                vdLine vdLVI = drawUtility.DrawLine(dLNB.UscitaHH, amplificatoreTesta.IngressoSAT2High, dLNB.EdgeOut);

                // Advances past the amplifier so the checks below see the node after it.
                nodeInit = nodeInit.GetNodeConnessoOut();
            }

            // A head splitter ends this method; the splitter drawer does the rest of the wiring.
            if (nodeInit is NodeDivisoreTesta nodeDivisoreTesta)
            {
                bool ctVH = IsHotel;
                DisegnaDivisoreDiTestaSAT(ret, nodeDivisoreTesta);
                return;
            }

            if (nodeInit is NodeSwitch)
            {
                NodeSwitch nodeSwitch = nodeInit as NodeSwitch;
                // Switch fed directly: hotels wire outputs 1 to 4 to the first horizontal riser's
                // Ingresso1 to Ingresso4, condominiums to the switch inputs V1, H1, V2 and H2,
                // with the length label on output 1 only.
                if (IsHotel)
                {
                    vdPolyline s1 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita1SAT, listaIngressiCalateOrizzontali[0].Ingresso1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    vdPolyline s2 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita2SAT, listaIngressiCalateOrizzontali[0].Ingresso2, OFFSET_TREE_DISTRIB_SWITCH, false);
                    vdPolyline s3 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita3SAT, listaIngressiCalateOrizzontali[0].Ingresso3, OFFSET_TREE_DISTRIB_SWITCH, false);
                    vdPolyline s4 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita4SAT, listaIngressiCalateOrizzontali[0].Ingresso4, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit.EdgeIn, ret.Uscita1SAT, listaIngressiCalateOrizzontali[0].Ingresso1);
                }
                else
                {
                    vdPolyline s1 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita1SAT, nodeSwitch.DSwitch.IngressoV1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    vdPolyline s2 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita2SAT, nodeSwitch.DSwitch.IngressoH1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    vdPolyline s3 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita3SAT, nodeSwitch.DSwitch.IngressoV2, OFFSET_TREE_DISTRIB_SWITCH, false);
                    vdPolyline s4 = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita4SAT, nodeSwitch.DSwitch.IngressoH2, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit.EdgeIn, ret.Uscita1SAT, nodeSwitch.DSwitch.IngressoV1);
                }
            }
            return;
        }

        /// <summary>
        /// Frames the horizontal cable columns in a labelled rectangle spanning from the last
        /// riser's Ingresso1 to the first riser's Ingresso4.
        /// </summary>
        private void DisegnaTestaCompatta()
        {
            gPoint p1 = this.listaIngressiCalateOrizzontali[listaIngressiCalateOrizzontali.Count - 1].Ingresso1;
            gPoint p2 = this.listaIngressiCalateOrizzontali[0].Ingresso4;
            // Width is that distance plus 100 and height 1000, with the lower-left corner 300
            // along -X from the last Ingresso1; e.g. a distance of 400 and p1.x of 50 give width
            // 500 starting at x = -250.
            double dist = drawUtility.Distanza(p1, p2) + 100;
            double HEIGH = 1000;

            vdRect vdRTV = new vdRect();
            bool retval = vdRTV.SetUnRegisterDocument(vDrawDocument);
            retval = vdRTV.setDocumentDefaults();
            double llx = p1.x - 300;
            double lly = p1.y;
            vdRTV.InsertionPoint = new gPoint(llx, lly);
            vdRTV.Width = dist;
            vdRTV.Height = HEIGH;
            // Rectangle and label use the ByBlock pen colour, so the colour is decided by the
            // insert that places the block.
            vdRTV.PenColor.ByBlock = true;
            vdText vdTextRTV = drawUtility.DrawTestoInWidthWithoutAdd(vdRTV.BoundingBox.MidPoint, DrawConstants.AMPLIAMPENTO_LABEL_TV_CHIOCCIOLA, STANDARD_HEIGHT, VdConstHorJust.VdTextHCenter, VdConstVerJust.VdTextVMid, vdRTV.Width);
            vdTextRTV.PenColor.ByBlock = true;

            // Rectangle and label are packed into a named block registered in the document and
            // inserted once; the insert carries the id of impianto.BoxDivisoriHotel as an
            // XProperty.
            vdBlock vdBlock = new vdBlock();
            vdBlock.SetUnRegisterDocument(vDrawDocument);
            vdBlock.setDocumentDefaults();
            vdBlock.Origin = vdRTV.InsertionPoint;
            vdBlock.Entities.Add(vdRTV);
            vdBlock.Entities.Add(vdTextRTV);
            vdBlock.Name = ResImpiantoDrawer.AMPLIAMPENTO_BOX_DIVISORI_HOTEL;
            vDrawDocument.Blocks.Add(vdBlock);

            vdInsert vdInsert = drawUtility.DrawInsert(vdRTV.InsertionPoint, vdBlock);
            drawUtility.AddXProperty(vdInsert, ResImpiantoDrawer.XPropId, impianto.BoxDivisoriHotel.Id);

        }

        /// <summary>
        /// Wideband one-satellite head: the LNB has two wideband outputs, so an amplifier receives
        /// only V and H on its SAT1 low and high inputs.
        /// </summary>
        private void DisegnaTestaSATWideband1Sat()
        {
            Node nodeInit = impianto.NodeLNB;
            DLNB dLNB = drawUtility.DisegnaDLNB(nodeInit, PuntoInserimentoLNB);
            IUsciteSATMontanteWideband ret = dLNB;

            nodeInit = nodeInit.GetNodeConnessoOut();

            if (nodeInit is NodeAmplificatoreSAT nodeAmplificatoreSAT)
            {
                gPoint puntoInserimentoAmpTesta = drawUtility.GetOffsetYPoint(dLNB.Uscita1SATWB, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT, puntoInserimentoAmpTesta);
                ret = amplificatoreTesta;

                drawUtility.DrawLineEdgeWithLunghezza(dLNB.UscitaV, amplificatoreTesta.IngressoSAT1Low, dLNB.EdgeOut);
                drawUtility.DrawLine(dLNB.UscitaH, amplificatoreTesta.IngressoSAT1High, dLNB.EdgeOut);

                nodeInit = nodeInit.GetNodeConnessoOut();
            }

            if (nodeInit is NodeDivisoreTesta nodeDivisoreTesta)
            {
                // A head splitter is handled by the two-copy wideband splitter drawer.
                DisegnaDivisoreDiTestaSATWideband(ret, nodeDivisoreTesta);
                return;
            }

            if (nodeInit is NodeSwitch)
            {
                NodeSwitch nodeSwitch = nodeInit as NodeSwitch;
                // A directly fed switch takes the two outputs on V1 and H1, or the first
                // horizontal riser's Ingresso1 and Ingresso2 in hotels.
                if (!IsHotel)
                {
                    vdPolyline vdpl = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita1SATWB, nodeSwitch.DSwitch.IngressoV1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita2SATWB, nodeSwitch.DSwitch.IngressoH1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit.EdgeIn, ret.Uscita1SATWB, nodeSwitch.DSwitch.IngressoV1);

                }
                else
                {
                    var a = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita1SATWB, listaIngressiCalateOrizzontali[0].Ingresso1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    var b = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita2SATWB, listaIngressiCalateOrizzontali[0].Ingresso2, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit.EdgeIn, ret.Uscita1SATWB, listaIngressiCalateOrizzontali[0].Ingresso1);
                }
            }
        }

        /// <summary>
        /// Two dishes, two independent chains drawn one after the other, each with its own LNB
        /// point and optional amplifier.
        /// </summary>
        private void DisegnaTestaSATWideband2Sat2Parabole()
        {
            Node nodeInit = impianto.NodeLNB;
            DLNB dLNB = drawUtility.DisegnaDLNB(nodeInit, PuntoInserimentoLNB);
            IUsciteSATMontanteWideband ret = dLNB;

            // The first chain's splitter is only remembered here, since both splitters are drawn
            // together at a common height once the second chain is known.
            NodeDivisoreTesta nodeDivisoreTesta1 = null;
            NodeDivisoreTesta nodeDivisoreTesta2 = null;

            nodeInit = nodeInit.GetNodeConnessoOut();

            if (nodeInit is NodeAmplificatoreSAT nodeAmplificatoreSAT)
            {
                gPoint puntoInserimentoAmpTesta = drawUtility.GetOffsetYPoint(dLNB.Uscita1SATWB, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT, puntoInserimentoAmpTesta);
                ret = amplificatoreTesta;

                drawUtility.DrawLineEdgeWithLunghezza(dLNB.UscitaV, amplificatoreTesta.IngressoSAT1Low, dLNB.EdgeOut);
                drawUtility.DrawLine(dLNB.UscitaH, amplificatoreTesta.IngressoSAT1High, dLNB.EdgeOut);

                nodeInit = nodeInit.GetNodeConnessoOut();
            }

            if (nodeInit is NodeDivisoreTesta)
            {
                nodeDivisoreTesta1 = nodeInit as NodeDivisoreTesta;
            }
            else if (nodeInit is NodeSwitch)
            {
                NodeSwitch nodeSwitch = nodeInit as NodeSwitch;
                // A switch is wired at once: outputs 1 and 2 to V1 and H1, or to Ingresso1 and
                // Ingresso2 in hotels.
                if (IsHotel)
                {
                    drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita1SATWB, listaIngressiCalateOrizzontali[0].Ingresso1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita2SATWB, listaIngressiCalateOrizzontali[0].Ingresso2, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit.EdgeIn, ret.Uscita1SATWB, listaIngressiCalateOrizzontali[0].Ingresso1);
                }
                else
                {
                    drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita1SATWB, nodeSwitch.DSwitch.IngressoV1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    vdPolyline vdpl = drawUtility.CollegaVerticaleSfalsato(nodeInit.EdgeIn, ret.Uscita2SATWB, nodeSwitch.DSwitch.IngressoH1, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit.EdgeIn, ret.Uscita1SATWB, nodeSwitch.DSwitch.IngressoV1);
                }
            }

            // Parabola 2
            Node nodeInit2 = impianto.NodeLNB2;
            // Second LNB at PuntoInserimentoLNB2; its chain reaches the switch through a
            // NodeIngressoLNB2, and that switch takes the outputs on V2 and H2, or Ingresso3 and
            // Ingresso4 in hotels.
            DLNB dLNB2 = drawUtility.DisegnaDLNB(nodeInit2, PuntoInserimentoLNB2);
            IUsciteSATMontanteWideband ret2 = dLNB2;

            nodeInit2 = nodeInit2.GetNodeConnessoOut();

            if (nodeInit2 is NodeAmplificatoreSAT nodeAmplificatoreSAT2)
            {
                gPoint puntoInserimentoAmpTesta = drawUtility.GetOffsetYPoint(dLNB2.Uscita1SATWB, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta2 = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT2, puntoInserimentoAmpTesta);
                ret2 = amplificatoreTesta2;

                drawUtility.DrawLineEdgeWithLunghezza(dLNB2.UscitaV, amplificatoreTesta2.IngressoSAT1Low, dLNB2.EdgeOut);
                drawUtility.DrawLine(dLNB2.UscitaH, amplificatoreTesta2.IngressoSAT1High, dLNB2.EdgeOut);

                nodeInit2 = nodeInit2.GetNodeConnessoOut();
            }

            if (nodeInit2 is NodeDivisoreTesta)
            {
                nodeDivisoreTesta2 = nodeInit2 as NodeDivisoreTesta;
            }
            else if (nodeInit2 is NodeIngressoLNB2 nodeIngressoLNB2 && nodeIngressoLNB2.NodeSwitch is NodeSwitch nodeSwitch)
            {
                if (IsHotel)
                {
                    var a = drawUtility.CollegaVerticaleSfalsato(nodeInit2.EdgeIn, ret2.Uscita1SATWB, listaIngressiCalateOrizzontali[0].Ingresso3, OFFSET_TREE_DISTRIB_SWITCH, false);
                    var b = drawUtility.CollegaVerticaleSfalsato(nodeInit2.EdgeIn, ret2.Uscita2SATWB, listaIngressiCalateOrizzontali[0].Ingresso4, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit2.EdgeIn, ret2.Uscita1SATWB, listaIngressiCalateOrizzontali[0].Ingresso3);
                }
                else
                {
                    var a = drawUtility.CollegaVerticaleSfalsato(nodeInit2.EdgeIn, ret2.Uscita1SATWB, nodeSwitch.DSwitch.IngressoV2, OFFSET_TREE_DISTRIB_SWITCH, false);
                    var b = drawUtility.CollegaVerticaleSfalsato(nodeInit2.EdgeIn, ret2.Uscita2SATWB, nodeSwitch.DSwitch.IngressoH2, OFFSET_TREE_DISTRIB_SWITCH, false);
                    drawUtility.DrawTextLunghezzaEdgeVert(nodeInit2.EdgeIn, ret2.Uscita1SATWB, nodeSwitch.DSwitch.IngressoV2);
                }
            }


            // Splitters are drawn only when both chains end in a head splitter; a chain ending in
            // a switch was already wired above.
            if (nodeDivisoreTesta1 != null && nodeDivisoreTesta2 != null)
            {
                DisegnaDoppioDivisoreDiTestaSATWideband(ret, ret2, nodeDivisoreTesta1, nodeDivisoreTesta2);
            }
        }


        /// <summary>
        /// One dish with two satellites and several risers: both DLNB figures are drawn at the
        /// shared point, while DisegnaDLNBFittizio figures at the two separate LNB points give the
        /// output positions from which amplifiers and splitters are laid out.
        /// </summary>
        private void DisegnaTestaSATWideband2Sat1ParabolaMolteCalate()
        {
            Node nodeInit = impianto.NodeLNB;
            DLNB dLNB = drawUtility.DisegnaDLNB(nodeInit, PuntoInserimentoLNB2Sat1Parabola);
            IUsciteSATMontanteWideband ret = drawUtility.DisegnaDLNBFittizio(nodeInit, PuntoInserimentoLNB);
            vdPolyline v = null;
            vdPolyline v1 = null;

            nodeInit = nodeInit.GetNodeConnessoOut();

            // With an amplifier, it is placed from the DisegnaDLNBFittizio output and becomes the
            // source for the splitters; the real LNB's VL and HL outputs reach it through
            // staggered verticals.
            if (nodeInit is NodeAmplificatoreSAT nodeAmplificatoreSAT)
            {
                gPoint puntoInserimentoAmpTesta = drawUtility.GetOffsetYPoint(ret.Uscita1SATWB, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT, puntoInserimentoAmpTesta);
                ret = amplificatoreTesta;

                v = drawUtility.CollegaVerticaleSfalsato(dLNB.EdgeOut, dLNB.UscitaVL, amplificatoreTesta.InsertionPoint, OFFSET_TREE_DISTRIB_SWITCH, false);
                v1 = drawUtility.CollegaVerticaleSfalsato(dLNB.EdgeOut, dLNB.UscitaHL, amplificatoreTesta.IngressoSAT1High, OFFSET_TREE_DISTRIB_SWITCH, false);
                drawUtility.DrawTextLunghezzaEdgeVert(dLNB.EdgeOut, amplificatoreTesta.InsertionPoint, dLNB.UscitaVL);
                nodeInit = nodeInit.GetNodeConnessoOut();
            }

            // Parabola 2
            Node nodeInit2 = impianto.NodeLNB2;
            DLNB dLNB2 = drawUtility.DisegnaDLNB(nodeInit2, PuntoInserimentoLNB2Sat1Parabola);
            IUsciteSATMontanteWideband ret2 = drawUtility.DisegnaDLNBFittizio(nodeInit2, PuntoInserimentoLNB2);
            vdPolyline v3 = null;

            nodeInit2 = nodeInit2.GetNodeConnessoOut();

            // The second satellite takes the real LNB's VH and HH outputs, and its length label
            // uses the right-hand variant.
            if (nodeInit2 is NodeAmplificatoreSAT nodeAmplificatoreSAT2)
            {
                gPoint puntoInserimentoAmpTesta2 = drawUtility.GetOffsetYPoint(ret2.Uscita1SATWB, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta2 = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT2, puntoInserimentoAmpTesta2);
                ret2 = amplificatoreTesta2;

                drawUtility.CollegaVerticaleSfalsato(dLNB2.EdgeOut, dLNB2.UscitaVH, amplificatoreTesta2.InsertionPoint, OFFSET_TREE_DISTRIB_SWITCH, false);
                v3 = drawUtility.CollegaVerticaleSfalsato(dLNB2.EdgeOut, dLNB2.UscitaHH, amplificatoreTesta2.IngressoSAT1High, OFFSET_TREE_DISTRIB_SWITCH, false);
                drawUtility.DrawTextLunghezzaEdgeVertDx(dLNB2.EdgeOut, amplificatoreTesta2.IngressoSAT1High, dLNB2.UscitaHH);
                nodeInit2 = nodeInit2.GetNodeConnessoOut();
            }

            // Without amplifiers the DisegnaDLNBFittizio objects are passed on unchanged, and
            // DisegnaDoppioDivisoreDiTestaSATWideband recognises them as DLNBFittizio and wires
            // from the real LNB outputs instead.
            if (nodeInit is NodeDivisoreTesta && nodeInit2 is NodeDivisoreTesta)
            {
                DisegnaDoppioDivisoreDiTestaSATWideband(ret, ret2, (NodeDivisoreTesta)nodeInit, (NodeDivisoreTesta)nodeInit2);
            }
        }

        /// <summary>
        /// One dish, two satellites, a single riser: there is no splitter stage; satellite 1 uses
        /// LNB outputs 1 and 2 towards switch V1 and H1, satellite 2 outputs 3 and 4 towards V2 and
        /// H2, with or without an amplifier in between.
        /// </summary>
        private void DisegnaTestaSATWideband2Sat1Parabola1Calata()
        {
            Node nodeInit = impianto.NodeLNB;
            DLNB dLNB = drawUtility.DisegnaDLNB(nodeInit, PuntoInserimentoLNB2Sat1Parabola);

            nodeInit = nodeInit.GetNodeConnessoOut();

            if (nodeInit is NodeAmplificatoreSAT nodeAmplificatoreSAT)
            {
                gPoint puntoInserimentoAmpTesta = drawUtility.GetOffsetYPoint(dLNB.Uscita1SAT, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT, puntoInserimentoAmpTesta);

                // Lines into the amplifier use the amplifier node's incoming edge and lines out of
                // it use the switch edge; only the low line carries the length label.
                drawUtility.DrawLineEdgeWithLunghezza(dLNB.Uscita1SAT, amplificatoreTesta.IngressoSAT1Low, amplificatoreTesta.NodeAmplificatoreSAT.EdgeIn);
                drawUtility.DrawLine(dLNB.Uscita2SAT, amplificatoreTesta.IngressoSAT1High, amplificatoreTesta.NodeAmplificatoreSAT.EdgeIn);
                nodeInit = nodeInit.GetNodeConnessoOut();
                if (nodeInit is NodeSwitch nodeSwitch)
                {
                    drawUtility.DrawLineEdgeWithLunghezza(amplificatoreTesta.UscitaSAT1Low, nodeSwitch.DSwitch.IngressoV1, nodeSwitch.EdgeIn);
                    var a = drawUtility.DrawLine(amplificatoreTesta.UscitaSAT1High, nodeSwitch.DSwitch.IngressoH1, nodeSwitch.EdgeIn);
                }
            }
            else if (nodeInit is NodeSwitch)
            {
                NodeSwitch nodeSwitch = nodeInit as NodeSwitch;
                // Without an amplifier hotels go to the first horizontal riser's Ingresso1 and
                // Ingresso2 instead of the switch.
                if (IsHotel)
                {
                    drawUtility.DrawLineEdgeWithLunghezza(dLNB.Uscita1SAT, listaIngressiCalateOrizzontali[0].Ingresso1, nodeSwitch.EdgeIn);
                    var a = drawUtility.DrawLine(dLNB.Uscita2SAT, listaIngressiCalateOrizzontali[0].Ingresso2, nodeSwitch.EdgeIn);
                }
                else
                {
                    drawUtility.DrawLineEdgeWithLunghezza(dLNB.Uscita1SAT, nodeSwitch.DSwitch.IngressoV1, nodeSwitch.EdgeIn);
                    var a = drawUtility.DrawLine(dLNB.Uscita2SAT, nodeSwitch.DSwitch.IngressoH1, nodeSwitch.EdgeIn);
                }
            }


            // Parabola 2
            Node nodeInit2 = impianto.NodeLNB2;
            DLNB dLNB2 = drawUtility.DisegnaDLNB(nodeInit2, PuntoInserimentoLNB2Sat1Parabola);

            nodeInit2 = nodeInit2.GetNodeConnessoOut();

            if (nodeInit2 is NodeAmplificatoreSAT nodeAmplificatoreSAT2)
            {
                // The second amplifier is placed OFFSET_INIZIALE_AMP_TESTA along Y from LNB output
                // 3, and its right-hand lines carry the length label through the Dx variant.
                gPoint puntoInserimentoAmpTesta2 = drawUtility.GetOffsetYPoint(dLNB2.Uscita3SAT, GeometryUtility.OFFSET_INIZIALE_AMP_TESTA);
                DAmplificatoreTesta amplificatoreTesta2 = drawUtility.DisegnaDAmplificatoreTesta(nodeAmplificatoreSAT2, puntoInserimentoAmpTesta2);

                drawUtility.DrawLine(dLNB2.Uscita3SAT, amplificatoreTesta2.IngressoSAT1Low, amplificatoreTesta2.NodeAmplificatoreSAT.EdgeIn);
                drawUtility.DrawLineEdgeWithLunghezzaDx(dLNB.Uscita4SAT, amplificatoreTesta2.IngressoSAT1High, amplificatoreTesta2.NodeAmplificatoreSAT.EdgeIn);
                nodeInit2 = nodeInit2.GetNodeConnessoOut();
                if (nodeInit2 is NodeIngressoLNB2 nodeIngressoLNB2 && nodeIngressoLNB2.NodeSwitch is NodeSwitch nodeSwitch)
                {
                    drawUtility.DrawLine(amplificatoreTesta2.UscitaSAT1Low, nodeSwitch.DSwitch.IngressoV2, nodeIngressoLNB2.EdgeIn);
                    drawUtility.DrawLineEdgeWithLunghezzaDx(amplificatoreTesta2.UscitaSAT1High, nodeSwitch.DSwitch.IngressoH2, nodeIngressoLNB2.EdgeIn);
                }
            }
            else if (nodeInit2 is NodeIngressoLNB2 nodeIngressoLNB2 && nodeIngressoLNB2.NodeSwitch is NodeSwitch nodeSwitch)
            {
                // Hotels wire outputs 3 and 4 to Ingresso3 and Ingresso4 of the first horizontal
                // riser.
                if (IsHotel)
                {
                    var a = drawUtility.DrawLine(dLNB2.Uscita3SAT, listaIngressiCalateOrizzontali[0].Ingresso3, nodeIngressoLNB2.EdgeIn);
                    drawUtility.DrawLineEdgeWithLunghezzaDx(dLNB2.Uscita4SAT, listaIngressiCalateOrizzontali[0].Ingresso4, nodeIngressoLNB2.EdgeIn);
                }
                else
                {
                    drawUtility.DrawLine(dLNB2.Uscita3SAT, nodeSwitch.DSwitch.IngressoV2, nodeIngressoLNB2.EdgeIn);
                    drawUtility.DrawLineEdgeWithLunghezzaDx(dLNB2.Uscita4SAT, nodeSwitch.DSwitch.IngressoH2, nodeIngressoLNB2.EdgeIn);
                }
            }
        }

        private void DisegnaDivisoreDiTestaSAT(IUsciteSATMontante usciteSATMontante, NodeDivisoreTesta nodeDivisoreTesta)
        {
            // PAR4 splitters get their own single-block drawing; any other head splitter is drawn
            // as four copies, one per SAT output.
            if (nodeDivisoreTesta.IsPAR4)
            {
                DisegnaDivisoreTestaSATPAR4(usciteSATMontante, nodeDivisoreTesta);
                return;
            }
            DisegnaDivisoreTestaSATStandard(usciteSATMontante, nodeDivisoreTesta);

        }

        private void DisegnaDivisoreTestaSATStandard(IUsciteSATMontante usciteSATMontante, NodeDivisoreTesta nodeDivisoreTesta)
        {
            const double OFFSETDIVISORE = GeometryUtility.OFFSETDIVISOREINIZIALE;
            // Four copies of the same splitter node are placed around the outputs' CenterX, two on
            // each side, each at a distance given by OFFSETDIVISORE plus the splitter width scaled
            // by the OFFDIVISORETESTA constants, and lowered from its own output's y.
            gPoint divisoreTestaP1LeftPoint = new gPoint(usciteSATMontante.CenterX - ((OFFSETDIVISORE + nodeDivisoreTesta.GetBoundingBox(vDrawDocument).Width) * OFFDIVISORETESTA1) / OFFDIVISORETESTA2, usciteSATMontante.Uscita1SAT.y - OFFDIVISORETESTA3);
            gPoint divisoreTestaP1RightPoint = new gPoint(usciteSATMontante.CenterX - (OFFSETDIVISORE + nodeDivisoreTesta.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA4, usciteSATMontante.Uscita2SAT.y - OFFDIVISORETESTA5);
            gPoint divisoreTestaP2LeftPoint = new gPoint(usciteSATMontante.CenterX + (OFFSETDIVISORE + nodeDivisoreTesta.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA6, usciteSATMontante.Uscita3SAT.y - OFFDIVISORETESTA7);
            gPoint divisoreTestaP2RightPoint = new gPoint(usciteSATMontante.CenterX + (OFFSETDIVISORE + nodeDivisoreTesta.GetBoundingBox(vDrawDocument).Width) * OFFDIVISORETESTA8 / OFFDIVISORETESTA9, usciteSATMontante.Uscita4SAT.y - OFFDIVISORETESTA10);

            DDivisoreTesta dDivisoreTesta1 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, divisoreTestaP1LeftPoint);
            DDivisoreTesta dDivisoreTesta2 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, divisoreTestaP1RightPoint);
            DDivisoreTesta dDivisoreTesta3 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, divisoreTestaP2LeftPoint);
            DDivisoreTesta dDivisoreTesta4 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, divisoreTestaP2RightPoint);

            // Collegamenti verticali
            vdPolyline vdpl = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTesta.EdgeIn, usciteSATMontante.Uscita1SAT, dDivisoreTesta1.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTesta.EdgeIn, usciteSATMontante.Uscita2SAT, dDivisoreTesta2.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            vdPolyline uscitaTesta3 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTesta.EdgeIn, usciteSATMontante.Uscita3SAT, dDivisoreTesta3.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            vdPolyline vidt4 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTesta.EdgeIn, usciteSATMontante.Uscita4SAT, dDivisoreTesta4.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);

            // Two counters give every riser cable its own run depth: cables whose splitter point
            // lies at or left of the target input take vOffsetMinRight, lowered by 30 each time
            // from OffsetCaviSAT; the others take vOffsetMaxLeft, raised by 30 each time from
            // OFFSETCALATEINIZIALE. E.g. starting from 140 and 20, two right-going cables get 110
            // and 80, a left-going one 50.
            double vOffsetMaxLeft = GeometryUtility.OFFSETCALATEINIZIALE;
            double vOffsetMinRight = OffsetCaviSAT;

            // c is the used output count; the riser lists and each copy's PuntiCollegati must hold
            // at least c entries.
            int c = nodeDivisoreTesta.UsciteUsate.Count;

            if (IsHotel)
            {
                // Caso Hotel
                for (int i = 0; i < c; i += 1)
                {
                    // Hotel: output, splitter point and horizontal riser are all taken at the
                    // reversed index c - 1 - i, so the loop runs from the last riser back to the
                    // first, and the four copies feed Ingresso1 to Ingresso4 in turn.
                    if (dDivisoreTesta1.PuntiCollegati[c - 1 - i].x <= listaIngressiCalateOrizzontali[c - 1 - i].Ingresso1.x)
                    {
                        vOffsetMinRight -= 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta1.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso1, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta1.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso1, vOffsetMaxLeft, false);
                    }
                    // Cable detail text is written only for the copy feeding Ingresso1, once per
                    // riser.
                    drawUtility.DettagliCavoVicinoCollegamentoIngresso(dDivisoreTesta1.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, listaIngressiCalateOrizzontali[c - 1 - i].Ingresso1, VdConstHorJust.VdTextHRight);

                    if (dDivisoreTesta2.PuntiCollegati[c - 1 - i].x <= listaIngressiCalateOrizzontali[c - 1 - i].Ingresso2.x)
                    {
                        vOffsetMinRight -= 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta2.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso2, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta2.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso2, vOffsetMaxLeft, false);
                    }

                    if (dDivisoreTesta3.PuntiCollegati[c - 1 - i].x <= listaIngressiCalateOrizzontali[c - 1 - i].Ingresso3.x)
                    {
                        vOffsetMinRight -= 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta3.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta3.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso3, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta3.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta3.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso3, vOffsetMaxLeft, false);
                    }

                    if (dDivisoreTesta4.PuntiCollegati[c - 1 - i].x <= listaIngressiCalateOrizzontali[c - 1 - i].Ingresso4.x)
                    {
                        vOffsetMinRight -= 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta4.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta4.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso4, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta4.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTesta4.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso4, vOffsetMaxLeft, false);
                    }
                }

                // Hotels stop here; the condominium loop below is never reached for them.
                return;
            }
            // Caso Condominio
            for (int i = 0; i < c; i += 1)
            {
                // Caso Condominio. Se le uscite del DDT1 si incrociano allora il successivo passa a destra
                if (dDivisoreTesta1.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoV1.x)
                {
                    // Condominium mapping: riser i receives splitter point c - 1 - i while the
                    // edge comes from output i, so the last connection point feeds the first
                    // riser.
                    vOffsetMinRight -= 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV1, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV1, vOffsetMaxLeft, false);
                }
                // Only the V1 cable of each riser gets detail text.
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(dDivisoreTesta1.NodeDivisore.UsciteUsate[i].EdgeOut, listaCalate[i].IngressoV1, VdConstHorJust.VdTextHRight);


                // Caso Condominio. Collegamenti in verticale del DDT2. caso destra sinistra
                if (dDivisoreTesta2.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoH1.x)
                {
                    vOffsetMinRight -= 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH1, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH1, vOffsetMaxLeft, false);
                }

                // Caso Condominio. Collegamenti in verticale del DDT3. caso sinistra destra
                if (dDivisoreTesta3.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoV2.x)
                {
                    vOffsetMinRight -= 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta3.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta3.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV2, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta3.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta3.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV2, vOffsetMaxLeft, false);
                }

                // Caso Condominio. Collegamenti in verticale del DDT4. caso destra sinistra
                if (dDivisoreTesta4.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoH2.x)
                {
                    vOffsetMinRight -= 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta4.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta4.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH2, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta4.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta4.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH2, vOffsetMaxLeft, false);
                }
            }
        }

        /// <summary>
        /// PAR4: one block fed by all four SAT outputs and wired by L-shaped routes to the first
        /// riser only.
        /// </summary>
        private void DisegnaDivisoreTestaSATPAR4(IUsciteSATMontante usciteSATMontante, NodeDivisoreTestaBase nodePAR4)
        {
            // The block is placed OFFSET_TESTABASE along Y from output 1, and its inputs VL, HL,
            // VH and HH are fed by outputs 1 to 4.
            gPoint puntoInserimentoDivPAR4 = drawUtility.GetOffsetYPoint(usciteSATMontante.Uscita1SAT, GeometryUtility.OFFSET_TESTABASE);
            DDivisorePAR4 dDivisorePAR4 = drawUtility.DisegnaDDivisorePAR4(nodePAR4, puntoInserimentoDivPAR4);

            drawUtility.CollegaVerticaleSfalsato(nodePAR4.EdgeIn, usciteSATMontante.Uscita1SAT, dDivisorePAR4.IngressoVL, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            drawUtility.CollegaVerticaleSfalsato(nodePAR4.EdgeIn, usciteSATMontante.Uscita2SAT, dDivisorePAR4.IngressoHL, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            drawUtility.CollegaVerticaleSfalsato(nodePAR4.EdgeIn, usciteSATMontante.Uscita3SAT, dDivisorePAR4.IngressoVH, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            drawUtility.CollegaVerticaleSfalsato(nodePAR4.EdgeIn, usciteSATMontante.Uscita4SAT, dDivisorePAR4.IngressoHH, OFFSET_VERTICALI_DIVISORI_TESTA, false);

            // Each route is horizontal at the output's height up to the input's x, then vertical
            // into the input. The first output set VL1, HL1, VH1, HH1 goes to the inputs mapped as
            // Ingresso1 to Ingresso4, the second set HH2, VH2, HL2, VL2 to the same inputs in
            // reverse order.
            if (IsHotel)
            {
                // L
                Vertexes vertexesVL = new Vertexes();
                vertexesVL.Add(dDivisorePAR4.UscitaVL1);
                vertexesVL.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso1.x, dDivisorePAR4.UscitaVL1.y));
                vertexesVL.Add(listaIngressiCalateOrizzontali[0].Ingresso1);
                vdPolyline vdplVL = drawUtility.DrawPolyLine(vertexesVL, nodePAR4.Uscite[0].EdgeOut);
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(nodePAR4.Uscite[0].EdgeOut, listaIngressiCalateOrizzontali[0].Ingresso1, VdConstHorJust.VdTextHRight);

                Vertexes vertexesHL = new Vertexes();
                vertexesHL.Add(dDivisorePAR4.UscitaHL1);
                vertexesHL.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso2.x, dDivisorePAR4.UscitaHL1.y));
                vertexesHL.Add(listaIngressiCalateOrizzontali[0].Ingresso2);
                vdPolyline vdplHL = drawUtility.DrawPolyLine(vertexesHL, nodePAR4.Uscite[1].EdgeOut);

                // H
                Vertexes vertexesVH = new Vertexes();
                vertexesVH.Add(dDivisorePAR4.UscitaVH1);
                vertexesVH.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso3.x, dDivisorePAR4.UscitaVH1.y));
                vertexesVH.Add(listaIngressiCalateOrizzontali[0].Ingresso3);
                vdPolyline vdplVH = drawUtility.DrawPolyLine(vertexesVH, nodePAR4.Uscite[2].EdgeOut);

                Vertexes vertexesHH = new Vertexes();
                vertexesHH.Add(dDivisorePAR4.UscitaHH1);
                vertexesHH.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso4.x, dDivisorePAR4.UscitaHH1.y));
                vertexesHH.Add(listaIngressiCalateOrizzontali[0].Ingresso4);
                vdPolyline vdplHH = drawUtility.DrawPolyLine(vertexesHH, nodePAR4.Uscite[3].EdgeOut);

                // L
                Vertexes vertexesVL2 = new Vertexes();
                vertexesVL2.Add(dDivisorePAR4.UscitaHH2);
                vertexesVL2.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso4.x, dDivisorePAR4.UscitaHH2.y));
                vertexesVL2.Add(listaIngressiCalateOrizzontali[0].Ingresso4);
                vdPolyline vdplVL2 = drawUtility.DrawPolyLine(vertexesVL2, nodePAR4.Uscite[3].EdgeOut);

                Vertexes vertexesHL2 = new Vertexes();
                vertexesHL2.Add(dDivisorePAR4.UscitaVH2);
                vertexesHL2.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso3.x, dDivisorePAR4.UscitaVH2.y));
                vertexesHL2.Add(listaIngressiCalateOrizzontali[0].Ingresso3);
                vdPolyline vdplHL2 = drawUtility.DrawPolyLine(vertexesHL2, nodePAR4.Uscite[2].EdgeOut);

                // H
                Vertexes vertexesVH2 = new Vertexes();
                vertexesVH2.Add(dDivisorePAR4.UscitaHL2);
                vertexesVH2.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso2.x, dDivisorePAR4.UscitaHL2.y));
                vertexesVH2.Add(listaIngressiCalateOrizzontali[0].Ingresso2);
                vdPolyline vdplVH2 = drawUtility.DrawPolyLine(vertexesVH2, nodePAR4.Uscite[1].EdgeOut);

                Vertexes vertexesHH2 = new Vertexes();
                vertexesHH2.Add(dDivisorePAR4.UscitaVL2);
                vertexesHH2.Add(new gPoint(listaIngressiCalateOrizzontali[0].Ingresso1.x, dDivisorePAR4.UscitaVL2.y));
                vertexesHH2.Add(listaIngressiCalateOrizzontali[0].Ingresso1);
                vdPolyline vdplHH2 = drawUtility.DrawPolyLine(vertexesHH2, nodePAR4.Uscite[0].EdgeOut);
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(nodePAR4.Uscite[0].EdgeOut, listaIngressiCalateOrizzontali[0].Ingresso1, VdConstHorJust.VdTextHRight);
            }
            else
            {
                // L
                Vertexes vertexesVL = new Vertexes();
                // Condominium: same routes towards listaCalate[0], with VL1 to V1, HL1 to H1, VH1
                // to V2 and HH1 to H2.
                vertexesVL.Add(dDivisorePAR4.UscitaVL1);
                vertexesVL.Add(new gPoint(listaCalate[0].IngressoV1.x, dDivisorePAR4.UscitaVL1.y));
                vertexesVL.Add(listaCalate[0].IngressoV1);
                vdPolyline vdplVL = drawUtility.DrawPolyLine(vertexesVL, nodePAR4.Uscite[0].EdgeOut);
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(nodePAR4.Uscite[0].EdgeOut, listaCalate[0].IngressoV1, VdConstHorJust.VdTextHRight);

                Vertexes vertexesHL = new Vertexes();
                vertexesHL.Add(dDivisorePAR4.UscitaHL1);
                vertexesHL.Add(new gPoint(listaCalate[0].IngressoH1.x, dDivisorePAR4.UscitaHL1.y));
                vertexesHL.Add(listaCalate[0].IngressoH1);
                vdPolyline vdplHL = drawUtility.DrawPolyLine(vertexesHL, nodePAR4.Uscite[0].EdgeOut);


                // H
                Vertexes vertexesVH = new Vertexes();
                vertexesVH.Add(dDivisorePAR4.UscitaVH1);
                vertexesVH.Add(new gPoint(listaCalate[0].IngressoV2.x, dDivisorePAR4.UscitaVH1.y));
                vertexesVH.Add(listaCalate[0].IngressoV2);
                vdPolyline vdplVH = drawUtility.DrawPolyLine(vertexesVH, nodePAR4.Uscite[0].EdgeOut);

                Vertexes vertexesHH = new Vertexes();
                vertexesHH.Add(dDivisorePAR4.UscitaHH1);
                vertexesHH.Add(new gPoint(listaCalate[0].IngressoH2.x, dDivisorePAR4.UscitaHH1.y));
                vertexesHH.Add(listaCalate[0].IngressoH2);
                vdPolyline vdplHH = drawUtility.DrawPolyLine(vertexesHH, nodePAR4.Uscite[0].EdgeOut);


                // L
                Vertexes vertexesVL2 = new Vertexes();
                vertexesVL2.Add(dDivisorePAR4.UscitaHH2);
                vertexesVL2.Add(new gPoint(listaCalate[0].IngressoH2.x, dDivisorePAR4.UscitaHH2.y));
                vertexesVL2.Add(listaCalate[0].IngressoH2);
                vdPolyline vdplVL2 = drawUtility.DrawPolyLine(vertexesVL2, nodePAR4.Uscite[0].EdgeOut);

                Vertexes vertexesHL2 = new Vertexes();
                vertexesHL2.Add(dDivisorePAR4.UscitaVH2);
                vertexesHL2.Add(new gPoint(listaCalate[0].IngressoV2.x, dDivisorePAR4.UscitaVH2.y));
                vertexesHL2.Add(listaCalate[0].IngressoV2);

                vdPolyline vdplHL2 = drawUtility.DrawPolyLine(vertexesHL2, nodePAR4.Uscite[0].EdgeOut);


                // H
                Vertexes vertexesVH2 = new Vertexes();
                vertexesVH2.Add(dDivisorePAR4.UscitaHL2);
                vertexesVH2.Add(new gPoint(listaCalate[0].IngressoH1.x, dDivisorePAR4.UscitaHL2.y));
                vertexesVH2.Add(listaCalate[0].IngressoH1);
                vdPolyline vdplVH2 = drawUtility.DrawPolyLine(vertexesVH2, nodePAR4.Uscite[0].EdgeOut);

                Vertexes vertexesHH2 = new Vertexes();
                vertexesHH2.Add(dDivisorePAR4.UscitaVL2);
                vertexesHH2.Add(new gPoint(listaCalate[0].IngressoV1.x, dDivisorePAR4.UscitaVL2.y));
                vertexesHH2.Add(listaCalate[0].IngressoV1);
                vdPolyline vdplHH2 = drawUtility.DrawPolyLine(vertexesHH2, nodePAR4.Uscite[0].EdgeOut);
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(nodePAR4.Uscite[0].EdgeOut, listaCalate[0].IngressoV1, VdConstHorJust.VdTextHRight);
            }
        }

        /// <summary>
        /// Disegna il divisore di testa
        /// </summary>
        /// <param name="usciteSATMontante">Uscite del'amplificatore montante</param>
        /// <param name="nodeDivisoreTesta">elemento divisore</param>
        private void DisegnaDivisoreDiTestaSATWideband(IUsciteSATMontanteWideband usciteSATMontante, NodeDivisoreTesta nodeDivisoreTesta)
        {
            // Wideband splitter: two copies of the node, one on each side of CenterX, each under
            // one of the two wideband outputs, followed by the same left/right counters used by
            // the four-output drawer.
            const double OFFSETDIVISORE = GeometryUtility.OFFSETDIVISOREINIZIALE;
            gPoint divisoreTestaP1LeftPoint = new gPoint(usciteSATMontante.CenterX - (OFFSETDIVISORE + nodeDivisoreTesta.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA4, usciteSATMontante.Uscita1SATWB.y - OFFDIVISORETESTA5);
            gPoint divisoreTestaP1RightPoint = new gPoint(usciteSATMontante.CenterX + (OFFSETDIVISORE + nodeDivisoreTesta.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA8, usciteSATMontante.Uscita2SATWB.y - OFFDIVISORETESTA9);

            DDivisoreTesta dDivisoreTesta1 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, divisoreTestaP1LeftPoint);
            DDivisoreTesta dDivisoreTesta2 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, divisoreTestaP1RightPoint);

            // Collegamenti verticali
            drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTesta.EdgeIn, usciteSATMontante.Uscita1SATWB, dDivisoreTesta1.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTesta.EdgeIn, usciteSATMontante.Uscita2SATWB, dDivisoreTesta2.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);

            double vOffsetMaxLeft = GeometryUtility.OFFSETCALATEINIZIALE;
            double vOffsetMinRight = OffsetCaviSAT;

            int c = nodeDivisoreTesta.UsciteUsate.Count;

            if (IsHotel)
            {
                // Caso Hotel
                for (int i = 0; i < c; i += 1)
                {
                    // io walks the outputs from last to first, and the same index picks the
                    // splitter point and the horizontal riser.
                    int io = c - 1 - i;
                    if (dDivisoreTesta1.PuntiCollegati[io].x <= listaIngressiCalateOrizzontali[io].Ingresso1.x)
                    {
                        vOffsetMinRight -= 30;
                        vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTesta1.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso1, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTesta1.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso1, vOffsetMaxLeft, false);
                    }
                    // Detail text goes only on the Ingresso1 cable of each riser.
                    drawUtility.DettagliCavoVicinoCollegamentoIngresso(dDivisoreTesta1.NodeDivisore.UsciteUsate[io].EdgeOut, listaIngressiCalateOrizzontali[io].Ingresso1, VdConstHorJust.VdTextHRight);

                    if (dDivisoreTesta2.PuntiCollegati[io].x <= listaIngressiCalateOrizzontali[io].Ingresso2.x)
                    {
                        vOffsetMinRight -= 30;
                        vdPolyline vdplSAT2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTesta2.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso2, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        vdPolyline vdplSAT2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTesta2.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso2, vOffsetMaxLeft, false);
                    }
                }

                return;
            }
            // Caso condominio
            for (int i = 0; i < c; i += 1)
            {
                // Collegamenti verticali del DDT1 caso sinistra destra. Se le uscite del DDT1 si incrociano allora il successivo passa a destra
                if (dDivisoreTesta1.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoV1.x)
                {
                    // Condominium: splitter point c - 1 - i with edge and riser i, the first copy
                    // feeding V1 and the second H1.
                    vOffsetMinRight -= 30;
                    vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV1, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV1, vOffsetMaxLeft, false);
                }
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(dDivisoreTesta1.NodeDivisore.UsciteUsate[i].EdgeOut, listaCalate[i].IngressoV1, VdConstHorJust.VdTextHRight);

                // Collegamenti verticali del DDT2 caso destra sinistra
                if (dDivisoreTesta2.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoH1.x)
                {
                    vOffsetMinRight -= 30;
                    vdPolyline vdplSAT1H1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH1, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    vdPolyline vdplSAT1H2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTesta2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTesta2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH1, vOffsetMaxLeft, false);
                }
            }
        }


        private void DisegnaDoppioDivisoreDiTestaSATWideband(IUsciteSATMontanteWideband usciteSATMontanteSAT1, IUsciteSATMontanteWideband usciteSATMontanteSAT2, NodeDivisoreTesta nodeDivisoreTestaSAT1, NodeDivisoreTesta nodeDivisoreTestaSAT2)
        {
            // Se il DLNBFittizio ha collegamenti RED, allora disegno i collegamenti per effettuare il cmdMove.
            if (impianto.ImpiantoWizard.NumeroParabole == 2 && this.listaCalate.Count == 1)
            {
                // With two dishes and one riser, these four verticals join the first LNB figure's
                // VL and HL outputs to satellite 1's outputs and its VH and HH outputs to
                // satellite 2's.
                drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT1.EdgeIn, impianto.NodeLNB.DLNB.UscitaVL, usciteSATMontanteSAT1.Uscita1SATWB, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                vdPolyline v2 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT1.EdgeIn, impianto.NodeLNB.DLNB.UscitaHL, usciteSATMontanteSAT1.Uscita2SATWB, OFFSET_VERTICALI_DIVISORI_TESTA, false);

                vdPolyline v3 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT2.EdgeIn, impianto.NodeLNB.DLNB.UscitaVH, usciteSATMontanteSAT2.Uscita1SATWB, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT2.EdgeIn, impianto.NodeLNB.DLNB.UscitaHH, usciteSATMontanteSAT2.Uscita2SATWB, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            }

            const double OFFSETDIVISORE = GeometryUtility.OFFSETDIVISOREINIZIALE;

            // Both splitter pairs share one height: the lower of the two first-output y values, so
            // all four copies line up even when the two chains end at different heights; e.g. -100
            // and -180 give -180.
            double maxUscita1SAT1y = Math.Min(usciteSATMontanteSAT1.Uscita1SATWB.y, usciteSATMontanteSAT2.Uscita1SATWB.y);
            gPoint divisoreTestaSAT1P1LeftPoint = new gPoint(usciteSATMontanteSAT1.CenterX - (OFFSETDIVISORE + nodeDivisoreTestaSAT1.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA4, maxUscita1SAT1y - OFFDIVISORETESTA5);
            gPoint divisoreTestaSAT1P1RightPoint = new gPoint(usciteSATMontanteSAT1.CenterX + (OFFSETDIVISORE + nodeDivisoreTestaSAT1.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA8, maxUscita1SAT1y - OFFDIVISORETESTA9);

            DDivisoreTesta dDivisoreTestaSAT1_1 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTestaSAT1, divisoreTestaSAT1P1LeftPoint);
            DDivisoreTesta dDivisoreTestaSAT1_2 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTestaSAT1, divisoreTestaSAT1P1RightPoint);

            // For a DLNBFittizio source the cables start from outputs 1 and 2 of the first LNB's
            // real DLNB, with a length label on the first.
            if (usciteSATMontanteSAT1 is DLNBFittizio)
            {
                // Collegamenti verticali
                drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT1.EdgeIn, impianto.NodeLNB.DLNB.Uscita1SAT, dDivisoreTestaSAT1_1.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                vdPolyline vdplSAT1_2 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT1.EdgeIn, impianto.NodeLNB.DLNB.Uscita2SAT, dDivisoreTestaSAT1_2.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                drawUtility.DrawTextLunghezzaEdgeVert(nodeDivisoreTestaSAT1.EdgeIn, dDivisoreTestaSAT1_1.Ingresso, impianto.NodeLNB.DLNB.Uscita1SAT);
            }
            else
            {
                vdPolyline v12SAT1 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT1.EdgeIn, usciteSATMontanteSAT1.Uscita1SATWB, dDivisoreTestaSAT1_1.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                vdPolyline v22SAT1 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT1.EdgeIn, usciteSATMontanteSAT1.Uscita2SATWB, dDivisoreTestaSAT1_2.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            }

            gPoint divisoreTestaSAT2P1LeftPoint = new gPoint(usciteSATMontanteSAT2.CenterX - (OFFSETDIVISORE + nodeDivisoreTestaSAT2.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA4, maxUscita1SAT1y - OFFDIVISORETESTA5);
            gPoint divisoreTestaSAT2P1RightPoint = new gPoint(usciteSATMontanteSAT2.CenterX + (OFFSETDIVISORE + nodeDivisoreTestaSAT2.GetBoundingBox(vDrawDocument).Width) / OFFDIVISORETESTA8, maxUscita1SAT1y - OFFDIVISORETESTA9);

            DDivisoreTesta dDivisoreTestaSAT2_1 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTestaSAT2, divisoreTestaSAT2P1LeftPoint);
            DDivisoreTesta dDivisoreTestaSAT2_2 = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTestaSAT2, divisoreTestaSAT2P1RightPoint);

            // Same for satellite 2, starting from outputs 3 and 4 of the second LNB's DLNB,
            // labelled with the right-hand variant.
            if (usciteSATMontanteSAT2 is DLNBFittizio)
            {
                vdPolyline vdplSAT2_1 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT2.EdgeIn, impianto.NodeLNB2.DLNB.Uscita3SAT, dDivisoreTestaSAT2_1.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                vdPolyline vdplSAT2_2 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT2.EdgeIn, impianto.NodeLNB2.DLNB.Uscita4SAT, dDivisoreTestaSAT2_2.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                drawUtility.DrawTextLunghezzaEdgeVertDx(nodeDivisoreTestaSAT2.EdgeIn, dDivisoreTestaSAT2_2.Ingresso, impianto.NodeLNB2.DLNB.Uscita4SAT);
            }
            else
            {
                vdPolyline vSAT2_1 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT2.EdgeIn, usciteSATMontanteSAT2.Uscita1SATWB, dDivisoreTestaSAT2_1.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
                vdPolyline vdplSAT2_2 = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTestaSAT2.EdgeIn, usciteSATMontanteSAT2.Uscita2SATWB, dDivisoreTestaSAT2_2.Ingresso, OFFSET_VERTICALI_DIVISORI_TESTA, false);
            }

            // The counters are shared by both satellites and never reset between loops, so
            // satellite 2's cables keep stepping 30 beyond those of satellite 1.
            double vOffsetMaxLeft = GeometryUtility.OFFSETCALATEINIZIALE;
            double vOffsetMinRight = OffsetCaviSAT;

            // c first counts satellite 1's used outputs and is reassigned to satellite 2's count
            // before its loop.
            int c = nodeDivisoreTestaSAT1.UsciteUsate.Count;

            if (IsHotel)
            {
                // Caso Hotel
                for (int i = 0; i < c; i += 1)
                {
                    int io = c - 1 - i;
                    if (dDivisoreTestaSAT1_1.PuntiCollegati[io].x <= listaIngressiCalateOrizzontali[io].Ingresso1.x)
                    {
                        vOffsetMinRight -= 30;
                        vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_1.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTestaSAT1_1.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso1, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_1.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTestaSAT1_1.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso1, vOffsetMaxLeft, false);
                    }
                    drawUtility.DettagliCavoVicinoCollegamentoIngresso(dDivisoreTestaSAT1_1.NodeDivisore.UsciteUsate[io].EdgeOut, listaIngressiCalateOrizzontali[io].Ingresso1, VdConstHorJust.VdTextHRight);

                    if (dDivisoreTestaSAT1_2.PuntiCollegati[io].x <= listaIngressiCalateOrizzontali[io].Ingresso2.x)
                    {
                        vOffsetMinRight -= 30;
                        vdPolyline vdplSAT2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_2.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTestaSAT1_2.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso2, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        vdPolyline vdplSAT2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_2.NodeDivisore.UsciteUsate[io].EdgeOut, dDivisoreTestaSAT1_2.PuntiCollegati[io], listaIngressiCalateOrizzontali[io].Ingresso2, vOffsetMaxLeft, false);
                    }
                }

                c = nodeDivisoreTestaSAT2.UsciteUsate.Count;
                for (int i = 0; i < c; i += 1)
                {
                    // Satellite 2 copies feed Ingresso3 and Ingresso4, again walking the outputs
                    // from last to first.
                    if (dDivisoreTestaSAT2_1.PuntiCollegati[c - 1 - i].x <= listaIngressiCalateOrizzontali[c - 1 - i].Ingresso3.x)
                    {
                        vOffsetMinRight -= 30;
                        vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_1.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTestaSAT2_1.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso3, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_1.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTestaSAT2_1.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso3, vOffsetMaxLeft, false);
                    }

                    if (dDivisoreTestaSAT2_2.PuntiCollegati[c - 1 - i].x <= listaIngressiCalateOrizzontali[c - 1 - i].Ingresso4.x)
                    {
                        vOffsetMinRight -= 30;
                        vdPolyline vdplSAT2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_2.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTestaSAT2_2.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso4, vOffsetMinRight, false);
                    }
                    else
                    {
                        vOffsetMaxLeft += 30;
                        vdPolyline vdplSAT2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_2.NodeDivisore.UsciteUsate[c - 1 - i].EdgeOut, dDivisoreTestaSAT2_2.PuntiCollegati[c - 1 - i], listaIngressiCalateOrizzontali[c - 1 - i].Ingresso4, vOffsetMaxLeft, false);
                    }
                }
                return;
            }

            // Caso Condominio
            for (int i = 0; i < c; i += 1)
            {
                // Collegamenti verticali del DDT1 caso sinistra destra. Se le uscite del DDT1 si incrociano allora il successivo passa a destra
                if (dDivisoreTestaSAT1_1.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoV1.x)
                {
                    // Condominium: satellite 1 copies feed each riser's V1 and H1, splitter point
                    // c - 1 - i with edge and riser i.
                    vOffsetMinRight -= 30;
                    vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT1_1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV1, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    vdPolyline vdplSAT1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT1_1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV1, vOffsetMaxLeft, false);
                }
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(dDivisoreTestaSAT1_1.NodeDivisore.UsciteUsate[i].EdgeOut, listaCalate[i].IngressoV1, VdConstHorJust.VdTextHRight);

                // Collegamenti verticali del DDT2 caso destra sinistra
                if (dDivisoreTestaSAT1_2.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoH1.x)
                {
                    vOffsetMinRight -= 30;
                    vdPolyline vdplSAT1H1 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT1_2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH1, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    vdPolyline vdplSAT1H2 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT1_2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT1_2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH1, vOffsetMaxLeft, false);
                }
            }

            // Satellite 2 copies then feed each riser's V2 and H2 with the same reversed point
            // mapping.
            c = nodeDivisoreTestaSAT2.UsciteUsate.Count;
            for (int i = 0; i < c; i += 1)
            {
                // Caso Condominio. Collegamenti in verticale del DDT SAT2 caso sinistra destra
                if (dDivisoreTestaSAT2_1.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoV2.x)
                {
                    vOffsetMinRight -= 30;
                    vdPolyline vvdplSAT2V3 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT2_1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV2, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    vdPolyline vdplSAT2V3 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_1.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT2_1.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoV2, vOffsetMaxLeft, false);
                }

                // Caso Condominio. Collegamenti in verticale del DDT4 caso destra sinistra
                if (dDivisoreTestaSAT2_2.PuntiCollegati[c - 1 - i].x <= listaCalate[i].IngressoH2.x)
                {
                    vOffsetMinRight -= 30;
                    vdPolyline vdplSAT2V4 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT2_2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH2, vOffsetMinRight, false);
                }
                else
                {
                    vOffsetMaxLeft += 30;
                    vdPolyline vdplSAT2V4 = drawUtility.CollegaVerticaleSfalsato(dDivisoreTestaSAT2_2.NodeDivisore.UsciteUsate[i].EdgeOut, dDivisoreTestaSAT2_2.PuntiCollegati[c - 1 - i], listaCalate[i].IngressoH2, vOffsetMaxLeft, false);
                }
            }
        }

        #endregion

        /// <summary>
        /// TV head for vertical risers: places the central unit from the LNB figures and the last
        /// riser, then fans a head splitter out to every riser, or runs a single cable when there
        /// is one riser.
        /// </summary>
        protected void DisegnaTestaTV()
        {
            if (impianto.IsTV)
            {
                if (impianto.NodeCentralino != null)
                {
                    // Bounding box of the first LNB figure, grown to the second LNB's figure when
                    // drawn and to the last riser's limits.
                    var lnbBox = impianto.NodeLNB.DLNB.LimitiExt;
                    if (impianto.NodeLNB2 != null)
                    {
                        if (impianto.NodeLNB2.DLNB != null)
                        {
                            lnbBox.AddBox(impianto.NodeLNB2.DLNB.LimitiExt);
                        }
                    }
                    lnbBox.AddBox(listaCalate.Last().Limiti);

                    // Height: OFFSETTESTATVSAT by default, the top of that box when
                    // PosizioneMultiswitch is non-zero.
                    double Y = GeometryUtility.OFFSETTESTATVSAT;
                    if (impianto.PosizioneMultiswitch != 0)
                    {
                        Y = lnbBox.Top;
                    }
                    gPoint centro;


                    // A last riser of type DCalataRadiale places the unit by its TV splitter
                    // (right edge, above its top by OFFSETTDTVVERSOECENTRALINO, plus
                    // OFFSETTESTATVCALATARADIALE with several risers), otherwise near the first
                    // riser's TV input; any other riser type puts it OFFSETLNB right of the box at
                    // height Y.
                    if (listaCalate.Last() is DCalataRadiale dCalataRadiale)
                    {
                        double MIN_OFFSETTESTATVCALATARADIALE = 0;
                        if (listaCalate.Count > 1)
                        {
                            MIN_OFFSETTESTATVCALATARADIALE = GeometryUtility.OFFSETTESTATVCALATARADIALE;
                        }

                        if (dCalataRadiale.DDivisoreTestaTVCalata != null)
                        {
                            centro = new gPoint(dCalataRadiale.DDivisoreTestaTVCalata.Limiti.Right, dCalataRadiale.DDivisoreTestaTVCalata.Limiti.Top + GeometryUtility.OFFSETTDTVVERSOECENTRALINO + MIN_OFFSETTESTATVCALATARADIALE);
                        }
                        else if (impianto.PosizioneMultiswitch == 0)
                        {
                            centro = new gPoint(listaCalate[0].IngressoTV.x, Y + GeometryUtility.OFFSETSWITCHUPSOURINGRESSO);
                        }
                        else
                        {
                            // Non-zero PosizioneMultiswitch without a TV splitter: 2 units along X
                            // and Y from the first riser's TV input, plus the several-riser extra.
                            centro = new gPoint(listaCalate[0].IngressoTV.x + 2.0, listaCalate[0].IngressoTV.y + 2.0 + MIN_OFFSETTESTATVCALATARADIALE);
                        }
                    }
                    else
                    {
                        centro = new gPoint(lnbBox.Right + GeometryUtility.OFFSETLNB, Y);
                    }


                    // With several risers, drawing happens only when the central unit feeds a head
                    // splitter, which sits under the unit at its output x.
                    if (listaCalate.Count > 1)
                    {
                        if (impianto.NodeCentralino.GetNodeConnessoOut() is NodeDivisoreTesta nodeDivisoreTesta)
                        {
                            DCentralino dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, centro);

                            gPoint dCentralinoOutPoint = new gPoint(dCentralino.Uscita.x, dCentralino.Bottom - OFFSET_INIZIALE_VERTICALI_CALATE_ORIZZONTALI);
                            DDivisoreTesta dDivisoreTesta = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, dCentralinoOutPoint);

                            vdLine vdline = drawUtility.DrawLine(dCentralino.Uscita, dDivisoreTesta.Ingresso, dCentralino.EdgeOut);

                            // Calcolo della massima distanza verticale dei collegamenti
                            double vOffsetMaxLeft = GeometryUtility.OFFSETMINIMOTRADLNBELCALATE;
                            // Output i goes to riser Count - 1 - i, so the first output serves the
                            // last riser. The run value is the height between point and TV input
                            // less a counter growing by 30 per cable from
                            // OFFSETMINIMOTRADLNBELCALATE; e.g. point y -100, input y -400 and a
                            // first counter of 80 give 220, and with equal heights the next cable
                            // gets 190.
                            int i = 0;
                            while (i < dDivisoreTesta.NodeDivisore.UsciteUsate.Count)
                            {
                                vOffsetMaxLeft += 30;
                                DCalata dCalata = listaCalate[listaCalate.Count - 1 - i];
                                gPoint iTVP = dDivisoreTesta.PuntiCollegati[i];
                                double vOffsetMaxLeft2 = iTVP.y - dCalata.IngressoTV.y - vOffsetMaxLeft;

                                vdPolyline vdplTV = drawUtility.CollegaVerticaleSfalsato(nodeDivisoreTesta.UsciteUsate[i].EdgeOut, iTVP, dCalata.IngressoTV, vOffsetMaxLeft2, false);
                                // TV jumpers share the COLORE_BRETELLA_MONOFIBRA colour used for
                                // the horizontal TV columns.
                                drawUtility.AssegnaColore(vdplTV, DrawConstants.COLORE_BRETELLA_MONOFIBRA);

                                drawUtility.DettagliCavoVicinoCollegamentoIngresso(nodeDivisoreTesta.UsciteUsate[i].EdgeOut, dCalata.IngressoTV, VdConstHorJust.VdTextHRight);
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // Single riser: the central unit is wired straight to riser 0's TV input,
                        // with the run set to the height difference less
                        // OFFSETMINIMOTRADLNBELCALATE.
                        DCentralino dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, centro);

                        double vOffsetMaxLeft = dCentralino.Uscita.y - listaCalate[0].IngressoTV.y - GeometryUtility.OFFSETMINIMOTRADLNBELCALATE;
                        vdPolyline vdplTV = drawUtility.CollegaVerticaleSfalsato(dCentralino.EdgeOut, dCentralino.Uscita, listaCalate[0].IngressoTV, vOffsetMaxLeft, false);
                        drawUtility.AssegnaColore(vdplTV, DrawConstants.COLORE_BRETELLA_MONOFIBRA);
                    }
                }
            }
        }




    }

}
