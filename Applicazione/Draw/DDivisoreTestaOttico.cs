/*
 * Draws an optical head-end splitter with input lines above it and a short line for each output
 * below. Draw first draws the input lines from the given point and uses their end as the block's
 * insertion point, then fits the code text. It then draws every output, giving connected ones a
 * longer stub with a crossbar. Static helpers work out a placement from a corner point, from the
 * downstream splitters it feeds or from two transmitters. CompareTo orders instances by insertion
 * X, largest first. AddCollegamento hands out bottom connection points leftward, in the same way
 * as the plain head-end splitter.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DDivisoreTestaOttico : DrawBase, IComparable
    {
        #region property
        public List<gPoint> PuntiCollegati { get; set; } = new List<gPoint>();
        /// <summary>
        /// Used only by CalculateFromBottomRight, where they are added to the corner point along X
        /// and Y respectively.
        /// </summary>
        private static double OFFSET_X_ASCAPC = 50;
        private static double OFFSET_Y_ASCAPC = 200;
        #endregion property

        #region costructor

        public DDivisoreTestaOttico(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        #endregion costructor

        #region methods

        public override void Draw(gPoint puntoInserimento)
        {
            // The incoming point is where the input line starts; the block itself is inserted at
            // the returned end of the vertical input line.
            puntoInserimento =  DisegnaIngresso(puntoInserimento);
            base.Draw(puntoInserimento);

            drawUtility.AdattaTestoAltezza(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice);

            DisegnaUscite();
        }

        public static gPoint CalculateFromBottomRight(gPoint pointSource, vdDocument vdDocument)
        {
            // If the DivisoreTesta block is not found, the source point is returned unchanged as a
            // new point.
            gPoint gPoint = new gPoint(pointSource);
            vdBlock block = vdDocument.Blocks.FindName(BlockNames.DivisoreTesta);
            if (block != null)
            {
                // Example: a corner at (1000, 0) and a 300 by 100 block give (750, 300).
                gPoint = new gPoint()
                {
                    x = pointSource.x - block.BoundingBox().Width + OFFSET_X_ASCAPC,
                    y = pointSource.y + block.BoundingBox().Height + OFFSET_Y_ASCAPC
                };
            }
            return gPoint;
        }

        public static gPoint CalculateFromDivisoriValle(List<DDivisoreTestaOttico> listaCollegati, vdDocument vdDocument)
        {
            // minX and maxX start from sentinels and narrow as the list is scanned, while y
            // follows the last splitter in the list. Example: inputs at x 100, 300 and 500 give a
            // centre x of 300.
            double minX = float.MaxValue;
            double maxX = -100;
            double y = 0;

            foreach (DDivisoreTestaOttico dCollegatoInTesta in listaCollegati)
            {
                minX = Math.Min(minX, dCollegatoInTesta.Ingresso.x);
                maxX = Math.Max(maxX, dCollegatoInTesta.Ingresso.x);
                y = dCollegatoInTesta.Ingresso.y;
            }

            vdBlock block = vdDocument.Blocks.FindName(BlockNames.DivisoreTesta);
            // Rises above that input height by KSpaceHeight plus the height of the DivisoreTesta
            // block.
            return new gPoint((minX + maxX) / 2, y + Background.KSpaceHeight + block.BoundingBox().Height);
        }

        public static gPoint CalculateTVFromTrasmettitori(DTrasmettitoreOttico dTrasmettitore1, DTrasmettitoreOttico dTrasmettitore2, vdDocument vdDocument)
        {
            // Same placement as the plain head-end splitter: KSpaceWidth right of the
            // further-right transmitter, and above the first transmitter's IngressoH1 by
            // KSpaceHeight plus the block height.
            vdBlock block = vdDocument.Blocks.FindName(BlockNames.DivisoreTesta);

            double yTv = dTrasmettitore1.IngressoH1.y + Background.KSpaceHeight + block.BoundingBox().Height;

            return new gPoint(Math.Max(dTrasmettitore1.Right, dTrasmettitore2.Right) + Background.KSpaceWidth, yTv);
        }
        #endregion static methods

        #region properties

        public NodeDivisoreTestaOttico NodeDivisoreTestaOttico { get { return Nodo as NodeDivisoreTestaOttico; } }

        public double DeltaYUscite
        {
            get { return Limiti.Width / (NodeDivisoreTestaOttico.NumeroUscite + 1); }
        }

        public gPoint Ingresso
        {
            // Raised 1.5 × KAppoggioPCHeight above the top edge, so the reported input point lies
            // above the block rather than on it.
            get { return new gPoint(Limiti.MidPoint.x, Limiti.Top + 1.5 * Background.KAppoggioPCHeight); }
        }

        public gPoint AddCollegamento()
        {
            gPoint collegamento = new gPoint();
            // Uses the same slot counting as the plain head-end splitter, but every point is set
            // 40 below Limiti.Bottom.
            if (PuntiCollegati.Count == 0)
            {
                //i numeri sono posizionati a partire dal fondo del cerchio
                int numUscita = NodeDivisoreTestaOttico.NumeroUscite - NodeDivisoreTestaOttico.NumeroUsciteUsate + 1;
                collegamento.x = Limiti.Right - numUscita * DeltaYUscite;
                collegamento.y = Limiti.Bottom - 40;
            }
            else
            {
                collegamento.x = PuntiCollegati[PuntiCollegati.Count - 1].x - DeltaYUscite;
                collegamento.y = Limiti.Bottom - 40;
            }
            PuntiCollegati.Add(collegamento);
            return collegamento;
        }

        #endregion properties

        #region private methods
        private gPoint DisegnaIngresso(gPoint puntoInserimento)
        {
            // Draws a horizontal segment between offsets KAppoggioPCWidth and 8 along X from the
            // given point. It also draws a vertical segment from the point to an offset of
            // KAppoggioPCHeight + 30 along Y, and that end becomes the block's insertion point.
            gPoint intermediate = drawUtility.GetOffsetXPoint(puntoInserimento, Background.KAppoggioPCWidth);
            gPoint near = drawUtility.GetOffsetXPoint(puntoInserimento, 8);
            gPoint rTarget = drawUtility.GetOffsetYPoint(puntoInserimento, Background.KAppoggioPCHeight + 30);

            vdLine line = drawUtility.DrawLine(intermediate, near);
            vdLine line2 = drawUtility.DrawLine(puntoInserimento, rTarget);
            return rTarget;
        }

        private void DisegnaUscite()
        {
            // Uses the same spacing as DeltaYUscite; output i sits (i + 1) gaps along X from the
            // bottom-left corner. For example, Width 100 with 4 outputs puts outputs 0 to 3 at 20,
            // 40, 60 and 80. Uscite must hold at least NumeroUscite entries.
            double deltaY = Limiti.Width / (NodeDivisoreTestaOttico.NumeroUscite + 1);

            gPoint currentPoint = new gPoint(Left, Bottom);

            for(int i = NodeDivisoreTestaOttico.NumeroUscite - 1; i>= 0; i--)
            {
                gPoint newPoint = drawUtility.GetOffsetXPoint(currentPoint, (i + 1) * deltaY);
                // An output with no outgoing edge gets a 20-unit stub. A connected one gets a
                // 40-unit stub ending in a 4-unit crossbar centred on its end.
                if (NodeDivisoreTestaOttico.Uscite[i].EdgeOut == null)
                {
                    vdLine cLine = drawUtility.DrawLine(newPoint, drawUtility.GetOffsetYPoint(newPoint, 20));
                }
                else
                {
                    gPoint cPoint = drawUtility.GetOffsetYPoint(newPoint, 40);
                    vdLine cLine = drawUtility.DrawLine(newPoint, cPoint);
                    gPoint cSx = drawUtility.GetOffsetXPoint(cPoint, -2);
                    gPoint cDx = drawUtility.GetOffsetXPoint(cPoint, 2);
                    vdLine cConnettore = drawUtility.DrawLine(cSx, cDx);
                }
            }
        }
        #endregion

        public int CompareTo(object obj)
        {
            DDivisoreTestaOttico dDivisoreTestaOtticoTarget = obj as DDivisoreTestaOttico;

            // Returns 1 when this instance lies left of the other, so sorting puts the rightmost
            // splitter first. For example, X 100 against 200 gives 1, and equal X gives 0.
            if (InsertionPointX < dDivisoreTestaOtticoTarget.InsertionPointX)
            {
                return 1;
            }
            else if (InsertionPointX > dDivisoreTestaOtticoTarget.InsertionPointX)
            {
                return -1;
            }

            return 0;
        }
    }
}
