/*
 * Draws a splitter block built on DrawBase and computes where such splitters go in the diagram.
 * Draw runs the base drawing, fits the description attribute to the node's code, caps the two TV
 * outputs and the TV input, then writes the input and output labels. Every cap and label is placed
 * from the connection-point properties, which recompute their coordinates from Limiti on each
 * read. The static helpers work out insertion points between two optical transmitters from the
 * transmitters' inputs and the size of the PAR4 block found in the document.
 */
using System.Collections.Generic;
using Applicazione.Biz;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using Applicazione.Resources;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;

namespace Applicazione.Draw
{
    public class DDivisorePAR2WB : DrawBase
    {
        public DDivisorePAR2WB(vdDocument vdDocument, Node node, System.Collections.Generic.List<DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            // Runs before the caps and labels, which are all placed from the Limiti-based
            // connection points.
            base.Draw(puntoInserimento);
            drawUtility.AdattaTestoLarghezza(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice);
            //disegno i tappi
            drawUtility.DisegnaTappo(this.UscitaTV1, BlockDirection.Dx);
            drawUtility.DisegnaTappo(this.UscitaTV2, BlockDirection.Dx);
            drawUtility.DisegnaTappo(this.IngressoTV, BlockDirection.Dx);
            //disegno le etichette
            vdText ietichetta = drawUtility.DrawTestoNode(Nodo, new gPoint((this.IngressoV.x), (this.IngressoV.y - 2.5)), ResImpiantoDrawer.EtichettaIn, 3, VdConstHorJust.vdTextHorLeft, VdConstVerJust.vdTextVerHalf);
            vdText ietichettah = drawUtility.DrawTestoNode(Nodo, new gPoint((this.IngressoH.x), (this.IngressoH.y - 2.5)), ResImpiantoDrawer.EtichettaInH, 3, VdConstHorJust.vdTextHorLeft, VdConstVerJust.vdTextVerHalf);
            vdText ietichettatv = drawUtility.DrawTestoNode(Nodo, new gPoint((this.IngressoTV.x), (this.IngressoTV.y - 2.5)), ResImpiantoDrawer.EtichettaInTV, 3, VdConstHorJust.vdTextHorLeft, VdConstVerJust.vdTextVerHalf);
            // Left-side output labels start 2.5 inside the left edge, at the same height as their
            // output, so they read inward from the connector.
            vdText et1 = drawUtility.DrawTestoNode(Nodo, new gPoint(this.Left + 2.5, this.UscitaV1.y), ResImpiantoDrawer.EtichettaOut, 3, VdConstHorJust.vdTextHorLeft, VdConstVerJust.vdTextVerHalf);
            vdText et1h = drawUtility.DrawTestoNode(Nodo, new gPoint(this.Left + 2.5, this.UscitaH1.y), ResImpiantoDrawer.EtichettaOutTH, 3, VdConstHorJust.vdTextHorLeft, VdConstVerJust.vdTextVerHalf);
            drawUtility.DrawTestoNode(Nodo, new gPoint(this.Left + 2.5, this.UscitaTV1.y), ResImpiantoDrawer.EtichettaOutTV, 3, VdConstHorJust.vdTextHorLeft, VdConstVerJust.vdTextVerHalf);
            // Right-side labels mirror the left ones: anchored 2.5 inside the right edge and
            // right-justified, so the text ends short of the connector.
            vdText et2v = drawUtility.DrawTestoNode(Nodo, new gPoint(this.Right - 2.5, (this.UscitaV2.y)), ResImpiantoDrawer.EtichettaOut, 3, VdConstHorJust.vdTextHorRight, VdConstVerJust.vdTextVerHalf);
            vdText et2h = drawUtility.DrawTestoNode(Nodo, new gPoint(this.Right - 2.5, (this.UscitaH2.y)), ResImpiantoDrawer.EtichettaOutTH, 3, VdConstHorJust.vdTextHorRight, VdConstVerJust.vdTextVerHalf);
            vdText et2tv = drawUtility.DrawTestoNode(Nodo, new gPoint(this.Right - 2.5, (this.UscitaTV2.y)), ResImpiantoDrawer.EtichettaOutTV, 3, VdConstHorJust.vdTextHorRight, VdConstVerJust.vdTextVerHalf);
        }

