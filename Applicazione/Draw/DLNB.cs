using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Applicazione.Draw;

namespace Applicazione.Draw
{
    public class DLNB : DrawBase, IUsciteSATMontante, IUsciteSATMontanteWideband
    {
        private const double offsetDX = 0.3, pulsanteOffsetX = 0.6, SepNonLineareOffset = 0.5, OffsetDistUscLNB = 0.3, dyGotteLNB = 0.5, distIniettore = 0.2;

        public DLNB(vdDocument vdDocument, Node node, List<Biz.ImpiantiDrawers.DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            // The base drawing runs first; the labels and supply below are attached to VdInsert.
            base.Draw(puntoInserimento);
            Box bBoxInsert = drawUtility.DisegnaTestiParabola(NodeLNB, VdInsert);
            limitiExt.AddBox(bBoxInsert);
            vdInsert vdInsertAlimentatore = drawUtility.DisegnaAlimentatoreEsterno(NodeLNB, VdInsert);
            // The external supply is optional; its box is added to the extents only when it was
            // drawn.
            if (vdInsertAlimentatore != null)
                limitiExt.AddBox(vdInsertAlimentatore.BoundingBox);

            if (NodeLNB.IniettorePresente)
            {
                vdBlock blkInseritore = VdDocument.Blocks.FindName(BlockNames.Inseritore_Alimentatore);
                // If the document has no injector block, the injector is not drawn and no legend
                // entry is added.
                if (blkInseritore != null)
                {
                    gPoint puntoInserimentoInseritore;
                    vdInsert vdInsertInversatore;
                    vdLine vdPlineLNB_Inseritore;

                    if (Nodo.Impianto.IsWideband == true)
                    {
                        // The injector goes SepNonLineareOffset below the insertion point, above
                        // UscitaV, which already lies one block height plus 200 below it.
                        puntoInserimentoInseritore = new gPoint(InsertionPointX, InsertionPointY - SepNonLineareOffset);
                        vdInsertInversatore = drawUtility.DrawInsert(puntoInserimentoInseritore, blkInseritore);
                        // The line runs straight down from the converter's insertion point to the
                        // top of the injector insert.
                        vdPlineLNB_Inseritore = drawUtility.DrawLine(InsertionPoint, new gPoint(InsertionPointX, vdInsertInversatore.BoundingBox.Top), EdgeOut);

                        // Both attributes are filled from the wizard's default injector and supply
                        // codes, not from the node.
                        vdAttrib attribDescrizioneInseritore = drawUtility.SetAttributeTesto(vdInsertInversatore, ResImpiantoDrawer.AttribDescInseritore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodIniettore);

                        vdAttrib attribDescrizioneAlimentatore = drawUtility.SetAttributeTesto(vdInsertInversatore, ResImpiantoDrawer.AttribDescAlimentatore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAlimentatore);

                        limitiExt.AddBox(vdInsertInversatore.BoundingBox);
                        limitiExt.AddBox(vdPlineLNB_Inseritore.BoundingBox);

                        DescrizioneLegenda descrizioneLegenda = new DescrizioneLegenda { Descrizione = ResDescrizioneLegenda.AlimentatoreInseritore, VdFigure = vdInsertInversatore };
                        // The legend list may be null, in which case no legend entry is recorded.
                        listaDescrizioneLegenda?.Add(descrizioneLegenda);

                    }
                    else
                    {
                        // Standard layout: the injector is 1300 left of the insertion point. The
                        // connecting line below is drawn at x - 900, which is 400 right of the
                        // injector's insertion point.
                        puntoInserimentoInseritore = new gPoint(InsertionPointX - 1300, InsertionPointY - SepNonLineareOffset);
                        vdInsert vdInsertInseritore = drawUtility.DrawInsert(puntoInserimentoInseritore, blkInseritore);
                        vdPlineLNB_Inseritore = drawUtility.DrawLine(new gPoint(InsertionPointX - 900, InsertionPointY), new gPoint(InsertionPointX - 900, vdInsertInseritore.BoundingBox.Top), this.EdgeOut);

                        vdAttrib attribDescrizioneInseritore = drawUtility.SetAttributeTesto(vdInsertInseritore, ResImpiantoDrawer.AttribDescInseritore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodIniettore);

                        vdAttrib attribDescrizioneAlimentatore = drawUtility.SetAttributeTesto(vdInsertInseritore, ResImpiantoDrawer.AttribDescAlimentatore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAlimentatore);

                        limitiExt.AddBox(vdInsertInseritore.BoundingBox);
                        limitiExt.AddBox(vdPlineLNB_Inseritore.BoundingBox);

                        DescrizioneLegenda descrizioneLegenda = new DescrizioneLegenda { Descrizione = ResDescrizioneLegenda.AlimentatoreInseritore, VdFigure = vdInsertInseritore };
                        listaDescrizioneLegenda?.Add(descrizioneLegenda);
                    }
                }
            }
        }

