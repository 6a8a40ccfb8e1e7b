/*
 * Adds the building-level parts of a multiservice fibre installation on top of the group matrix.
 * Disegna first lets the base class compose the matrix, then places the basement box under it. It
 * routes one multifibre patch cord from every group to a basement port, each in its own lane, and
 * places the attic box beyond the outermost lane. The attic box then anchors the satellite LNBs,
 * chosen by satellite and dish count, and the terrestrial amplifier when present. The steps must
 * keep this order, because each reads matrix bounds, box fields or return values set by the one
 * before.
 */
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.FTTH;
using Applicazione.Common.Nodes;
using Applicazione.Draw;
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Biz.ImpiantiDrawers
{
    public class DrawerFibraMultiservizi : DrawerFibraBase
    {
        private DBoxScantinato boxScantinato;
        private DBoxSottotetto dBoxSottotetto;

        public DrawerFibraMultiservizi(Impianto impianto)
            :base(impianto)
        {

        }

        protected override void Disegna(vdDocument vdDocument)
        {
            base.Disegna(vdDocument);
            DisegnaBoxScantinato();
            double furthestXPointRicorsione = CollegaAppartamentiCSOE();
            gPoint firstPointBretella = CollegaBoxSottotetto(boxScantinato.InsertionPoint, furthestXPointRicorsione);

            if (impianto.IsSAT)
            {
                if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
                {
                    if (impianto.ImpiantoWizard.NumeroParabole == 2)
                    {
                        // With two satellites on two dishes, each LNB sits 170 units off its own
                        // vertical input, and both its outputs link to that dish's V and H inputs.
                        gPoint insertionLNB1 = drawUtility.GetOffsetYPoint(dBoxSottotetto.IngressoDoppiaParabolaV1, 170);
                        DLNB dLNB1 = drawUtility.DisegnaDLNB(impianto.NodeLNB, insertionLNB1);
                        drawUtility.DrawDoppioCollegamentoVerticale(dLNB1.Uscita1SATWB, dLNB1.Uscita2SATWB, dBoxSottotetto.IngressoDoppiaParabolaV1, dBoxSottotetto.IngressoDoppiaParabolaH1, impianto.NodeLNB.EdgeOut, true);

                        gPoint insertionLNB2 = drawUtility.GetOffsetYPoint(dBoxSottotetto.IngressoDoppiaParabolaV2, 170);
                        DLNB dLNB2 = drawUtility.DisegnaDLNB(impianto.NodeLNB2, insertionLNB2);
                        drawUtility.DrawDoppioCollegamentoVerticale(dLNB2.Uscita1SATWB, dLNB2.Uscita2SATWB, dBoxSottotetto.IngressoDoppiaParabolaV2, dBoxSottotetto.IngressoDoppiaParabolaH2, impianto.NodeLNB2.EdgeOut, true);
                    }
                    else
                    {
                        // With two satellites on one dish, both LNB symbols share one insertion
                        // point. The first LNB's low-band outputs feed V1/H1 and the second LNB's
                        // high-band outputs feed V2/H2.
                        gPoint insertionLNB = drawUtility.GetOffsetYPoint(dBoxSottotetto.IngressoSingolaParabolaH1, 170);
                        DLNB dLNB1 = drawUtility.DisegnaDLNB(impianto.NodeLNB, insertionLNB);
                        DLNB dLNB2 = drawUtility.DisegnaDLNB(impianto.NodeLNB2, insertionLNB);
                        drawUtility.DrawDoppioCollegamentoVerticale(dLNB1.UscitaVL, dLNB1.UscitaHL, dBoxSottotetto.IngressoSingolaParabolaV1, dBoxSottotetto.IngressoSingolaParabolaH1, impianto.NodeLNB.EdgeOut, true);
                        drawUtility.DrawDoppioCollegamentoVerticale(dLNB2.UscitaVH, dLNB2.UscitaHH, dBoxSottotetto.IngressoSingolaParabolaV2, dBoxSottotetto.IngressoSingolaParabolaH2, impianto.NodeLNB2.EdgeOut, true);
                    }
                }
                else
                {
                    // Any other satellite count draws a single LNB over the single-dish vertical
                    // input.
                    gPoint insertionLNB = drawUtility.GetOffsetYPoint(dBoxSottotetto.IngressoSingolaParabolaV, 170);
                    DLNB dLNB1 = drawUtility.DisegnaDLNB(impianto.NodeLNB, insertionLNB);
                    drawUtility.DrawDoppioCollegamentoVerticale(dLNB1.Uscita1SATWB, dLNB1.Uscita2SATWB, dBoxSottotetto.IngressoSingolaParabolaV, dBoxSottotetto.IngressoSingolaParabolaH, impianto.NodeLNB.EdgeOut, true);
                }
            }

            if (impianto.NodeCentralino != null)
            {
                // The amplifier sits 30 units off the attic input on both axes. Its link starts 10
                // units off its insertion point in Y, runs level to the input's X, then goes
                // straight into the input.
                gPoint insertionCentralino = drawUtility.GetOffsetXYPoint(dBoxSottotetto.IngressoCentralino, 30, 30);
                DCentralino dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, insertionCentralino);
                Vertexes vertCent = new Vertexes
                {
                    drawUtility.GetOffsetYPoint(insertionCentralino, 10),
                    new gPoint(dBoxSottotetto.IngressoCentralino.x, drawUtility.GetOffsetYPoint(insertionCentralino, 10).y),
                    dBoxSottotetto.IngressoCentralino
                };
                vdPolyline pol = drawUtility.DrawPolyLine(vertCent, impianto.NodeCentralino.EdgeOut);
            }
        }

        private gPoint CollegaBoxSottotetto(gPoint puntoInserimento, double offset)
        {
            // The shift is twice the gap between the basement box and the last cord lane, plus
            // 100. For example, a basement at x=0 and a lane value of -40 give offsetX 80, so the
            // insertion X is 0-(80+100) = -180; Y is then set 20 above the matrix top.
            double offsetX = Math.Abs(puntoInserimento.x - offset) * 2;
            gPoint xInser = drawUtility.GetOffsetXPoint(puntoInserimento, -(offsetX + 100));
            xInser.y = matriceGruppi.Top + 20;

            BoxSottotetto boxSottotetto = impianto.ComponentiFTTH.BoxSottotetto;
            dBoxSottotetto = drawUtility.DisegnaDBoxSottotetto(boxSottotetto, xInser);

            Edge edgeUscitaSottoTetto = null;

            // The cord uses the edge of the first transmitter found, checking SAT1, then SAT2,
            // then TV. With no transmitter, no cord or length label is drawn.
            if (boxSottotetto.TrasmettitoriSAT1.Count > 0 && boxSottotetto.TrasmettitoriSAT1[0] is NodeTrasmettitoreOttico trasmettitoreSAT1)
            {
                edgeUscitaSottoTetto = trasmettitoreSAT1.EdgeOut;
            }
            else if (boxSottotetto.TrasmettitoriSAT2.Count > 0 && boxSottotetto.TrasmettitoriSAT2[0] is NodeTrasmettitoreOttico trasmettitoreSAT2)
            {
                edgeUscitaSottoTetto = trasmettitoreSAT2.EdgeOut;
            }
            else if (boxSottotetto.TrasmettitoriTV.Count > 0 && boxSottotetto.TrasmettitoriTV[0] is NodeTrasmettitoreOttico trasmettitoreTV)
            {
                edgeUscitaSottoTetto = trasmettitoreTV.EdgeOut;
            }

            if (edgeUscitaSottoTetto != null)
            {
                // The cord runs vertically from the attic output to the basement's height, then
                // horizontally into the basement insertion point. The length label sits on the
                // vertical segment.
                Vertexes inVert = new Vertexes
                {
                    dBoxSottotetto.Uscita,
                    new gPoint(dBoxSottotetto.Uscita.x, puntoInserimento.y),
                    puntoInserimento,
                };
                vdPolyline polyBretella = drawUtility.DrawPolyLine(inVert, edgeUscitaSottoTetto);
                drawUtility.AssegnaColore(polyBretella, DrawConstants.COLORE_BRETELLA_MULTIFIBRA);
                drawUtility.DrawTextLunghezzaEdgeVertDx(edgeUscitaSottoTetto, inVert[0], inVert[1]);
            }

            return dBoxSottotetto.InsertionPoint;
        }

        private double CollegaAppartamentiCSOE()
        {
            // Splitting the height into NumeroMaxColonne + 1 steps gives each column in a row its
            // own horizontal level off the row top. For example, with 3 columns the cords sit at
            // 1/4, 2/4 and 3/4 of HEIGTH_BRETELLA, never at the full height.
            double heightBretella = DrawConstants.HEIGTH_BRETELLA / (matriceGruppi.NumeroMaxColonne + 1);
            // Vertical lanes start 10 units left of the matrix and move 15 further left per group,
            // so no two cords share a lane.
            double xFurthest = matriceGruppi.Left - 10;
            for (int i = matriceGruppi.NumeroRighe - 1; i >= 0; i--) 
            {
                for (int j = 0; j < matriceGruppi.GetRiga(i).Count; j++)
                {
                    DGruppo gruppo = matriceGruppi.GetGruppo(i, j);

                    gPoint puntoIngresso = new gPoint();

                    // When the basement box has no free ports left, the cord ends at a
                    // default-constructed point rather than at a port.
                    if (boxScantinato.AttacchiLiberi)
                    {
                        puntoIngresso = boxScantinato.GetNextPuntoIngresso();
                    }

                    double yPunto = matriceGruppi.GetTopRiga(i) + heightBretella * (j + 1);

                    Vertexes outVert = new Vertexes
                    {
                        gruppo.Ingresso,
                        new gPoint(gruppo.Ingresso.x, yPunto),
                        new gPoint(xFurthest, yPunto),
                        new gPoint(xFurthest, puntoIngresso.y),
                        puntoIngresso
                    };

                    vdPolyline polyBretella = drawUtility.DrawPolyLine(outVert, gruppo.NodoPrincipale.EdgeIn);
                    drawUtility.AssegnaColore(polyBretella, DrawConstants.COLORE_BRETELLA_MULTIFIBRA);
                    xFurthest -= 15;
                }
            }
            // Returns the next unused lane, 15 beyond the last one drawn: Left-70 with 4 groups,
            // Left-10 with none. The attic box is placed from this value.
            return xFurthest;
        }

        private void DisegnaBoxScantinato()
        {
            // The basement box sits at the matrix's left edge, 80 units below its bottom. It must
            // exist before cords are routed to its ports.
            gPoint insert = new gPoint(matriceGruppi.Left, matriceGruppi.Bottom - 80);
            boxScantinato = drawUtility.DisegnaDBoxScantinato(impianto.ComponentiFTTH.BoxScantinato, insert);
        }
    }
}
