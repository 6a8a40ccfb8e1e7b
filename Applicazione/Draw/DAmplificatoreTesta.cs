/*
 * Draws the centralised satellite amplifier and exposes its cable connection points. Draw keeps a
 * copy of the insertion point and picks the wideband or standard block from the system's
 * IsWideband flag. Each branch labels the block with the element code, then attaches power: either
 * a named external supply or a socket on the right. Inputs lie along the insertion row, offset in
 * X by the shared offsets. Outputs lie one symbol height below each input. Every connection point
 * depends on the stored insertion point, so the properties are meaningful only after Draw has run.
 */
namespace Applicazione.Draw
{
	using Applicazione.Biz.ImpiantiDrawers;
	using Applicazione.Common.Nodes;
	using Applicazione.Archivi.Common;
	using System;
	using System.Collections.Generic;
	using VectorDraw.Geometry;
	using VectorDraw.Professional.vdFigures;
	using VectorDraw.Professional.vdObjects;
	using VectorDraw.Professional.vdPrimaries;
	using Applicazione.Resources;
	using Applicazione.Interface;
	using Applicazione.Language;

	public class DAmplificatoreTesta : DrawBase, IUsciteSATMontante, IUsciteSATMontanteWideband
    {
        /// <summary>
        /// Origin of every connection point below: the first low SAT input sits exactly here.
        /// </summary>
        private gPoint puntoInserimento;
        public DAmplificatoreTesta(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            // A private copy means later changes the caller makes to its own point cannot shift
            // the connection points.
            this.puntoInserimento = puntoInserimento.Clone() as gPoint;
            if (Nodo.Impianto.IsWideband)
                DisegnaAmplificatoreWideband();
            else
                DisegnaAmplificatoreStandard();
        }

        private void DisegnaAmplificatoreStandard()
        {
            vdBlock vdBlock = VdDocument.Blocks.FindName(BlockNames.AmplificatoreSAT);
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, vdBlock);

            // The standard block receives the code under the description attribute, while the
            // wideband branch uses the name attribute.
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice, 1);
            DeAmplificatore deAmpl = DeAmplificatore;
            // With no amplifier data or an empty supply name, a socket is drawn on the right side
            // instead.
            if (deAmpl != null && deAmpl.Alimentatore.Length > 0)
            {
                gPoint puntoInserimentoDaCalc = new gPoint(Left, Top - Height / 2);
                vdInsert insertAlimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatore.Alimentatore, puntoInserimentoDaCalc, Nodo, false);
            }
            else
                this.drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
        }

        private void DisegnaAmplificatoreWideband()
        {
            vdBlock vdBlock = VdDocument.Blocks.FindName(BlockNames.AmplificatoreWB);
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, vdBlock);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 1);
            // True when this amplifier is among the nodes returned by the second LNB's GetNodes.
            // In that case it gets no socket, and any named supply is placed on the right edge.
            bool noAlimentatore = false;
            if (NodeAmplificatoreSAT.Impianto.NodeLNB2 != null)
                noAlimentatore = NodeAmplificatoreSAT.Impianto.NodeLNB2.GetNodes().Contains(NodeAmplificatoreSAT);
            // Not fed from the second LNB: same power handling as the standard branch, supply on
            // the left or socket on the right.
            if (!noAlimentatore)
            {

                DeAmplificatore deAmpl = DeAmplificatore;
                if (deAmpl != null && deAmpl.Alimentatore.Length > 0)
                {
                    gPoint puntoInserimentoDaCalc = new gPoint(Left, Top - Height / 2);
                    vdInsert insertAlimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatore.Alimentatore, puntoInserimentoDaCalc, Nodo, false);
                }
                else
                    this.drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
            else
            {

                DeAmplificatore deAmpl = DeAmplificatore;
                if (deAmpl != null && deAmpl.Alimentatore.Length > 0)
                {
                    // Right edge at half height, mirroring the left-edge position used in the
                    // other branches.
                    gPoint puntoInserimentoDaCalc = new gPoint(Right, Top - Height / 2);
                    this.drawUtility.DisegnaAlimentatoreEsternoDx(DeAmplificatore.Alimentatore, puntoInserimentoDaCalc,Nodo);
                }
            }
        }

        public NodeAmplificatoreSAT NodeAmplificatoreSAT { get { return Nodo as NodeAmplificatoreSAT; } }
        public DeAmplificatore DeAmplificatore { get { return NodeAmplificatoreSAT.DataElement as DeAmplificatore; } }

        public gPoint IngressoSAT1Low { get { return puntoInserimento; } }
        /// <summary>
        /// Inputs step right from the insertion point by the three shared offsets, in order. With
        /// the point at (0,0) and IngressoSAT1Offset 4, this input is at (4,0).
        /// </summary>
        public gPoint IngressoSAT1High { get { return drawUtility.GetOffsetXPoint(puntoInserimento, drawUtility.IngressoSAT1Offset); } }
        public gPoint IngressoSAT2Low { get { return drawUtility.GetOffsetXPoint(puntoInserimento, drawUtility.IngressoSAT2Offset); } }
        public gPoint IngressoSAT2High { get { return drawUtility.GetOffsetXPoint(puntoInserimento, drawUtility.IngressoSAT3Offset); } }

        /// <summary>
        /// Each output is the matching input moved down by the symbol height: with Height 10, input
        /// (4,0) gives output (4,-10).
        /// </summary>
        public gPoint UscitaSAT1Low { get { return drawUtility.GetOffsetYPoint(IngressoSAT1Low, -Height); } }
        public gPoint UscitaSAT1High { get { return drawUtility.GetOffsetYPoint(IngressoSAT1High, -Height); } }
        public gPoint UscitaSAT2Low { get { return drawUtility.GetOffsetYPoint(IngressoSAT2Low, -Height); } }
        public gPoint UscitaSAT2High { get { return drawUtility.GetOffsetYPoint(IngressoSAT2High, -Height); } }

        /// <summary>
        /// Numbered outputs map to the named ones in order: 1 and 2 are SAT1 low and high, 3 and 4
        /// are SAT2 low and high.
        /// </summary>
        public gPoint Uscita1SAT { get { return UscitaSAT1Low; } }
        public gPoint Uscita2SAT { get { return UscitaSAT1High; } }
        public gPoint Uscita3SAT { get { return UscitaSAT2Low; } }
        public gPoint Uscita4SAT { get { return UscitaSAT2High; } }

        public double CenterX { get { return Limiti.MidPoint.x; } }

        /// <summary>
        /// The wideband variant exposes only the first two outputs, both on satellite 1.
        /// </summary>
        public gPoint Uscita1SATWB { get { return UscitaSAT1Low; } }
        public gPoint Uscita2SATWB { get { return UscitaSAT1High; } }
    }
}