        public NodeLNB NodeLNB
        {
            get { return Nodo as NodeLNB; }
        }

        public gPoint UscitaV
        {
            get
            {
                gPoint puntoInserimento = new gPoint(InsertionPoint);
                if (NodeLNB.IniettorePresente == true)
                {
                    vdBlock blkInseritore = VdDocument.Blocks.FindName(BlockNames.Inseritore_Alimentatore);
                    if (blkInseritore != null)
                    {
                        puntoInserimento.y = puntoInserimento.y - blkInseritore.BoundingBox().Height;
                        puntoInserimento.y = puntoInserimento.y - 200; //Questo è per lasciare gioco a LNB.Left
                    }
                }
                return puntoInserimento;
            }
        }

        public gPoint UscitaH
        {
            get { return new gPoint(InsertionPointX + offsetDX, InsertionPointY); }
        }

        public double OffsetYIniettore
        {
            get
            {
                // With no injector the gap is dyGotteLNB; with one it is the injector block height
                // plus distIniettore.
                double dyIniettore = dyGotteLNB;
                if (NodeLNB.IniettorePresente == true)
                {
                    vdBlock blkInseritore = VdDocument.Blocks.FindName(BlockNames.Inseritore_Alimentatore);
                    if (blkInseritore != null)
                        dyIniettore = blkInseritore.BoundingBox().Height + distIniettore;
                }
                return dyIniettore;
            }
        }

        public gPoint UscitaVL
        {
            get
            {
                gPoint puntoInserimento = new gPoint(InsertionPoint);
                // Example: insertion (1000, 0), OffsetDistUscLNB 300 and an OffsetYIniettore of
                // 600 give the low vertical output at (700, -600).
                puntoInserimento.x = puntoInserimento.x - OffsetDistUscLNB;
                puntoInserimento.y = puntoInserimento.y - OffsetYIniettore;
                return puntoInserimento;
            }
        }

        public gPoint UscitaHL
        {
            get { return InsertionPoint; }
        }

        public gPoint UscitaVH
        {
            // Both high-band outputs return the same point, pulsanteOffsetX to the right at the
            // insertion height.
            get { return new gPoint(InsertionPointX + pulsanteOffsetX, InsertionPointY); }
        }

        public gPoint UscitaHH
        {
            get { return new gPoint(InsertionPointX + pulsanteOffsetX, InsertionPointY); }
        }

        public gPoint Uscita1SAT
        {
            // Standard-system mapping: 1 is vertical low, 2 horizontal low, 3 vertical high and 4
            // horizontal high.
            get { return UscitaVL; }
        }

        public gPoint Uscita2SAT
        {
            get { return UscitaHL; }
        }

        public gPoint Uscita3SAT
        {
            get { return UscitaVH; }
        }

        public gPoint Uscita4SAT
        {
            get { return UscitaHH; }
        }

        public double CenterX
        {
            // The centre comes from the midpoint of Limiti, so it depends on the drawn extents
            // rather than the insertion point.
            get { return this.Limiti.MidPoint.x; }
        }

        public gPoint Uscita1SATWB
        {
            // The wideband mapping uses the single vertical and horizontal outputs.
            get { return UscitaV; }
        }

        public gPoint Uscita2SATWB
        {
            get { return UscitaH; }
        }
    }
}
