/*
 * Draws a riser wiring diagram into a VectorDraw document. After the base layout is drawn, it
 * places a basement box under the floor grid and routes cables from grid cells down to that box.
 * It then places an attic box to the left, cables it to the basement, and adds satellite LNB and
 * switchboard links at the attic box. The fields basementBox and atticBox carry state between
 * these steps, so the call order in DrawContents must hold. The x returned by DrawRiserCables
 * marks the outermost riser lane and sets how far left the attic box sits.
 */
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Actions;

namespace Installation
{
    public class SatelliteRiserDrawing : LayoutBase
    {
        /// <summary>
        /// Set by DrawBasementBox; DrawRiserCables takes attach points from it, so it must exist
        /// before any riser is drawn.
        /// </summary>
        private BoxLayout basementBox;
        /// <summary>
        /// Set by DrawAtticBox; the satellite and switchboard steps read its entry points
        /// afterwards.
        /// </summary>
        private AtticBoxPlacer atticBox;

        public SatelliteRiserDrawing(Plant plant)
            : base(plant)
        {
        }

        protected override void DrawContents(VectorDraw.Professional.vdObjects.vdDocument document)
        {
            base.DrawContents(document);

            // disegna box scantinato
            DrawBasementBox();

            // ricava l'inserimento colonna
            double x = DrawRiserCables();

            // disegna box sottotetto
            gPoint inserimento = DrawAtticBox(basementBox.InsertionPoint, x);
            
            // Attestazione Cavo
            if (Installation2.IsSAT)
            {
                // The branch is chosen by comparing the wizard's satellite count and then its dish
                // count with stored values. The three cases use different attic entries: the
                // Doppia entries, the Singola 1/2 entries, or the single Singola V/H pair.
                if (Installation2.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(120807))
                {
                    if (Installation2.ImpiantoWizard.NumeroParabole == EmbeddedData2.ReadInt32(120811))
                    {
                        // POINT1
                        gPoint ingresso = CadHelper.OffsetY(atticBox.IngressoDoppiaParabolaV1, EmbeddedData2.ReadDouble(120815));
                        // The LNB is placed at a vertical offset from its attic entry.
                        // ConnectCablePair then links its two WB outputs to the V and H entries,
                        // with a stored nonzero flag as the last argument.
                        SatelliteNode pto = CadHelper.InsertLnb(Installation2.NodeLNB, ingresso);
                        CadHelper.ConnectCablePair(pto.Uscita1SATWB, pto.Uscita2SATWB, atticBox.IngressoDoppiaParabolaV1, atticBox.IngressoDoppiaParabolaH1, Installation2.NodeLNB.EdgeOut, EmbeddedData2.ReadInt32(120823) != 0);

                        // POINT2
                        gPoint ingresso2 = CadHelper.OffsetY(atticBox.IngressoDoppiaParabolaV2, EmbeddedData2.ReadDouble(120827));
                        SatelliteNode pto2 = CadHelper.InsertLnb(Installation2.NodeLNB2, ingresso2);
                        CadHelper.ConnectCablePair(pto2.Uscita1SATWB, pto2.Uscita2SATWB, atticBox.IngressoDoppiaParabolaV2, atticBox.IngressoDoppiaParabolaH2, Installation2.NodeLNB2.EdgeOut, EmbeddedData2.ReadInt32(120835) != 0);
                    }
                    else
                    {
                        // POINT1
                        gPoint ingressoV = CadHelper.OffsetY(atticBox.IngressoSingolaParabolaH1, EmbeddedData2.ReadDouble(120839));
                        // Both LNB nodes are inserted at the same point, taken from the H1 entry.
                        SatelliteNode ptoV = CadHelper.InsertLnb(Installation2.NodeLNB, ingressoV);
                        SatelliteNode ptoV2 = CadHelper.InsertLnb(Installation2.NodeLNB2, ingressoV);
                        // The first node feeds the 1 entries from its VL/HL outputs, and the
                        // second node feeds the 2 entries from its VH/HH outputs.
                        CadHelper.ConnectCablePair(ptoV.UscitaVL, ptoV.UscitaHL, atticBox.IngressoSingolaParabolaV1, atticBox.IngressoSingolaParabolaH1, Installation2.NodeLNB.EdgeOut, EmbeddedData2.ReadInt32(120847) != 0);
                        CadHelper.ConnectCablePair(ptoV2.UscitaVH, ptoV2.UscitaHH, atticBox.IngressoSingolaParabolaV2, atticBox.IngressoSingolaParabolaH2, Installation2.NodeLNB2.EdgeOut, EmbeddedData2.ReadInt32(120851) != 0);
                    }
                }
                else
                {
                    // POINT1
                    gPoint ingresso = CadHelper.OffsetY(atticBox.IngressoSingolaParabolaV, EmbeddedData2.ReadDouble(120855));
                    SatelliteNode pto = CadHelper.InsertLnb(Installation2.NodeLNB, ingresso);
                    CadHelper.ConnectCablePair(pto.Uscita1SATWB, pto.Uscita2SATWB, atticBox.IngressoSingolaParabolaV, atticBox.IngressoSingolaParabolaH, Installation2.NodeLNB.EdgeOut, EmbeddedData2.ReadInt32(120863) != 0);

                }
            }

            // Point3
            if (Installation2.NodeCentralino != null)
            {
                // Drawn only when a switchboard node exists: the node is offset in x and y from
                // the attic's switchboard entry.
                gPoint pointPto5 = CadHelper.Offset(atticBox.IngressoCentralino, EmbeddedData2.ReadDouble(120867), EmbeddedData2.ReadDouble(120875));
                CadHelper.InsertNode(Installation2.NodeCentralino, pointPto5);

                // Three-vertex elbow: the first vertex is offset from the node, the second is at
                // the entry's x and another offset y, and the route ends on the entry itself.
                Vertexes polyVertex3 = new Vertexes();
                polyVertex3.Add(CadHelper.OffsetY(pointPto5, EmbeddedData2.ReadDouble(120883)));
                polyVertex3.Add(new gPoint(atticBox.IngressoCentralino.x, CadHelper.OffsetY(pointPto5, EmbeddedData2.ReadDouble(120891)).y));
                polyVertex3.Add(atticBox.IngressoCentralino);
                Vertexes vertexes3 = polyVertex3;
                vdPolyline polyCentralino = CadHelper.AddCable(vertexes3, Installation2.NodeCentralino.EdgeOut);
            }
        }