        /// <summary>
        /// y sits above transmitter 1's IngressoH1 by 2.7 plus the PAR4 block's height plus 5. x
        /// centres the PAR4 block's width between transmitter 1's IngressoV1 and transmitter 2's
        /// IngressoH1, then adds 1.5; with x values 10 and 50 and width 20 that gives
        /// 0.5*(10+50-20)+1.5 = 21.5.
        /// </summary>
        public static gPoint CalculateSATSingoloFromTrasmettitori(DTrasmettitoreOttico dTrasmettitore1, DTrasmettitoreOttico dTrasmettitore2, vdDocument vdDocument)
        {
            var blockSAT = vdDocument.Blocks.FindName(BlockNames.PAR4);
            double y = dTrasmettitore1.IngressoH1.y + 2.7 + blockSAT.BoundingBox().Height + 5;
            return new gPoint(0.5 * (dTrasmettitore1.IngressoV1.x + dTrasmettitore2.IngressoH1.x - blockSAT.BoundingBox().Width) + 1.5, y);
        }

        /// <summary>
        /// Same position as the single splitter, moved 0.3 to the left.
        /// </summary>
        public static gPoint CalculateSAT1FromTrasmettitori(DTrasmettitoreOttico dTrasmettitore1, DTrasmettitoreOttico dTrasmettitore2, vdDocument vdDocument)
        {
            var blockSAT = vdDocument.Blocks.FindName(BlockNames.PAR4);
            double y = dTrasmettitore1.IngressoH1.y + 2.7 + blockSAT.BoundingBox().Height + 5;
            return new gPoint(0.5 * (dTrasmettitore1.IngressoV1.x + dTrasmettitore2.IngressoH1.x - blockSAT.BoundingBox().Width) +1.5 - 0.3, y);
        }
        /// <summary>
        /// Measured from the second inputs (IngressoV2 and IngressoH2) rather than the first, then
        /// moved 0.3 to the right, so it does not share the first splitter's x.
        /// </summary>
        public static gPoint CalculateSAT2FromTrasmettitori(DTrasmettitoreOttico dTrasmettitore1, DTrasmettitoreOttico dTrasmettitore2, vdDocument vdDocument)
        {
            var blockSAT = vdDocument.Blocks.FindName(BlockNames.PAR4);
            double y = dTrasmettitore1.IngressoH1.y + 2.7 + blockSAT.BoundingBox().Height + 5;
            return new gPoint(0.5 * (dTrasmettitore1.IngressoV2.x + dTrasmettitore2.IngressoH2.x - blockSAT.BoundingBox().Width) + 1.5 + 0.3, y);
        }

        /// <summary>
        /// Inputs lie on the top edge: H at Left+2, V at Left+4, TV at Right-1.
        /// </summary>
        public gPoint IngressoV
        {
            get { return new gPoint(Limiti.Left + 4, Limiti.Top); }
        }
        public gPoint IngressoH
        {
            get { return new gPoint(Limiti.Left + 2, Limiti.Top); }
        }
        public gPoint IngressoTV
        {
            get { return new gPoint(Limiti.Right - 1, Limiti.Top); }
        }
        /// <summary>
        /// V and H outputs are measured down from the top edge on the left and right sides.
        /// </summary>
        public gPoint UscitaV1
        {
            get { return new gPoint(Limiti.Left, Limiti.Top - 1.5); }
        }
        public gPoint UscitaH1
        {
            get { return new gPoint(Limiti.Left, Limiti.Top - 4.5); }
        }
        /// <summary>
        /// TV outputs are measured up from the bottom edge, 4.5 above it, so they move with the
        /// block's height, unlike V and H.
        /// </summary>
        public gPoint UscitaTV1
        {
            get { return new gPoint(Limiti.Left, Limiti.Bottom + 4.5); }
        }
        public gPoint UscitaV2
        {
            get { return new gPoint(Limiti.Right, Limiti.Top - 1.5); }
        }
        public gPoint UscitaH2
        {
            get { return new gPoint(Limiti.Right, Limiti.Top - 4.5); }
        }
        public gPoint UscitaTV2
        {
            get { return new gPoint(Limiti.Right, Limiti.Bottom + 4.5); }
        }
        
    }
}
