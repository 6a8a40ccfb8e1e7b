/*
 * Places a satellite node's block and derives its cable output points. SetPosition calls the base
 * placement and registers the node box and the inserted LNB block with BoundingBoxCollector. When
 * the branch node has an injector and the injector block exists in the document, it also inserts
 * and wires that block: directly below the insertion point for wideband plants, and offset to one
 * side otherwise. The output getters read InsertionPoint, so their values follow the last
 * SetPosition call. The four SAT and two WB outputs are other names for the underlying vertical
 * and horizontal points.
 */
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    public class SatelliteNode : BlockInsertBase, IMultiOutput, IPlaceable
    {
        public SatelliteNode(vdDocument VdDoc, Node Nodo, List<LegendEntry> ListaFigure)
            : base(VdDoc, Nodo, ListaFigure)
        {
        }

        public override void SetPosition(gPoint InsertionPoint)
        {
            // Runs before anything below reads VdInsert or the insertion coordinates.
            base.SetPosition(InsertionPoint);
            BoundingBoxCollector.AddBox(CadHelper.GetNodeBox(NodeLNB, VdInsert));
            // The cast requires the branch node to also be a TerminalNode; a null insert just
            // means no LNB box is collected.
            vdInsert BlockLNB = CadHelper.InsertLnbBlock((TerminalNode)NodeLNB, VdInsert);
            if (BlockLNB != null)
            {
                BoundingBoxCollector.AddBox(((vdFigure)BlockLNB).BoundingBox);
            }
            // If the injector block is missing from the document, no injector is drawn.
            if (NodeLNB.IniettorePresente)
            {
                vdBlock BlockIniettore = VdDocument.Blocks.FindName(ResourceStrings.Inseritore_Alimentatore);
                if (BlockIniettore != null)
                {
                    if (Nodo.Impianto.IsWideband)
                    {
                        // The injector sits a fixed gap below the insertion point. UscitaV already
                        // includes the injector height.
                        gPoint pt = new gPoint(InsertionPointX, InsertionPointY - EmbeddedData2.ReadDouble(104111));
                        // The gap is a stored amount, so the injector's top sits at
                        // InsertionPointY minus that gap.
                        vdInsert BlockIniettoreFigVd = CadHelper.InsertBlock(pt, BlockIniettore);
                        // The feed line runs from the insertion point straight down to the
                        // injector's top edge, so its length equals the stored gap.
                        vdLine LInIniettore = CadHelper.DrawLine(InsertionPoint, new gPoint(InsertionPointX, ((vdFigure)BlockIniettoreFigVd).BoundingBox.Top), EdgeOut);
                        // Both injector attributes take their text from the plant's wizard default
                        // data.
                        CadHelper.SetAttribute(BlockIniettoreFigVd, XPropNames.AttribDescInseritore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DescrizioneInseritore);
                        vdAttrib AttrDescAlimentatoreIniettore = CadHelper.SetAttribute(BlockIniettoreFigVd, XPropNames.AttribDescAlimentatore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DescrizioneAlimentatore);
                        BoundingBoxCollector.AddBox(((vdFigure)BlockIniettoreFigVd).BoundingBox);
                        BoundingBoxCollector.AddBox(((vdFigure)LInIniettore).BoundingBox);
                        // The injector is recorded for the legend only when ListaFigure is not
                        // null.
                        LegendEntry myfig = new LegendEntry
                        {
                            Descrizione = DescriptionNames.AlimentatoreInseritore,
                            VdFigure = BlockIniettoreFigVd
                        };
                        ListaFigure?.Add(myfig);
                        // Returning here keeps the non-wideband placement below from drawing a
                        // second injector.
                        return;
                    }
                    // Non-wideband case: the injector is shifted horizontally and vertically by
                    // stored amounts. The feed line below also starts at a shifted x rather than
                    // at the insertion point itself.
                    gPoint gPointIniettore = new gPoint(InsertionPointX - EmbeddedData2.ReadDouble(104119), InsertionPointY - EmbeddedData2.ReadDouble(104127));
                    vdInsert BlockIniettoreFigVd2 = CadHelper.InsertBlock(gPointIniettore, BlockIniettore);
                    vdLine LInIniettore2 = CadHelper.DrawLine(new gPoint(InsertionPointX - EmbeddedData2.ReadDouble(104135), InsertionPointY), new gPoint(InsertionPointX - EmbeddedData2.ReadDouble(104143), ((vdFigure)BlockIniettoreFigVd2).BoundingBox.Top), EdgeOut);
                    vdAttrib AttrDescInseritoreIniettore2 = CadHelper.SetAttribute(BlockIniettoreFigVd2, XPropNames.AttribDescInseritore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DescrizioneInseritore);
                    vdAttrib AttrDescAlimentatoreIniettore2 = CadHelper.SetAttribute(BlockIniettoreFigVd2, XPropNames.AttribDescAlimentatore, NodeLNB.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DescrizioneAlimentatore);
                    BoundingBoxCollector.AddBox(((vdFigure)BlockIniettoreFigVd2).BoundingBox);
                    BoundingBoxCollector.AddBox(((vdFigure)LInIniettore2).BoundingBox);
                    LegendEntry myfig2 = new LegendEntry
                    {
                        Descrizione = DescriptionNames.AlimentatoreInseritore,
                        VdFigure = BlockIniettoreFigVd2
                    };
                    ListaFigure?.Add(myfig2);
                }
            }
        }

        public BranchNode NodeLNB
        {
            get
            {
                return Nodo as BranchNode;
            }
        }

        public gPoint UscitaV
        {
            get
            {
                gPoint pt = new gPoint(InsertionPoint);
                // Without an injector, or when its block is missing, the vertical output is the
                // insertion point unchanged.
                if (NodeLNB.IniettorePresente)
                {
                    vdBlock BlockIniettore = VdDocument.Blocks.FindName(ResourceStrings.Inseritore_Alimentatore);
                    if (BlockIniettore != null)
                    {
                        pt.y -= BlockIniettore.BoundingBox().Height;
                        pt.y -= EmbeddedData2.ReadDouble(104151);
                    }
                }
                return pt;
            }
        }

        public gPoint UscitaH
        {
            // The horizontal output stays at insertion height, shifted in x by a stored offset.
            get { return new gPoint(InsertionPointX + EmbeddedData2.ReadDouble(104159), InsertionPointY); }
        }

        /// <summary>
        /// How far the left vertical output drops below the insertion point.
        /// </summary>
        public double OffsetYIniettore
        {
            get
            {
                // Starts as a stored default drop. With an injector block present it becomes the
                // block height plus a stored gap; for example, a block 10 units tall gives 10 plus
                // that gap.
                double result = EmbeddedData2.ReadDouble(104167);
                if (NodeLNB.IniettorePresente)
                {
                    vdBlock BlockIniettore = VdDocument.Blocks.FindName(ResourceStrings.Inseritore_Alimentatore);
                    if (BlockIniettore != null)
                        result = BlockIniettore.BoundingBox()
                                 .Height + EmbeddedData2.ReadDouble(104175);
                }
                return result;
            }
        }

        public gPoint UscitaVL
        {
            get
            {
                gPoint pt = new gPoint(InsertionPoint);
                // Shifted in x by a stored offset and down by OffsetYIniettore, so it starts clear
                // of the injector when one is present.
                pt.x = pt.x - EmbeddedData2.ReadDouble(104183);
                pt.y -= OffsetYIniettore;
                return pt;
            }
        }

        public gPoint UscitaHL
        {
            get { return InsertionPoint; }
        }

        public gPoint UscitaVH
        {
            get { return new gPoint(InsertionPointX + EmbeddedData2.ReadDouble(104191), InsertionPointY); }
        }

        public gPoint UscitaHH
        {
            get { return new gPoint(InsertionPointX + EmbeddedData2.ReadDouble(104199), InsertionPointY); }
        }

        /// <summary>
        /// Of the four SAT outputs, only the first one drops by the injector offset; the other
        /// three stay at insertion height.
        /// </summary>
        public gPoint Uscita1SAT
        {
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
            get
            {
                // The centre is the midpoint of Limiti rather than the insertion x, unlike
                // PanelNode.
                return Limiti.MidPoint.x;
            }
        }

        public gPoint Uscita1SATWB
        {
            get { return UscitaV; }
        }
        public gPoint Uscita2SATWB
        {
            get { return UscitaH; }
        }
    }
}