        /// <summary>
        /// Computes the attic box position from the basement point and the leftmost cable lane. For
        /// example, a basement x of 100 and a cableX of 40 give xSpace = 60 × the stored factor.
        /// The box is then shifted left by xSpace plus a stored margin, with y fixed relative to
        /// FloorGrid.Top.
        /// </summary>
        private gPoint DrawAtticBox(gPoint basementInsertion, double cableX)
        {
            double xSpace = Math.Abs(basementInsertion.x - cableX) * EmbeddedData2.ReadDouble(120899);
            gPoint Pt = CadHelper.OffsetX(basementInsertion, -(xSpace + EmbeddedData2.ReadDouble(120907)));
            Pt.y = FloorGrid.Top + EmbeddedData2.ReadDouble(120915);

            AtticBox2 boxSottotetto = Installation2.ComponentiFTTH.BoxSottotetto;

            atticBox = CadHelper.InsertAtticBox(boxSottotetto, Pt);

            // Picks the cable edge from the first transmitter list that yields an
            // OpticalTransmitterNode, checking SAT1, then SAT2, then TV. The found flag stops
            // later lists from overriding an earlier match.
            PlantNode edgeOut = null;
            bool found = false;
            // Controllo se ci sono SAT
            if (boxSottotetto.TrasmettitoriSAT1.Count > EmbeddedData2.ReadInt32(120923))
            {
                OpticalTransmitterNode Tr = boxSottotetto.TrasmettitoriSAT1[EmbeddedData2.ReadInt32(120927)] as OpticalTransmitterNode;
                if (Tr != null)
                {
                    edgeOut = Tr.EdgeOut;
                    found = true;
                }
            }
            if (!found && boxSottotetto.TrasmettitoriSAT2.Count > EmbeddedData2.ReadInt32(120931))
            {
                OpticalTransmitterNode Tr = boxSottotetto.TrasmettitoriSAT2[EmbeddedData2.ReadInt32(120935)] as OpticalTransmitterNode;
                if (Tr != null)
                {
                    edgeOut = Tr.EdgeOut;
                    found = true;
                }
            }
            if (!found && boxSottotetto.TrasmettitoriTV.Count > EmbeddedData2.ReadInt32(120939))
            {
                OpticalTransmitterNode Tr = boxSottotetto.TrasmettitoriTV[EmbeddedData2.ReadInt32(120943)] as OpticalTransmitterNode;
                if (Tr != null)
                {
                    edgeOut = Tr.EdgeOut;
                }
            }
            // If no list gives a transmitter, no attic-to-basement cable is drawn.
            if (edgeOut != null)
            {
                // L-shaped route: it runs from the attic output vertically to the basement's y,
                // then horizontally to the basement insertion point.
                Vertexes ve = new Vertexes();
                ve.Add(atticBox.Uscita);
                ve.Add(new gPoint(atticBox.Uscita.x, basementInsertion.y));
                ve.Add(basementInsertion);
                Vertexes vertexes = ve;
                vdPolyline polyTrasmettitore = CadHelper.AddCable(vertexes, edgeOut);
                CadHelper.SetLayer(polyTrasmettitore, DrawingLayer.Cables);
                // The edge is linked between two vertices whose indices come from stored data.
                CadHelper.LinkEdge(edgeOut, vertexes[EmbeddedData2.ReadInt32(120947)], vertexes[EmbeddedData2.ReadInt32(120951)]);
            }
            return atticBox.InsertionPoint;
        }

