/*
 * Builds the schematic symbol for a horizontal multiswitch node from its inserted block, then adds
 * everything around it. Draw first lets the base class insert the block and seeds LimitiExt with
 * its bounds. It then fills the block's text attributes and adds power symbols and end caps on the
 * input and output lines. Outlet sockets are placed above and below, and output cables with their
 * caption run to the right. Each drawn part widens LimitiExt, and DisegnaBox runs last so the
 * frame drawn from LimitiExt encloses all of them.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;

namespace Applicazione.Draw
{
    public class DSwitchOrizzontale : DrawBase
    {
        private const double scale = 0.1;


        public DSwitchOrizzontale(vdDocument vdDocument, Common.Nodes.Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }
        /// <summary>
        /// The node cast to NodeSwitch; null when the node is another type.
        /// </summary>
        public NodeSwitch NodeSwitch { get { return Nodo as NodeSwitch; } }
        /// <summary>
        /// The node's data element cast to DeSwitch; null when it is another type, which the power
        /// and label logic checks before use.
        /// </summary>
        private DeSwitch DeSwitch { get { return Nodo.DataElement as DeSwitch; } }
        /// <summary>
        /// Frame created by DisegnaBox at the end of Draw; it stays unset until Draw has run.
        /// </summary>
        public vdRect Rect { get; set; }
        /// <summary>
        /// True only when four conditions all hold: a DeSwitch exists, it is not a Terminale
        /// configuration, the node reports a power supply, and at least one supply device code is
        /// listed. The value is recomputed on every read, so it follows later changes to the node.
        /// It decides the power branch in Draw, the x of UscitaV1 and the V1 cable offset.
        /// </summary>
        public bool AlimentazioneConInduttoreRichiesta
        {
            get
            {
                if (DeSwitch != null)
                {
                    if (!DeSwitch.IsTerminale)
                    {
                        if (NodeSwitch.AlimentatorePresente)
                        {
                            return DeSwitch.GetCodiciApparatiAlimentazione().Count > 0;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// TV input sits 0.05 below the top edge on the left side, apart from the four satellite
        /// lines stacked from the bottom.
        /// </summary>
        public gPoint IngressoTV
        {
            get
            {
                return new gPoint(Left, Top - 0.05);
            }
        }
        /// <summary>
        /// Satellite inputs and outputs are stacked upward from the bottom edge in 0.05 steps, in
        /// the order V1, H1, V2, H2. For example, Bottom = 2.00 gives y = 2.05, 2.10, 2.15 and
        /// 2.20.
        /// </summary>
        public gPoint IngressoV1
        {
            get
            {
                return new gPoint(Left, Bottom + 0.05);
            }
        }
        public gPoint IngressoH1
        {
            get
            {
                return new gPoint(Left, Bottom + 0.10);
            }
        }
        public gPoint IngressoV2
        {
            get
            {
                return new gPoint(Left, Bottom + 0.15);
            }
        }
        public gPoint IngressoH2
        {
            get
            {
                return new gPoint(Left, Bottom + 0.20);
            }
        }
        /// <summary>
        /// When the induttore power supply is required, the V1 output moves 0.10 right of the edge,
        /// so it no longer lines up with H1, V2 and H2. Caps and the V1 cable both start from this
        /// shifted point.
        /// </summary>
        public gPoint UscitaV1
        {
            get
            {
                return new gPoint(AlimentazioneConInduttoreRichiesta ? Right + 0.10 : Right, Bottom + 0.05);
            }
        }
        public gPoint UscitaH1
        {
            get
            {
                return new gPoint(Right, Bottom + 0.10);
            }
        }
        public gPoint UscitaV2
        {
            get
            {
                return new gPoint(Right, Bottom + 0.15);
            }
        }
        public gPoint UscitaH2
        {
            get
            {
                return new gPoint(Right, Bottom + 0.20);
            }
        }
        public gPoint UscitaTV
        {
            get
            {
                return new gPoint(Right, Top - 0.05);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: labels, power, end caps, sockets, cables, then the frame.
        /// The frame must come last because it is sized from the extents gathered by all earlier
        /// steps.
        /// </summary>
        public override void Draw(gPoint puntoInserimento)
        {
            // The base draw runs before anything here reads VdInsert's bounding box.
            base.Draw(puntoInserimento);

            // Extents start from the inserted block, and every later AddBox only grows them.
            LimitiExt.AddBox(VdInsert.BoundingBox);

            // scritte

            DisegnaTestiSwitch();

            // Low-input caption is placed 0.80 right of the symbol at its top edge, left and top
            // justified, at 3 * scale text height.
            if (NodeSwitch.LowInput)
            {
                drawUtility.DrawTesto(new gPoint(Right + 0.80, Top), NodeSwitch.LowInput ? Applicazione.Language.ResStringheDrawer.DaUHF : Applicazione.Language.ResStringheDrawer.DaFI, 3 * scale, VdConstHorJust.HorLeft, VdConstVerJust.VerTop);
            }

            // Three mutually exclusive power layouts follow. The induttore supply is drawn at
            // (Right, Bottom + 0.35) and its bounds are added to the extents. A terminal switch
            // gets an external power socket instead. Otherwise, when a supply is present with
            // device codes, an external supply is drawn on the left.
            if (AlimentazioneConInduttoreRichiesta)
            {
                vdInsert insert = drawUtility.DisegnaAlimentatoreInduttoreEsterno(DeSwitch.GetCodiciApparatiAlimentazione(), new gPoint(Right, Bottom + 0.35), NodeSwitch, true);
                LimitiExt.AddBox(insert.BoundingBox);
            }
            else
            {
                if (DeSwitch.IsTerminale)
                {
                    // Presa Corrente Orizzontale verso il basso
                    drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, this.Nodo);
                }
                else if (NodeSwitch.AlimentatorePresente)// uscita per centrale 
                {
                    if (DeSwitch != null)
                    {
                        if (DeSwitch.GetCodiciApparatiAlimentazione().Count > 0)
                        {
                            // orientamento
                            gPoint puntoInserimentoBis = new gPoint(Left, Top - this.Height * (0.70 / 2));
                            // Supply sits on the left edge, 35% of the height below the top. For
                            // example, Height = 0.60 gives Top - 0.21.
                            drawUtility.DisegnaAlimentatoreEsterno(DeSwitch.Alimentatore, puntoInserimentoBis, this.NodeSwitch, true);
                        }
                    }
                }
            }

            // With no outgoing edge nothing continues downstream, so every output line is capped:
            // the four satellite outputs always, and the TV output only when the switch has a TV
            // input.
            if (this.Nodo.EdgeOut == null)
            {
                drawUtility.DisegnaTappo(UscitaV1, BlockDirection.right);
                drawUtility.DisegnaTappo(UscitaH1, BlockDirection.right);
                drawUtility.DisegnaTappo(UscitaV2, BlockDirection.right);
                drawUtility.DisegnaTappo(UscitaH2, BlockDirection.right);
                if (DeSwitch.IngressoTVPresente)
                {
                    drawUtility.DisegnaTappo(UscitaTV, BlockDirection.right);
                }
            }

            // A TV input with no central unit in the system has no source, so both TV ends are
            // capped.
            if (DeSwitch.IngressoTVPresente)
            {
                if (NodeSwitch.Impianto.NodeCentralino == null)
                {
                    drawUtility.DisegnaTappo(IngressoTV, BlockDirection.left);
                    drawUtility.DisegnaTappo(UscitaTV, BlockDirection.right);
                }
            }

            // The TV output is capped when the next switch downstream, reached directly, already
            // has something on its TV input. This block and the next repeat that check for a
            // switch reached through one amplifier. DisegnaCollegamenti uses the opposite test to
            // decide whether to draw a TV cable.
            if (DeSwitch.IngressoTVPresente)
            {
                if (NodeSwitch.GetNodeConnessoOut() is NodeSwitch swOut)
                {
                    if (swOut.NodeIngressoTV.NodeCollegato != null)
                    {
                        drawUtility.DisegnaTappo(UscitaTV, BlockDirection.right);
                    }
                }
            }
            if (DeSwitch.IngressoTVPresente)
            {
                if (NodeSwitch.GetNodeConnessoOut() is NodeAmplificatoreBase amp)
                {
                    if (amp.GetNodeConnessoOut() is NodeSwitch swOut2)
                    {
                        if (swOut2.NodeIngressoTV.NodeCollegato != null)
                        {
                            drawUtility.DisegnaTappo(UscitaTV, BlockDirection.right);
                        }
                    }
                }
            }

            // On a wideband system, the second pair of lines is capped on both sides for each band
            // whose output signal level is absent. V2/V2 is capped when the 1750 level is missing,
            // and H2/H2 when the 2150 level is missing.
            if (NodeSwitch.Impianto.IsWideband)
            {
                if (NodeSwitch.SegnaleOUT.Livello1750.Presente == false)
                {
                    drawUtility.DisegnaTappo(IngressoV2, BlockDirection.left);
                    drawUtility.DisegnaTappo(UscitaV2, BlockDirection.right);
                }
                if (NodeSwitch.SegnaleOUT.Livello2150.Presente == false)
                {
                    drawUtility.DisegnaTappo(IngressoH2, BlockDirection.left);
                    drawUtility.DisegnaTappo(UscitaH2, BlockDirection.right);
                }
            }

            // Sockets and cables are drawn before the frame so that their extents are included in
            // it.
            DisegnaPrese();
            DisegnaCollegamenti();
            DisegnaBox();
        }
        /// <summary>
        /// The frame adds margins to the gathered extents: 0.05 on the left and right, and 0.10 on
        /// the top and bottom. For example, extents with Left 1.00, Bottom 2.00, Width 1.50 and
        /// Height 0.80 give a rectangle at (0.95, 1.90) that is 1.60 by 1.00.
        /// </summary>
        private void DisegnaBox()
        {
            Rect = new vdRect();
            // The frame is tied to the document for its defaults before the pen, position and line
            // type are set.
            this.Rect.SetUnRegisterDocument(this.VdDocument);
            this.Rect.setDocumentDefaults();
            this.Rect.PenColor.IsForGround = false;

            double left = LimitiExt.Left - 0.05;
            double bottom = LimitiExt.Bottom - 0.10;

            this.Rect.InsertionPoint = new gPoint(left, bottom);
            this.Rect.Width = LimitiExt.Width + 0.10;
            this.Rect.Height = LimitiExt.Height + 0.20;
            this.Rect.LineType = VdDocument.LineTypes[DefaultLineTypes.Continuous];
            this.VdDocument.ActiveLayOut.Entities.AddItem(this.Rect);
            // The frame joins the active layout and the document's first selection set.
            this.VdDocument.Selections[0].Add(Rect);

            // The frame's own bounds are added last, so LimitiExt reports the full symbol
            // including the frame.
            LimitiExt.AddBox(this.Rect.BoundingBox);
        }

        /// <summary>
        /// Cables are drawn only for a non-terminal switch that has an outgoing edge, and every
        /// line is attached to that edge. V1 and H1 are always drawn. V2 and H2 are drawn only when
        /// a second LNB exists or the system is not wideband. The TV line depends on what lies
        /// downstream.
        /// </summary>
        private void DisegnaCollegamenti()
        {
            if (!DeSwitch.IsTerminale)
            {
                Common.Edges.Edge edge = this.NodeSwitch.EdgeOut;
                if (edge != null)
                {
                    // Normal cable stub offset. With the induttore supply, V1 already starts 0.10
                    // to the right, so its stub uses 0.10 instead of 0.15.
                    double offsetX = 0.15;
                    if (AlimentazioneConInduttoreRichiesta)
                    {
                        offsetX = offsetX - 0.05;// più vicino per inserire alimentatore
                    }

                    vdLine lineaUscitaV1 = drawUtility.DrawLine(UscitaV1, drawUtility.GetOffsetXPoint(UscitaV1, offsetX), edge);
                    vdLine lineaUscitaH1 = drawUtility.DrawLine(UscitaH1, drawUtility.GetOffsetXPoint(UscitaH1, 0.15), edge);
                    if (Nodo.Impianto.NodeLNB2 != null || !Nodo.Impianto.IsWideband)
                    {
                        vdLine lineaUscitaV2 = drawUtility.DrawLine(UscitaV2, drawUtility.GetOffsetXPoint(UscitaV2, 0.15), edge);
                        vdLine lineaUscitaH2 = drawUtility.DrawLine(UscitaH2, drawUtility.GetOffsetXPoint(UscitaH2, 0.15), edge);
                    }
                    // non disegno la TV se ci sono problemi
                    if (Nodo.Impianto.IsTV)
                    {
                        if (NodeSwitch.GetNodeConnessoOut() is NodeSwitch swOut)
                        {
                            if (swOut.NodeIngressoTV.NodeCollegato == null)
                            {
                                vdLine lineaUscitaTV = drawUtility.DrawLine(UscitaTV, drawUtility.GetOffsetXPoint(UscitaTV, 0.15), edge);
                            }
                        }
                    }

                    // When an amplifier sits in between, the TV cable is drawn if the switch after
                    // it has a free TV input. If the amplifier does not lead to a switch, the
                    // cable is drawn when MultiswitchValleRichiedeTV reports the downstream
                    // multiswitch needs TV.
                    if (Nodo.Impianto.IsTV)
                    {
                        if (NodeSwitch.GetNodeConnessoOut() is NodeAmplificatoreBase amp)
                        {
                            if (amp.GetNodeConnessoOut() is NodeSwitch swOut2)
                            {
                                if (swOut2.NodeIngressoTV.NodeCollegato == null)
                                {
                                    vdLine lineaUscitaTV = drawUtility.DrawLine(UscitaTV, drawUtility.GetOffsetXPoint(UscitaTV, 0.15), edge);
                                }
                            }
                            else
                            {
                                // devo comunque collegare se l'amp è multiswitch
                                if (DrawUtility.MultiswitchValleRichiedeTV(amp))
                                {
                                    vdLine lineaUscitaTV = drawUtility.DrawLine(UscitaTV, drawUtility.GetOffsetXPoint(UscitaTV, 0.15), edge);
                                }
                            }
                        }
                    }
                    // Caption anchor is the midpoint of a 0.15 stub from UscitaV1, lowered by
                    // 0.15. The 0.15 is used even when the drawn V1 stub is shorter.
                    gPoint puntoMedioPerDescrizioneCavo = drawUtility.PuntoMedio(UscitaV1, drawUtility.GetOffsetXPoint(UscitaV1, 0.15));
                    puntoMedioPerDescrizioneCavo.y -= 0.15;
                    // Caption combines the cable code and its length with one decimal, so 12.345
                    // becomes "12.3" and 0.04 becomes "0.0".
                    string descrizioneCavo = string.Format(Applicazione.Language.ResStringheDrawer.CodiceELunghezzaCavo, edge.DataElement.Codice, edge.Lunghezza.ToString("#0.0"));
                    drawUtility.DrawTestoEdge(edge, puntoMedioPerDescrizioneCavo, descrizioneCavo, 3 * scale, VdConstHorJust.HorCenter, VdConstVerJust.VerBase);
                }
            }

        }
        /// <summary>
        /// The number of used outlets picks a fixed layout. Zero outlets, or more than eight, draw
        /// nothing. Each layout reads UsciteUsate by index, so its count must match the list
        /// length.
        /// </summary>
        private void DisegnaPrese()
        {
            int noPresePresenti = NodeSwitch.UsciteUsate.Count;
            switch (noPresePresenti)
            {
                case 0:
                    // nessuna Presa Striscia, problema
                    break;
                case 1:
                    Disegna1Presa();
                    break;
                case 2:
                    Disegna2Prese();
                    break;
                case 3:
                    Disegna3Prese();
                    break;
                case 4:
                    Disegna4Prese();
                    break;
                case 5:
                    Disegna5Prese();
                    break;
                case 6:
                    Disegna6Prese();
                    break;
                case 7:
                    Disegna7Prese();
                    break;
                case 8:
                    Disegna8Prese();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Eight outlets fill four top slots and four bottom slots at Left + 0.10, 0.30, 0.50 and
        /// 0.70. Indices 0–3 go on top and 4–7 below.
        /// </summary>
        private void Disegna8Prese()
        {
            DisegnaPresaTop(new gPoint(Left + 0.10, Top), NodeSwitch.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Left + 0.30, Top), NodeSwitch.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Left + 0.50, Top), NodeSwitch.UsciteUsate[2]);
            DisegnaPresaTop(new gPoint(Left + 0.70, Top), NodeSwitch.UsciteUsate[3]);

            DisegnaPresaBottom(new gPoint(Left + 0.10, Bottom), NodeSwitch.UsciteUsate[4]);
            DisegnaPresaBottom(new gPoint(Left + 0.30, Bottom), NodeSwitch.UsciteUsate[5]);
            DisegnaPresaBottom(new gPoint(Left + 0.50, Bottom), NodeSwitch.UsciteUsate[6]);
            DisegnaPresaBottom(new gPoint(Left + 0.70, Bottom), NodeSwitch.UsciteUsate[7]);
        }
        /// <summary>
        /// Seven outlets put four on top at the 0.20-spaced slots and three below at the left,
        /// middle and right.
        /// </summary>
        private void Disegna7Prese()
        {
            DisegnaPresaTop(new gPoint(Left + 0.10, Top), NodeSwitch.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Left + 0.30, Top), NodeSwitch.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Left + 0.50, Top), NodeSwitch.UsciteUsate[2]);
            DisegnaPresaTop(new gPoint(Left + 0.70, Top), NodeSwitch.UsciteUsate[3]);

            DisegnaPresaBottom(new gPoint(Left + 0.10, Bottom), NodeSwitch.UsciteUsate[4]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeSwitch.UsciteUsate[5]);
            DisegnaPresaBottom(new gPoint(Right - 0.10, Bottom), NodeSwitch.UsciteUsate[6]);
        }
        /// <summary>
        /// Six outlets put three on top and three below, each row at Left + 0.10, MidPointX and
        /// Right - 0.10.
        /// </summary>
        private void Disegna6Prese()
        {
            DisegnaPresaTop(new gPoint(Left + 0.10, Top), NodeSwitch.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeSwitch.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Right - 0.10, Top), NodeSwitch.UsciteUsate[2]);

            DisegnaPresaBottom(new gPoint(Left + 0.10, Bottom), NodeSwitch.UsciteUsate[3]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeSwitch.UsciteUsate[4]);
            DisegnaPresaBottom(new gPoint(Right - 0.10, Bottom), NodeSwitch.UsciteUsate[5]);
        }
        /// <summary>
        /// Five outlets put three on top, and two below at the left and right slots.
        /// </summary>
        private void Disegna5Prese()
        {
            DisegnaPresaTop(new gPoint(Left + 0.10, Top), NodeSwitch.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeSwitch.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Right - 0.10, Top), NodeSwitch.UsciteUsate[2]);

            DisegnaPresaBottom(new gPoint(Left + 0.10, Bottom), NodeSwitch.UsciteUsate[3]);
            DisegnaPresaBottom(new gPoint(Right - 0.10, Bottom), NodeSwitch.UsciteUsate[4]);
        }
        /// <summary>
        /// Four outlets sit at the left and right slots on both rows, top first.
        /// </summary>
        private void Disegna4Prese()
        {
            DisegnaPresaTop(new gPoint(Left + 0.10, Top), NodeSwitch.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Right - 0.10, Top), NodeSwitch.UsciteUsate[1]);
            DisegnaPresaBottom(new gPoint(Left + 0.10, Bottom), NodeSwitch.UsciteUsate[2]);
            DisegnaPresaBottom(new gPoint(Right - 0.10, Bottom), NodeSwitch.UsciteUsate[3]);
        }
        /// <summary>
        /// Three outlets put two on top at left and right, and one centred below.
        /// </summary>
        private void Disegna3Prese()
        {
            DisegnaPresaTop(new gPoint(Left + 0.10, Top), NodeSwitch.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Right - 0.10, Top), NodeSwitch.UsciteUsate[1]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeSwitch.UsciteUsate[2]);
        }
        /// <summary>
        /// Two outlets are centred, one above and one below.
        /// </summary>
        private void Disegna2Prese()
        {
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeSwitch.UsciteUsate[0]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeSwitch.UsciteUsate[1]);
        }

        /// <summary>
        /// A single outlet is centred above the switch.
        /// </summary>
        private void Disegna1Presa()
        {
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeSwitch.UsciteUsate[0]);
        }
        /// <summary>
        /// Draws one outlet above the attachment point. Its block is inserted 0.03 left and 0.30
        /// above, but only if a block named after the node exists. A 0.20 vertical line is always
        /// drawn from y + 0.30 up to y + 0.50. A socket box is drawn at the top pointing up and its
        /// extents are added. The line and box use the node after the outlet and that node's
        /// incoming edge.
        /// </summary>
        private void DisegnaPresaTop(gPoint insertionPointAttacco, Node node)
        {
            gPoint insertionPointPresa = new gPoint(insertionPointAttacco.x - 0.03, insertionPointAttacco.y + 0.30);
            vdBlock block = this.VdDocument.Blocks.FindName(node.GetBlockName());
            if (block != null)
            {
                vdInsert presaInsert = drawUtility.DrawInsertNode(node, insertionPointPresa, block);
            }
            // linea centrale
            gPoint puntoAttacco = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y + 0.30);
            Node nodeDa = node.GetNodeConnessoOut();
            gPoint puntoEstrazione = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y + 0.30 + 0.20);
            vdLine l1 = drawUtility.DrawLine(puntoAttacco, puntoEstrazione, nodeDa.EdgeIn);

            // quadratino
            DPresaOrizzontale presa2 = drawUtility.DisegnaDPresaOrizzontale(nodeDa, puntoEstrazione, DPresaOrizzontale.EnumDirections.Top);
            this.limitiExt.AddBox(presa2.LimitiExt);
        }
        /// <summary>
        /// Mirror of DisegnaPresaTop below the switch. Block, line and socket box use negative y
        /// offsets, and the box points down.
        /// </summary>
        private void DisegnaPresaBottom(gPoint insertionPointAttacco, Node node)
        {
            gPoint insertionPointPresa = new gPoint(insertionPointAttacco.x - 0.03, insertionPointAttacco.y - 0.30);
            vdBlock block = this.VdDocument.Blocks.FindName(node.GetBlockName());
            if (block != null)
            {
                vdInsert presaInsert = drawUtility.DrawInsertNode(node, insertionPointPresa, block);
            }
            // linea centrale
            gPoint puntoAttacco = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y - 0.30);
            Node nodeDa = node.GetNodeConnessoOut();
            gPoint puntoEstrazione = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y - 0.30 - 0.20);
            vdLine l1 = drawUtility.DrawLine(puntoAttacco, puntoEstrazione, nodeDa.EdgeIn);

            // quadratino
            DPresaOrizzontale presa2 = drawUtility.DisegnaDPresaOrizzontale(nodeDa, puntoEstrazione, DPresaOrizzontale.EnumDirections.Bottom);
            this.limitiExt.AddBox(presa2.LimitiExt);
        }



        /// <summary>
        /// Fills the inserted block's text attributes, and only when the data element is a
        /// DeSwitch. A terminal switch blanks the output-type label and the four output labels. A
        /// pass-through switch labels them as pass-through outputs with V/H low and high bands. The
        /// TV input label appears whenever a TV input exists. The pass-through TV label needs a TV
        /// input and a non-terminal switch.
        /// </summary>
        private void DisegnaTestiSwitch()
        {
            DeSwitch de = Nodo.DataElement as DeSwitch;
            if (de != null)
            {
                this.drawUtility.SetTestiComponentiOrizzontali(Nodo, VdInsert, Resources.ResImpiantoDrawer.AttribSwitch, 1);
                drawUtility.SetAttributeTestoInNodoOriz(VdInsert, Resources.ResImpiantoDrawer.AttribTipologia, de.TipoUscitaDisegnoTxt, 1);
                if (de.IsTerminale)
                {
                    vdAttrib sw1 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribTipoUscite, string.Empty);
                    vdAttrib sw2 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut1, string.Empty);
                    vdAttrib sw3 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut2, string.Empty);
                    vdAttrib sw4 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut3, string.Empty);
                    vdAttrib sw5 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut4, string.Empty);
                }
                else
                {
                    vdAttrib attAll = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribTipoUscite, Resources.ResImpiantoDrawer.DescPassanti);
                    vdAttrib attOut1 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut1, Resources.ResImpiantoDrawer.DescVL);
                    vdAttrib attOut2 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut2, Resources.ResImpiantoDrawer.DescHL);
                    vdAttrib attOut3 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut3, Resources.ResImpiantoDrawer.DescVH);
                    vdAttrib attOut4 = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribOut4, Resources.ResImpiantoDrawer.DescHH);
                }
                string uscitaTV = de.IngressoTVPresente ? Resources.ResImpiantoDrawer.DescTV : string.Empty;
                string uscitaPassantiTV = de.IngressoTVPresente && !de.IsTerminale ? Resources.ResImpiantoDrawer.DescTV : string.Empty;

                vdAttrib swTV = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribInTV, uscitaTV);
                vdAttrib swTVpass = drawUtility.SetAttributeTesto(VdInsert, Resources.ResImpiantoDrawer.AttribPassTV, uscitaPassantiTV);
            }

        }
    }
}
