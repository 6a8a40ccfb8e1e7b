/*
 * Draws one amplifier node as a VectorDraw block insert, along with the lines, power symbols and
 * text that go with it, all placed from a single insertion point. Draw is the only entry point. It
 * stores a copy of the insertion point, chooses a SAT or a TV drawing path from the node's runtime
 * type and its plant flags, then rotates the result about that point. Each path first sets
 * VdInsert with DrawInsertNode. After that it draws either an external power supply or a mains
 * socket, depending on whether the data element has any Alimentatore entries, and then draws the
 * pass-through band lines or blanking caps. Every pin position is an expression-bodied property
 * computed from the stored insertion point, so it must be set before any drawing call.
 */
using System.Collections.Generic;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    /// <summary>
    /// Disegno per amplificatore Orizzontale
    /// </summary>
    public class DAmplificatoreOrizzontale : DrawBase
    {
        /// <summary>
        /// X offsets of the SAT1 high, SAT2 low, SAT2 high and TV pins from the insertion point.
        /// They are used by the O-variant pin properties and by the second insert in
        /// DisegnaAmplificatoreSAT1E2, while the non-O pin properties repeat the same values as
        /// literals.
        /// </summary>
        private static double OFFSET_INSERTION_POINT_SAT_1_HIGH = 30;
        private static double OFFSET_INSERTION_POINT_SAT_2_LOW = 60;
        private static double OFFSET_INSERTION_POINT_SAT_2_HIGH = 100;
        private static double OFFSET_INSERTION_POINT_TV = 140;
        /// <summary>
        /// Block used for the insert. The constructor sets it, and DisegnaAmplificatoreTV and
        /// DisegnaAmplificatoreTVSAT overwrite it with the TV node's own block name.
        /// </summary>
        private vdBlock bloccoAmplificatore;
        /// <summary>
        /// Copy of the point passed to Draw; every Ingresso/Uscita pin property is derived from it.
        /// </summary>
        private gPoint puntoInserimento;

        /// <summary>
        /// Costruttore
        /// </summary>
        public DAmplificatoreOrizzontale(vdDocument vdDocument, Common.Nodes.Node node, List<Biz.ImpiantiDrawers.DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {
            // Starts from the block named by the node itself.
            bloccoAmplificatore = VdDocument.Blocks.FindName(node.GetBlockName());
            // Only in non-wideband plants whose SAT data element reports a TV input is the block
            // swapped for the generic BlockNames.Amplificatore. When the node is not a SAT
            // amplifier, DeAmplificatoreSAT is null and the first block is kept.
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

        /// <summary>
        /// Disegna l'amplificatore.
        /// Il punto di inserimento è in basso a sinistra rispetto all'insert
        /// </summary>
        /// <param name="puntoInserimento"></param>
        public override void Draw(gPoint puntoInserimento)
        {
            // Cloned so the pin properties work on a copy rather than on the caller's point
            // object.
            this.puntoInserimento = puntoInserimento.Clone() as gPoint;
            // Collects the primaries of the document selection read in the loop below into a
            // temporary selection, which is not registered with the document, so they can be added
            // back after drawing and rotating.
            vdSelection oldSelections = new vdSelection();
            oldSelections.SetUnRegisterDocument(VdDocument);
            foreach (var primary in VdDocument.Selections[100019])
            {
                oldSelections.Add(primary);
            }

            // Empties this selection before anything is drawn for this node.
            VdDocument.Selections[100023].RemoveAll();
            // The SAT cast is tried first. If the node is neither a SAT nor a TV amplifier,
            // nothing is drawn, but the rotation and the restore of saved primaries still run.
            if (NodeAmplificatoreSAT != null)
            {
                DrawAmplificatoreSAT();
            }
            else if (NodeAmplificatoreTV != null)
            {
                DrawAmplificatoreTV();
            }
            // Rotates the primaries of the given selection about the original insertion point.
            VdDocument.CommandAction.CmdRotate(VdDocument.Selections[100027], puntoInserimento, 100031);

            // Puts the primaries saved at the start into the selection used here.
            foreach (var primary in oldSelections)
            {
                VdDocument.Selections[100039].Add(primary);
            }
        }

        /// <summary>
        /// Disegna l'amplificatore TV
        /// </summary>
        private void DrawAmplificatoreTV()
        {
            // IsSAT is tested before IsTV and returns early, so a plant flagged as both takes the
            // SAT-TV drawing. A plant flagged as neither draws nothing.
            if (NodeAmplificatoreTV.Impianto.IsSAT)
            {
                DisegnaAmplificatoreTVSAT();
                return;
            }

            if (NodeAmplificatoreTV.Impianto.IsTV)
            {
                DisegnaAmplificatoreTV();
            }
        }

        /// <summary>
        /// Disegna l'amplificatore TV
        /// </summary>
        private void DisegnaAmplificatoreTV()
        {
            // The TV node's own block replaces the one chosen in the constructor.
            bloccoAmplificatore = VdDocument.Blocks.FindName(NodeAmplificatoreTV.GetBlockName());

            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice, 100043);

            // With a null data element the lifted comparison null > 0 is false, so the else branch
            // draws the mains socket instead of an external supply.
            if (DeAmplificatoreTV?.Alimentatore.Length > 0)
            {
                // The supply is anchored at the insert's left edge, half a height below its top.
                gPoint alimentatorePointInsert = new gPoint(Left, Top - Height * 0.5);
                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreTV.Alimentatore, alimentatorePointInsert, Nodo, true);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
            }
            // Only this TV path adds the description text; DisegnaAmplificatoreTVSAT adds none.
            InserisciDescrizioneTV();
        }

        /// <summary>
        /// Disegna l'amplificatore TV di uno SAT
        /// </summary>
        private void DisegnaAmplificatoreTVSAT()
        {
            bloccoAmplificatore = VdDocument.Blocks.FindName(NodeAmplificatoreTV.GetBlockName());

            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            // DataElement is read with ?. here, so a missing data element passes a null code
            // instead of throwing.
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement?.Codice, 100067);

            if (DeAmplificatoreTV?.Alimentatore.Length > 0)
            {
                gPoint alimentatorePointInsert = new gPoint(Left, Top - Height * 0.5);
                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreTV.Alimentatore, alimentatorePointInsert, Nodo, true);
            }
            else
            {
                // Uses the right-hand socket variant, unlike the plain TV path, which calls
                // DisegnaPresaCorrenteEsterna with the node.
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }

            // In FTTH plants the band lines follow the output levels of the first downstream
            // switch and not this node's input. The branch then returns, so the non-FTTH checks
            // below never run for these plants. No lines are drawn when the switch list is empty
            // or its first entry is null.
            if (NodeAmplificatoreTV.Impianto.IsFTTH)
            {
                if (NodeAmplificatoreTV.NodiSwitchValle.Count > 0)
                {
                    var nodeSwitch = NodeAmplificatoreTV.NodiSwitchValle[0];
                    if (nodeSwitch != null)
                    {
                        var edgeIn = nodeSwitch.EdgeIn;
                        var edgeIn2 = nodeSwitch.EdgeIn;
                        // For a wideband switch the SAT2 bands take the input edge of the switch's
                        // second LNB input node, while the SAT1 bands keep the switch's own input
                        // edge.
                        if (nodeSwitch.Impianto.IsWideband)
                        {
                            edgeIn2 = nodeSwitch.NodeIngressoLNB2.EdgeIn;
                        }

                        // Band-to-pin mapping, used the same way below and in the SAT helpers:
                        // Livello950 goes to SAT1 low, 1350 to SAT1 high, 1750 to SAT2 low and
                        // 2150 to SAT2 high. A line is drawn only for a band whose level is
                        // present.
                        if (nodeSwitch.SegnaleOUT.Livello950.Presente)
                        {
                            drawUtility.DrawLine(IngressoSAT1Low, UscitaSAT1Low, edgeIn);
                        }
                        if (nodeSwitch.SegnaleOUT.Livello1350.Presente)
                        {
                            drawUtility.DrawLine(IngressoSAT1High, UscitaSAT1High, edgeIn);
                        }
                        if (nodeSwitch.SegnaleOUT.Livello1750.Presente)
                        {
                            drawUtility.DrawLine(IngressoSAT2Low, UscitaSAT2Low, edgeIn2);
                        }
                        if (nodeSwitch.SegnaleOUT.Livello2150.Presente)
                        {
                            drawUtility.DrawLine(IngressoSAT2High, UscitaSAT2High, edgeIn2);
                        }
                    }
                }
                return;
            }

            // Outside FTTH, each present band on this node's input edge is drawn as a straight
            // line from its input pin to its output pin.
            if (Nodo.EdgeIn.SegnaleIN.Livello950.Presente)
            {
                drawUtility.DrawLine(IngressoSAT1Low, UscitaSAT1Low, Nodo.EdgeIn);
            }

            if (Nodo.EdgeIn.SegnaleIN.Livello1350.Presente)
            {
                drawUtility.DrawLine(IngressoSAT1High, UscitaSAT1High, Nodo.EdgeIn);
            }

            if (Nodo.EdgeIn.SegnaleIN.Livello1750.Presente)
            {
                drawUtility.DrawLine(IngressoSAT2Low, UscitaSAT2Low, Nodo.EdgeIn);
            }

            if (Nodo.EdgeIn.SegnaleIN.Livello2150.Presente)
            {
                drawUtility.DrawLine(IngressoSAT2High, UscitaSAT2High, Nodo.EdgeIn);
            }
        }

        /// <summary>
        /// Disegna un amplificatore Sat
        /// </summary>
        private void DrawAmplificatoreSAT()
        {
            // Wideband plants pick a drawing by which satellites the node amplifies. If neither
            // AmplificaSat1 nor AmplificaSat2 is set, no insert is drawn on this path.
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

                // In wideband plants the TV line depends on the fourth-band level of the node's
                // input signal. DisegnaLineaTV also checks whether the downstream multiswitch
                // needs it.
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

            // Runs after every SAT variant and reads VdInsert's bounding box, so it relies on the
            // variant having set VdInsert.
            InserisciDescrizione();
        }

        /// <summary>
        /// Disegna l'amplificatore SAT TV
        /// </summary>
        private void DisegnaAmplificatoreSATTV()
        {
            // Uses the block chosen in the constructor, which for this path stays the node's own
            // block.
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);

            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice, 100099);

            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                gPoint alimentatorePointInsert = new gPoint(Left, Top - Height * 0.5);
                vdInsert alimentatoreInsert = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, alimentatorePointInsert, Nodo, true);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
            }

            // Not null-checked like the test above. The TV line is drawn only when the data
            // element reports no TV input.
            if (!DeAmplificatoreSAT.IngressoTVPresente)
            {
                DisegnaLineaTV();
            }
        }

        /// <summary>
        /// Disegna l'amplificatore SAT Standard
        /// </summary>
        private void DisegnaAmplificatoreSATStandard()
        {
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);

            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice, 100123);

            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                gPoint alimentatorePointInsert = new gPoint(Left, Top - Height * 0.5);
                vdInsert alimentatoreInsert = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, alimentatorePointInsert, Nodo, true);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }

            // When a TV input exists on a standard SAT amplifier, its input and output pins are
            // closed with caps facing bottom and top instead of being drawn as a through line.
            if (DeAmplificatoreSAT.IngressoTVPresente)
            {
                drawUtility.DisegnaTappo(IngressoTV, BlockDirection.Bottom);
                drawUtility.DisegnaTappo(UscitaTV, BlockDirection.Top);
            }
        }

        /// <summary>
        /// Inserisce la descrizione dell'amplificatore
        /// </summary>
        private void InserisciDescrizione()
        {
            // The text block starts 150 units left of the insertion point, at the vertical middle
            // of the insert's bounding box, and is left- and top-justified. Each text line gets
            // the node Id in an extended property keyed by XPropId.
            foreach (vdText vdText in drawUtility.DrawTestoMultiLinee(new gPoint(puntoInserimento.x - 50 - 100, VdInsert.BoundingBox.MidPoint.y), drawUtility.GetDescrizioneCompletaNode(Nodo), 100171, VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorJustLeft, VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerJustTop))
            {
                vdText.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = Nodo.Id;
            }
        }

        /// <summary>
        /// Inserisce la descrizione dell'amplificatore
        /// </summary>
        private void InserisciDescrizioneTV()
        {
            // Same as InserisciDescrizione, but the 150-unit offset is measured from the insert's
            // bounding-box left edge instead of from the insertion point.
            foreach (vdText vdText in drawUtility.DrawTestoMultiLinee(new gPoint(VdInsert.BoundingBox.Left - 50 - 100, VdInsert.BoundingBox.MidPoint.y), drawUtility.GetDescrizioneCompletaNode(Nodo), 100203, VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorJustLeft, VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerJustTop))
            {
                vdText.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = Nodo.Id;
            }
        }

        /// <summary>
        /// Disegna un amplificatore SAT 1
        /// </summary>
        private void DisegnaAmplificatoreSAT1()
        {
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);

            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 100219);

            // The block amplifies SAT1 only, so the SAT2 bands are drawn as plain through lines.
            // This happens only when the plant has a second LNB node and the 1750 or 2150 level is
            // present on the input.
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

            // Behaves the same as the lifted comparisons in the other methods: == true maps a null
            // result to false.
            if ((DeAmplificatoreSAT?.Alimentatore.Length > 0) == true)
            {
                gPoint alimentatorePointInsert = new gPoint(Left, Top - Height * 0.5);
                vdInsert alimentatoreInsert = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, alimentatorePointInsert, Nodo, true);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
        }

        /// <summary>
        /// Disegna un amplificatore SAT 2
        /// </summary>
        private void DisegnaAmplificatoreSAT2()
        {
            // The SAT2-only block is inserted at the SAT2 low pin rather than at the insertion
            // point, so its bounding box starts at that offset.
            VdInsert = drawUtility.DrawInsertNode(Nodo, IngressoSAT2Low, bloccoAmplificatore);

            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 100243);

            // The SAT1 bands pass through unamplified and are drawn without checking which levels
            // are present.
            drawUtility.DrawLine(IngressoSAT1Low, UscitaSAT1Low, Nodo.EdgeIn);
            drawUtility.DrawLine(IngressoSAT1High, UscitaSAT1High, Nodo.EdgeIn);

            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                // The supply sits 50 units left of the SAT1 low pin, three quarters of a height
                // above Bottom. The line that follows runs at that height to 50 units left of the
                // SAT2 low pin, covering the same horizontal gap as between those two pins.
                gPoint alimentatorePointInsert = new gPoint(IngressoSAT1Low.x - 50, Bottom + Height * 0.75);
                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, alimentatorePointInsert, Nodo, true);
                drawUtility.DrawLine(new gPoint(IngressoSAT1Low.x - 50, Bottom + Height * 0.75), new gPoint(IngressoSAT2Low.x - 50, Bottom + Height * 0.75), null);
            }
            else
            {
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
        }

        /// <summary>
        /// Disegna un amplificatore SAT 1 E 2
        /// </summary>
        private void DisegnaAmplificatoreSAT1E2()
        {
            VdInsert = drawUtility.DrawInsertNode(Nodo, puntoInserimento, bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(VdInsert, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 100307);

            // A second copy of the same block is placed OFFSET_INSERTION_POINT_SAT_2_LOW (60)
            // along X and carries the same code. VdInsert keeps pointing at the first copy.
            gPoint pointInsert = drawUtility.GetOffsetXPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_2_LOW);
            vdInsert vdAmplificatore2Sat = drawUtility.DrawInsertNode(Nodo, pointInsert, bloccoAmplificatore);
            drawUtility.SetAttributeTestoInNodoVert(vdAmplificatore2Sat, ResImpiantoDrawer.AttribNome, Nodo.DataElement.Codice, 100319);

            if (DeAmplificatoreSAT?.Alimentatore.Length > 0)
            {
                // Two supplies are drawn. The first sits 50 units left of InsertionPointX at three
                // quarters of the height, followed by a 100-unit horizontal line from Left + 50 to
                // Left + 150. The second sits at the left edge, half a height below Top.
                gPoint alimentatorePointInsert = new gPoint(InsertionPointX - 50, Bottom + Height * 0.75);
                drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, alimentatorePointInsert, Nodo, true);
                drawUtility.DrawLine(new gPoint(Left + 50, Bottom + Height * (0.75)), new gPoint(Left + 150, Bottom + Height * (0.75)), null);
                alimentatorePointInsert = new gPoint(Left, Top - Height * 0.5);
                vdInsert alimentatoreInsert = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreSAT.Alimentatore, alimentatorePointInsert, Nodo, true);
            }
            else
            {
                // Without supplies, only the first insert gets a socket.
                drawUtility.DisegnaPresaCorrenteEsternaDx(VdInsert);
            }
        }

        /// <summary>
        /// Disegna la linea Tv, se l'impianto di valle utilizza la linea TV
        /// </summary>
        private void DisegnaLineaTV()
        {
            // Disegna linea TV solo se richiesta.
            if (DrawUtility.MultiswitchValleRichiedeTV(NodeAmplificatoreSAT) == true)
            {
                // The TV line always takes the SAT node's input edge, so this method draws nothing
                // for a node that is not a SAT amplifier.
                drawUtility.DrawLine(IngressoTV, UscitaTV, NodeAmplificatoreSAT.EdgeIn);
            }
        }
        /// <summary>
        /// Typed views of Nodo produced with as. Each is null when the node is not of that type,
        /// and the data-element views are null in that case too.
        /// </summary>
        public NodeAmplificatoreBase NodeAmplificatore => Nodo as NodeAmplificatoreBase;
        public NodeAmplificatoreTV NodeAmplificatoreTV => Nodo as NodeAmplificatoreTV;
        public NodeAmplificatoreSAT NodeAmplificatoreSAT => Nodo as NodeAmplificatoreSAT;
        public DeAmplificatoreSAT DeAmplificatoreSAT => NodeAmplificatoreSAT?.DataElement as DeAmplificatoreSAT;
        public DeAmplificatore DeAmplificatoreTV => NodeAmplificatoreTV?.DataElement as DeAmplificatoreTV;
        /// <summary>
        /// Vertical layout: input pins lie along the insertion point's row, offset through
        /// GetOffsetXPoint by 0, 30, 60, 100 and 140. Each output pin is its input shifted through
        /// GetOffsetYPoint by minus Height, so with a height of 40 each output is offset by -40.
        /// </summary>
        public gPoint IngressoSAT1Low => puntoInserimento;
        public gPoint IngressoSAT1High => drawUtility.GetOffsetXPoint(puntoInserimento, 30);
        public gPoint IngressoSAT2Low => drawUtility.GetOffsetXPoint(puntoInserimento, 60);
        public gPoint IngressoSAT2High => drawUtility.GetOffsetXPoint(puntoInserimento, 100);
        public gPoint IngressoTV => drawUtility.GetOffsetXPoint(puntoInserimento, 140);
        public gPoint UscitaSAT1Low => drawUtility.GetOffsetYPoint(IngressoSAT1Low, -Height);
        public gPoint UscitaSAT1High => drawUtility.GetOffsetYPoint(IngressoSAT1High, -Height);
        public gPoint UscitaSAT2Low => drawUtility.GetOffsetYPoint(IngressoSAT2Low, -Height);
        public gPoint UscitaSAT2High => drawUtility.GetOffsetYPoint(IngressoSAT2High, -Height);
        public gPoint UscitaTV => drawUtility.GetOffsetYPoint(IngressoTV, -Height);
        /// <summary>
        /// O-variant layout with the axes swapped: inputs are offset through GetOffsetYPoint by the
        /// class constants, and outputs are shifted through GetOffsetXPoint by Width.
        /// </summary>
        public gPoint IngressoOSAT1Low => puntoInserimento;
        public gPoint IngressoOSAT1High => drawUtility.GetOffsetYPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_1_HIGH);
        public gPoint IngressoOSAT2Low => drawUtility.GetOffsetYPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_2_LOW);
        public gPoint IngressoOSAT2High => drawUtility.GetOffsetYPoint(puntoInserimento, OFFSET_INSERTION_POINT_SAT_2_HIGH);
        public gPoint IngressoOTV => drawUtility.GetOffsetYPoint(puntoInserimento, OFFSET_INSERTION_POINT_TV);
        public gPoint UscitaOSAT1Low => drawUtility.GetOffsetXPoint(IngressoOSAT1Low, Width);
        public gPoint UscitaOSAT1High => drawUtility.GetOffsetXPoint(IngressoOSAT1High, Width);
        public gPoint UscitaOSAT2Low => drawUtility.GetOffsetXPoint(IngressoOSAT2Low, Width);
        public gPoint UscitaOSAT2High => drawUtility.GetOffsetXPoint(IngressoOSAT2High, Width);
        public gPoint UscitaOTV => drawUtility.GetOffsetXPoint(IngressoOTV, Width);

    }
}