        private double DrawRiserCables()
        {
            // The vertical spacing divides a stored length among the maximum column count plus a
            // stored extra. Adding j times this spacing to the row's y staggers the horizontal
            // runs inside a row, so they do not overlap.
            double spacing = EmbeddedData2.ReadDouble(120955) / (FloorGrid.NumeroMaxColonne + EmbeddedData2.ReadInt32(120963));
            double x = FloorGrid.Left - EmbeddedData2.ReadDouble(120967);

            // Rows are walked from a high index downward, and columns upward, with stored bounds
            // and steps.
            for (int row = FloorGrid.NumeroRighe - EmbeddedData2.ReadInt32(120975); row >= EmbeddedData2.ReadInt32(121003); row -= EmbeddedData2.ReadInt32(120999))
            {
                for (int j = EmbeddedData2.ReadInt32(120979); j < FloorGrid.GetRow(row).Count; j = j + EmbeddedData2.ReadInt32(120995))
                {
                    GridCell f = FloorGrid.GetCell(row, j);

                    gPoint attachPoint = new gPoint();

                    // When the basement box has no free attachments, attachPoint stays
                    // default-constructed and the cable ends there.
                    if (basementBox.AttacchiLiberi)
	                {
		                attachPoint = basementBox.TakeNextAttachPoint();
	                }
                    
                    double y = FloorGrid.GetRowY(row) + spacing * (j + EmbeddedData2.ReadInt32(120983));

                    // Five-vertex route: cell entry, up or down to the staggered y, left to the
                    // current lane x, vertical to the attach y, then onto the attach point.
                    Vertexes ve = new Vertexes();
                    ve.Add(f.Ingresso);
                    ve.Add(new gPoint(f.Ingresso.x, y));
                    ve.Add(new gPoint(x, y));
                    ve.Add(new gPoint(x, attachPoint.y));
                    ve.Add(attachPoint);
                    Vertexes vertexes = ve;
                    // The cable is bound to the incoming edge of the cell's main node.
                    vdPolyline ci = CadHelper.AddCable(vertexes, f.NodoPrincipale.EdgeIn);
                    CadHelper.SetLayer(ci, DrawingLayer.Cables);

                    // Each cable moves the lane further left, so risers get separate vertical
                    // runs. The returned x is one step past the last lane used.
                    x = x - EmbeddedData2.ReadDouble(120987);
                }
            }

            return x;
        }

        private void DrawBasementBox()
        {
            // The basement box sits at the grid's left edge, a stored distance below its bottom.
            gPoint insertion = new gPoint(FloorGrid.Left, FloorGrid.Bottom - EmbeddedData2.ReadDouble(121007));
            basementBox = CadHelper.InsertBasementBox(Installation2.ComponentiFTTH.BoxScantinato, insertion);
        }
    }
}
