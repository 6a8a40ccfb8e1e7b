/*
 * Draws one amplifier node of the distribution schematic into the VectorDraw document. The
 * constructor picks the block. Draw clones the insertion point and branches first on the node type
 * (SAT before TV), then on plant flags such as wideband, FTTH or TV. Each branch inserts the block
 * into VdInsert and sets its text attribute. It then draws an external supply when the data
 * element lists one, or a mains socket otherwise, and may draw vertical band lines between input
 * ports and the output ports below them. The port getters all derive from puntoInserimento, so
 * they only give points after Draw has stored it.
 */
using System.Collections.Generic;
using System.Linq;
using Applicazione.Archivi.Common;
using Applicazione.Resources;
using VectorDraw.Geometry;
using Applicazione.Common.Nodes;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Applicazione.Biz.ImpiantiDrawers;


namespace Applicazione.Draw
{
    /// <summary>
    /// Draws the amplifier through drawUtility and the members inherited from DrawBase (Nodo,
    /// VdInsert, Left, Top, Bottom, Height). Only one of NodeAmplificatoreSAT and
    /// NodeAmplificatoreTV is non-null for a given node, and that one decides the whole drawing
    /// path.
    /// </summary>
    public class DAmplificatore : DrawBase
    {
        private const double OFFSET_INSERTION_POINT_TXT = 0.3, OffsetSottoSpazioTesto = 0.2;

        /// <summary>
        /// X distances from the insertion point to each band's input port. SAT1 low has no offset
        /// because its port is the insertion point itself. Example: with an insertion x of 10, SAT1
        /// high is at 11.525236, SAT2 low at 13.364871, SAT2 high at 14.929588 and TV at 15.684871.
        /// </summary>
        private static double OFFSET_INSERTION_POINT_SAT_1_HIGH = 1.525236;
        private static double OFFSET_INSERTION_POINT_SAT_2_LOW = 3.364871;
        private static double OFFSET_INSERTION_POINT_SAT_2_HIGH = 4.929588;
        private static double OFFSET_INSERTION_POINT_TV = 5.684871;

        /// <summary>
        /// Block chosen in the constructor. The TV paths replace it with the TV node's own block
        /// before inserting.
        /// </summary>
        private VectorDraw.Professional.vdPrimaries.vdBlock bloccoAmplificatore;
        /// <summary>
        /// Set only by Draw; until then it and every port getter derived from it are null.
        /// </summary>
        private gPoint puntoInserimento;

        /// <summary>
        /// Starts from the node's own block name. It switches to BlockNames.Amplificatore only for
        /// a non-wideband plant whose SAT data element reports IngressoTVPresente.
        /// </summary>
        public DAmplificatore(VectorDraw.Professional.vdObjects.vdDocument vdDocument, Node node, List<Applicazione.Biz.ImpiantiDrawers.DescrizioneLegenda> listaDescrizioneLegenda) :
               base (vdDocument, node, listaDescrizioneLegenda)
        {
            bloccoAmplificatore = VdDocument.Blocks.FindName(node.GetBlockName());
            // DeAmplificatoreSAT is null for TV nodes, so those always keep the block from
            // node.GetBlockName().
            if (!Nodo.Impianto.IsWideband)
            {
                if (DeAmplificatoreSAT != null)
                {
                    if (DeAmplificatoreSAT.IngressoTVPresente)
                    {
                        bloccoAmplificatore = VdDocument.Blocks.FindName(BlockNames.Amplificatore);
                    }
                }
            }
        }

        public override void Draw(gPoint puntoInserimento)
        {
            // Keeps a Clone of the point, so all port positions are fixed relative to the point
            // given here, independent of the caller's object.
            this.puntoInserimento = puntoInserimento.Clone() as gPoint;

            // SAT is tested first; a node that casts to neither amplifier type draws nothing and
            // leaves VdInsert as it was.
            if (NodeAmplificatoreSAT != null)
            {
                DrawAmplificatoreSAT();
            }
            else if (NodeAmplificatoreTV != null)
            {
                DrawAmplificatoreTV();
            }
        }
        private void DrawAmplificatoreTV()
        {
            // IsSAT is checked before IsTV, so a plant flagged as both gets the TV-SAT drawing
            // with band lines.
            if (NodeAmplificatoreTV.Impianto.IsSAT)
            {
                DisegnaAmplificatoreTVSAT();
            }
            else if (NodeAmplificatoreTV.Impianto.IsTV)
            {
                DisegnaAmplificatoreTV();
            }
        }

