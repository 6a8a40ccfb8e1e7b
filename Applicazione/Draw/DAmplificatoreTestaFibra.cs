/*
 * Draws the wideband fibre head amplifier and its cable connection points. It always uses the
 * fibre wideband block, whatever the system's wideband flag says. The code goes under the name
 * attribute, then a named external supply is placed on the left, or else a socket on the right.
 * The connection layout is the reverse of the plain head amplifier. Outputs lie along the
 * insertion row and inputs sit one symbol height above them, so the properties need Draw to have
 * stored the point.
 */
namespace Applicazione.Draw
{
    using Applicazione.Biz.ImpiantiDrawers;
    using Applicazione.Common.Nodes;
    using Applicazione.Archivi.Common;
    using System.Collections.Generic;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using Applicazione.Resources;
    using Applicazione.Interface;
    using Applicazione.Language;

    public class DAmplificatoreTestaFibra : DrawBase
    {
        private gPoint puntoInserimento;
        public DAmplificatoreTestaFibra(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            // Kept as a private copy so the caller can reuse its point without moving the
            // connection points.
            this.puntoInserimento = puntoInserimento.Clone() as gPoint;
            DisegnaAmplificatoreWideband();
        }

        private void DisegnaAmplificatoreWideband()
        {
            vdBlock vdBlock = VdDocument.Blocks.FindName(BlockNames.AmplificatoreWBTestaFibra);
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, vdBlock);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 1);
            DeAmplificatore deAmpl = DeAmplificatore;
            if (deAmpl != null && deAmpl.Alimentatore.Length > 0)
            {
                gPoint puntoInserimentoDaCalc = new gPoint(Left, Top - Height / 2);
                vdInsert insertAlimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatore.Alimentatore, puntoInserimentoDaCalc, Nodo, false);
            }
            else
                this.drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
        }

        public NodeAmplificatoreSAT NodeAmplificatoreSAT { get { return Nodo as NodeAmplificatoreSAT; } }
        public DeAmplificatore DeAmplificatore { get { return NodeAmplificatoreSAT.DataElement as DeAmplificatore; } }

        /// <summary>
        /// Each input is the matching output moved up by the symbol height: with Height 10, output
        /// (4,0) gives input (4,10).
        /// </summary>
        public gPoint IngressoSAT1Low { get { return drawUtility.GetOffsetYPoint(UscitaSAT1Low, Height); } }
        public gPoint IngressoSAT1High { get { return drawUtility.GetOffsetYPoint(UscitaSAT1High, Height); } }
        public gPoint IngressoSAT2Low { get { return drawUtility.GetOffsetYPoint(UscitaSAT2Low, Height); } }
        public gPoint IngressoSAT2High { get { return drawUtility.GetOffsetYPoint(UscitaSAT2High, Height); } }

        /// <summary>
        /// A new point on every call, so a caller that edits the result leaves the stored insertion
        /// point unchanged.
        /// </summary>
        public gPoint UscitaSAT1Low { get { return new gPoint(puntoInserimento); } }
        /// <summary>
        /// The outputs step right by the three shared offsets, in order, starting from the
        /// insertion point.
        /// </summary>
        public gPoint UscitaSAT1High { get { return drawUtility.GetOffsetXPoint(puntoInserimento, drawUtility.IngressoSAT1Offset); } }
        public gPoint UscitaSAT2Low { get { return drawUtility.GetOffsetXPoint(puntoInserimento, drawUtility.IngressoSAT2Offset); } }
        public gPoint UscitaSAT2High { get { return drawUtility.GetOffsetXPoint(puntoInserimento, drawUtility.IngressoSAT3Offset); } }
    }
}