        private void DisegnaAmplificatoreTV()
        {
           // Replaces the constructor's choice with the TV node's block name before the insert.
           bloccoAmplificatore = VdDocument.Blocks.FindName(NodeAmplificatoreTV.GetBlockName());
           VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
           drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice, 1);
            // With the null-conditional, a missing TV data element gives a null length, and null >
            // 0 is false, so the mains socket branch runs instead of the supply.
            if (DeAmplificatoreTV?.Alimentatore.Length > 0)
            {
                // Supply sits at the left edge, one and a half heights below Top. Example: Top 20
                // and Height 4 give y = 14.
                var puntoInserimentoAlimentatore = new gPoint(Left, Top - Height * 1.5);
                var alimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreTV.Alimentatore, puntoInserimentoAlimentatore, Nodo);
            }
            else
            {
                // The TV-only path uses the socket variant that takes the node; the other paths
                // use the Dx variant that takes only the insert.
                drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
            }
            // Text is placed from the block's bounding box rather than from the insertion point;
            // see InserisciDescrizioneTV.
            InserisciDescrizioneTV();
        }

        private void DisegnaAmplificatoreTVSAT()
        {
            bloccoAmplificatore = VdDocument.Blocks.FindName(NodeAmplificatoreTV.GetBlockName());
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            // Only this path reads Codice through a null-conditional, so a missing DataElement
            // passes null as the text instead of failing here.
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement?.Codice, 1);
            if (DeAmplificatoreTV?.Alimentatore.Length > 0)
            {
                var puntoInserimentoAlimentatore = new gPoint(Left, Top - Height * 1.5);
                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreTV.Alimentatore, puntoInserimentoAlimentatore, Nodo);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
            // On FTTH plants the band lines follow the signal leaving the first downstream switch,
            // not this amplifier's own input.
            if (NodeAmplificatoreTV.Impianto.IsFTTH)
            {
                if (NodeAmplificatoreTV.NodiSwitchValle.Count > 0)
                {
                    // Only the first downstream switch is considered, even when there are several.
                    var switchValle = NodeAmplificatoreTV.NodiSwitchValle[0];
                    if (switchValle != null)
                    {
                        var ingressoSegnale = switchValle.EdgeIn;
                        // Both edges default to the switch's input. On a wideband switch the SAT2
                        // pair takes the edge entering its NodeIngressoLNB2 instead.
                        var ingressoSegnaleSATHigh = switchValle.EdgeIn;
                        if (switchValle.Impianto.IsWideband)
                        {
                            ingressoSegnaleSATHigh = switchValle.NodeIngressoLNB2.EdgeIn;
                        }

                        // Each level present in the switch output draws one vertical segment from
                        // input port to output port. Livello950 maps to SAT1 low, Livello1350 to
                        // SAT1 high, Livello1750 to SAT2 low and Livello2150 to SAT2 high. Absent
                        // levels leave their port empty.
                        if (switchValle.SegnaleOUT.Livello950.Presente)
                        {
                            drawUtility.DrawLine(IngressoSAT1Low, UscitaSAT1Low, ingressoSegnale);
                        }
                        if (switchValle.SegnaleOUT.Livello1350.Presente)
                        {
                            var lineaDatecnica = drawUtility.DrawLine(IngressoSAT1High, UscitaSAT1High, ingressoSegnale);
                        }
                        if (switchValle.SegnaleOUT.Livello1750.Presente)
                        {
                            var lineaDatecnica = drawUtility.DrawLine(IngressoSAT2Low, UscitaSAT2Low, ingressoSegnaleSATHigh);
                        }
                        if (switchValle.SegnaleOUT.Livello2150.Presente)
                        {
                            var lineaDatecnica = drawUtility.DrawLine(IngressoSAT2High, UscitaSAT2High, ingressoSegnaleSATHigh);
                        }
                    }
                }
            }
            else
            {
                //Aggiunta linee per amplifictori SAT TV
                if (Nodo.EdgeIn.SegnaleIN.Livello950.Presente)
                {
                    // Without FTTH, the same four bands are driven by the levels in the
                    // amplifier's own input signal, and all lines use its input edge.
                    var lineaDatecnica = drawUtility.DrawLine(IngressoSAT1Low, UscitaSAT1Low, Nodo.EdgeIn);
                }
                if (Nodo.EdgeIn.SegnaleIN.Livello1350.Presente)
                {
                    var lineaDatecnica = drawUtility.DrawLine(IngressoSAT1High, UscitaSAT1High, Nodo.EdgeIn);
                }
                if (Nodo.EdgeIn.SegnaleIN.Livello1750.Presente)
                {
                    var lineaDatecnica = drawUtility.DrawLine(IngressoSAT2Low, UscitaSAT2Low, Nodo.EdgeIn);
                }
                if (Nodo.EdgeIn.SegnaleIN.Livello2150.Presente)
                {
                    var lineaDatecnica = drawUtility.DrawLine(IngressoSAT2High, UscitaSAT2High, Nodo.EdgeIn);
                }
            }
            //End Aggiunta linee per amplifictori SAT TV
            InserisciDescrizione();
        }

        private void DrawAmplificatoreSAT()
        {
            
            // On wideband plants the AmplificaSat flags choose between a double insert, a SAT1
            // insert or a SAT2 insert. The TV line is added afterwards whenever the input carries
            // LivelloIVBanda.
            if (NodeAmplificatoreSAT.Impianto.IsWideband)
            {
                if (NodeAmplificatoreSAT.AmplificaSat1 && NodeAmplificatoreSAT.AmplificaSat2)
                {
                    DisegnaAmplificatoreSAT1E2();
                }
                else if (NodeAmplificatoreSAT.AmplificaSat1)
                {
                    DisegnaAmplificatoreSAT1();
                }
                else if (NodeAmplificatoreSAT.AmplificaSat2)
                {
                    DisegnaAmplificatoreSAT2();
                }
                if (Nodo.SegnaleIN.LivelloIVBanda.Presente)
                {
                    DisegnaLineaTV();
                }
            }
            else if (NodeAmplificatoreSAT.IsTV)
            {
                DisegnaAmplificatoreSATTV();
            }
            else
            {
                DisegnaAmplificatoreSATStandard();
            }
            // The description is added for every SAT path, after the block has been inserted.
            InserisciDescrizione();
        }

        private void DisegnaAmplificatoreSATTV()
        {
            // Uses the block chosen in the constructor. For a non-wideband plant with a TV input,
            // that is BlockNames.Amplificatore.
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice, 1);
            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                var puntoInserimentoAlimentatore = new gPoint(Left, Top - Height * 1.5);
                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, puntoInserimentoAlimentatore, Nodo);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
            }
            //Aggiunta linee per amplifictori SAT TV
            if (!DeAmplificatoreSAT.IngressoTVPresente)
            {
                DisegnaLineaTV();
            }
            
            //End Aggiunta linee per amplifictori SAT TV
        }

        private void DisegnaAmplificatoreSATStandard()
        {
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice, 1);
            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                var puntoInserimentoAlimentatore = new gPoint(Left, Top - Height * 1.5);
                var alimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, puntoInserimentoAlimentatore, Nodo);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
            // When the block has a TV input, DisegnaTappo marks are drawn facing left at
            // IngressoTV and right at UscitaTV.
            if (DeAmplificatoreSAT.IngressoTVPresente) 
            {
                drawUtility.DisegnaTappo(IngressoTV, BlockDirection.Left);
                drawUtility.DisegnaTappo(UscitaTV, BlockDirection.Right);
            }
        }

        private void InserisciDescrizione()
        {
            // The text starts to the left of the insertion point by both text offsets and is
            // vertically centred on the inserted block. It is left-justified and top-aligned, and
            // spread over several lines.
            List<vdText> vdTexts = drawUtility.DrawTestoMultiLinee(new gPoint(puntoInserimento.x - OFFSET_INSERTION_POINT_TXT - OffsetSottoSpazioTesto,
                                VdInsert.BoundingBox.MidPoint.y), drawUtility.GetDescrizioneCompletaNode(Nodo), OffsetSottoSpazioTesto,
                                VectorDraw.Professional.Constants.VdConstHorJust.VdTextHLeft,
                                VectorDraw.Professional.Constants.VdConstVerJust.VdTextVTop);
            // Every text line gets the node Id under XPropId, so each piece of text carries a
            // reference to its node.
            foreach (var t in vdTexts)
            {
                t.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = Nodo.Id;
            }
            
        }

        private void InserisciDescrizioneTV()
        {
            // Same as InserisciDescrizione, except that x starts from the block's bounding box
            // left instead of the insertion point.
            List<vdText> vdTexts = drawUtility.DrawTestoMultiLinee(new gPoint(VdInsert.BoundingBox.Left - OFFSET_INSERTION_POINT_TXT - OffsetSottoSpazioTesto,
                                VdInsert.BoundingBox.MidPoint.y), drawUtility.GetDescrizioneCompletaNode(Nodo), OffsetSottoSpazioTesto,
                                VectorDraw.Professional.Constants.VdConstHorJust.VdTextHLeft,
                                VectorDraw.Professional.Constants.VdConstVerJust.VdTextVTop);
            foreach (var t in vdTexts)
            {
                t.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = Nodo.Id;
            }

        }

        private void DisegnaAmplificatoreSAT1() 
        {
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            // SAT paths write AttribNome, while the TV and standard paths write AttribDescrizione.
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 1);
            // With a second LNB in the plant, SAT2 bands present in the input are drawn as plain
            // lines, since only SAT1 carries the block.
            if (Nodo.Impianto.NodeLNB2 != null)
            {
                if (Nodo.SegnaleIN.Livello1750.Presente)
                {
                    drawUtility.DrawLine(IngressoSAT2Low, UscitaSAT2Low, Nodo.EdgeIn);
                }
                if (Nodo.SegnaleIN.Livello2150.Presente)
                {
                    drawUtility.DrawLine(IngressoSAT2High, UscitaSAT2High, Nodo.EdgeIn);
                }
            }
            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                var puntoInserimentoAlimentatore = new gPoint(Left, Top - Height * 1.5);

                var alimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, puntoInserimentoAlimentatore, Nodo);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
        }

        private void DisegnaAmplificatoreSAT2()
        {
            // The block is inserted at IngressoSAT2Low, so it covers the SAT2 ports, and the SAT1
            // lines are drawn unconditionally beside it.
            VdInsert = drawUtility.DrawInsertNode(Nodo, IngressoSAT2Low, bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 1);
            drawUtility.DrawLine(IngressoSAT1Low, UscitaSAT1Low, Nodo.EdgeIn);
            var linea = drawUtility.DrawLine(IngressoSAT1High, UscitaSAT1High, Nodo.EdgeIn);
            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                // The supply goes 0.8 left of the SAT1 port and one and a half heights above
                // Bottom. Example: SAT1 x 10, Bottom 0 and Height 4 give (9.2, 6).
                var puntoInserimentoAlimentatore = new gPoint(IngressoSAT1Low.x - 0.8, Bottom + Height * 1.5);

                var alimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, puntoInserimentoAlimentatore, Nodo);
                // A horizontal feed line with no edge runs at the supply's height to 0.8 left of
                // SAT2 low. With x 10 it spans 9.2 to 12.564871.
                var lineaAlimentazioneIn = drawUtility.DrawLine(new gPoint(IngressoSAT1Low.x - 0.8, Bottom + Height * 1.5),
                                                                new gPoint(IngressoSAT2Low.x - 0.8, Bottom + Height * 1.5),
                                                                null);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
        }

        private void DisegnaAmplificatoreSAT1E2()
        {
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 1);
            // A second copy of the same block is inserted at the SAT2 low offset, and both copies
            // get the same attribute text.
            var puntoInserimentoSAT2 = drawUtility.GetOffsetXPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_2_LOW);
            var vdInsertAmplificatoreSAT2 = drawUtility.DrawInsertNode(Nodo, puntoInserimentoSAT2,
                                                                       bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(vdInsertAmplificatoreSAT2, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 1);
            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                // The first supply goes 1.2 left of InsertionPointX, above Bottom, and is joined
                // by a 0.6-long line from Left + 1.5 to Left + 2.1.
                var puntoInserimentoAlimentatore = new gPoint(InsertionPointX - 1.2, Bottom + Height * 1.5);
                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, puntoInserimentoAlimentatore, Nodo);
                var lineaAlimentazioneIn = drawUtility.DrawLine(new gPoint(Left + 1.5, Bottom + Height * 1.5), new gPoint(Left + 2.1, Bottom + Height * 1.5), null);

                // The second supply reuses the variable and is placed at the left edge below Top,
                // as in the single-insert paths.
                puntoInserimentoAlimentatore = new gPoint(Left, Top - Height * 1.5);

                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, puntoInserimentoAlimentatore, Nodo);
            }
            else
            {
                // Without a supply, only one Dx socket is drawn, attached to the first insert; the
                // SAT2 copy gets none.
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);

            }
        }

        private void DisegnaLineaTV()
        {
            // Draws the TV segment only when the static check on the downstream multiswitch
            // requires TV. The segment is tied to the SAT amplifier's input edge, so it is meant
            // only for SAT nodes.
            if (DrawUtility.MultiswitchValleRichiedeTV(NodeAmplificatoreSAT))
            {
                drawUtility.DrawLine(IngressoTV, UscitaTV, NodeAmplificatoreSAT.EdgeIn);
            }
        }

        public NodeAmplificatoreBase NodeAmplificatore
        {
            get
            {
                // The as casts give null instead of throwing when Nodo is of another type; the
                // Draw dispatch relies on that.
                return Nodo as NodeAmplificatoreBase;
            }
        }

        public NodeAmplificatoreTV NodeAmplificatoreTV
        {
            get
            {
                return Nodo as NodeAmplificatoreTV;
            }
        }
        public NodeAmplificatoreSAT NodeAmplificatoreSAT
        {
            get
            {
                return Nodo as NodeAmplificatoreSAT;
            }
        }

        public DeAmplificatoreSAT DeAmplificatoreSAT
        {
            get
            {
                // Null when the node is not a SAT amplifier or its DataElement is of another type.
                return NodeAmplificatoreSAT?.DataElement as DeAmplificatoreSAT;
            }
        }

        public DeAmplificatore DeAmplificatoreTV
        {
            get
            {
                // Declared as the base DeAmplificatore but cast to DeAmplificatoreTV, so it is
                // null unless the TV data element has that exact type.
                return NodeAmplificatoreTV?.DataElement as DeAmplificatoreTV;
            }
        }

        public gPoint IngressoSAT1Low
        {
            get
            {
                // Returns the stored point itself rather than a copy; changing it would shift
                // every other port derived from it.
                return puntoInserimento;
            }
        }

        public gPoint IngressoSAT1High
        {
            get
            {
                // Each input port is the insertion point moved along x by its fixed offset, so all
                // ports share the insertion y.
                return drawUtility.GetOffsetXPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_1_HIGH);
            }
        }

        public gPoint IngressoSAT2Low
        {
            get
            {
                return drawUtility.GetOffsetXPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_2_LOW);
            }
        }

        public gPoint IngressoSAT2High
        {
            get
            {
                return drawUtility.GetOffsetXPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_2_HIGH);
            }
        }

        public gPoint IngressoTV
        {
            get
            {
                // The TV port is the rightmost one, 5.684871 from the insertion point.
                return drawUtility.GetOffsetXPoint(puntoInserimento, OFFSET_INSERTION_POINT_TV);
            }
        }

        public gPoint UscitaSAT1Low
        {
           get
            {
                // Each output lies straight below its input, offset by -Height through
                // GetOffsetYPoint. With an input y of 20 and Height 4, the output y is 16.
                return drawUtility.GetOffsetYPoint(IngressoSAT1Low, -Height);
            }
        }

        public gPoint UscitaSAT1High
        {
            get
            {
                return drawUtility.GetOffsetYPoint(IngressoSAT1High, -Height);
            }
        }

        public gPoint UscitaSAT2Low
        {
            get
            {
                return drawUtility.GetOffsetYPoint(IngressoSAT2Low, -Height);
            }

        }

        public gPoint UscitaSAT2High
        {
            get
            {
                return drawUtility.GetOffsetYPoint(IngressoSAT2High, -Height);
            }
        }

        public gPoint UscitaTV
        {
            get
            {
                // With the TV input this gives the vertical TV segment used by DisegnaLineaTV and
                // the DisegnaTappo marks.
                return drawUtility.GetOffsetYPoint(IngressoTV, -Height);
            }
        }

    }
}
