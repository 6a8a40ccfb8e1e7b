/*
 * Lays out a TV distribution schematic in two passes: first the downstream taps and amplifiers,
 * then the headend and head splitter positioned from them, and for hospitality systems a satellite
 * headend block to the right. Vertical buildings produce one vertical drop per head splitter
 * output, collected in listaCalate. Horizontal buildings produce rows of taps and amplifiers, each
 * row's first drawing carrying the row's full extents. The head is drawn second because its
 * position and cable routes are computed from those drops or rows. All geometry goes into the
 * document held by the base class, through the shared drawUtility helper.
 */
using System.Collections.Generic;
using System.Linq;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Draw;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Biz.ImpiantiDrawers
{
    /// <summary>
    /// Drawer for TV systems; Disegna runs the drawing passes and every other member supports one
    /// of them.
    /// </summary>
    public class DrawerTV : DrawerBase
    {
        /// <summary>
        /// Drops drawn by DisegnaValle, left to right. DisegnaTesta and PuntoInserimentoCentralino
        /// read it afterwards. The horizontal path never fills it.
        /// </summary>
        private readonly List<DCalataTV> listaCalate = new List<DCalataTV>();

        public DrawerTV(Impianto impianto) : base(impianto)
        {
        }

        protected override void Disegna(vdDocument vdDocument)
        {
            // Emptied on every run so drops from an earlier drawing are not paired with this one's
            // splitter outputs.
            listaCalate.Clear();
            // In both branches the downstream part comes first, because the head is placed from
            // the extents of what was already drawn.
            if (impianto.Edificio.TipoEdificio == Common.Structural.Edificio.TipiEdificio.Hotel)
            {
                DisegnaValleOrizzontale();
                DisegnaTestaOrizzontale();
            }
            else
            {
                DisegnaValle();
                DisegnaTesta();
            }

            // The satellite block is only added when the headend node already has a drawing, since
            // its position is taken from that drawing's edges.
            if (impianto.ForHospitality)
            {
                DCentralino dCentralino = impianto.NodeCentralino.DCentralino;
                if (dCentralino != null)
                {
                    var doriginaleMoved = DisegnaCentraleHospitality(dCentralino);
                }
            }
        }

        /// <summary>
        /// Draws one horizontal row per used head splitter output, stacking each row 1500
        /// units below the previous one. Without a head splitter it draws a single row from the
        /// headend output.
        /// </summary>
        private void DisegnaValleOrizzontale()
        {
            gPoint puntoInserimento = new gPoint();

            NodeDivisoreTesta nodeDivisoreTesta = impianto.NodeCentralino.GetNodeConnessoOut() as NodeDivisoreTesta;
            if (nodeDivisoreTesta != null)
            {
                // One row is drawn for each used output, in index order. With 4 used
                // outputs, rows come from outputs 0, 1, 2 and 3.
                for (int i = 0; i < nodeDivisoreTesta.NumeroUsciteUsate; i++)
                {
                    var uscita = nodeDivisoreTesta.UsciteUsate[i];
                    // The first selection set is emptied before each row, so the CmdMove below
                    // acts only on what enters the set while this row is drawn.
                    vDrawDocument.Selections[0].RemoveAll();
                    var pl = DisegnaCalataOrizzontale(uscita.GetNodeConnessoOut(), puntoInserimento);
                    // From the second row on, the row is moved so that its top-left corner sits 50
                    // units below the bottom of the tap attached to the preceding output.
                    if (i > 0)
                    {
                        var calo = nodeDivisoreTesta.UsciteUsate[i - 1].GetNodeConnessoOut() as NodeDerivatore;
                        if (calo != null)
                        {
                            var primaUscitaCalo = calo.DDerivatoreOrizzontale.LimitiExt.Bottom - 50;
                            var dl = new gPoint(pl.LimitiExt.Left, pl.LimitiExt.Top);
                            var newPl = new gPoint(dl.x, primaUscitaCalo);
                            var res = vDrawDocument.CommandAction.CmdMove(vDrawDocument.Selections[0], dl, newPl);
                            // The moved row's extents are refreshed from the selection's bounding
                            // box, so the next row's start point is computed from where it ended
                            // up.
                            pl.LimitiExt = vDrawDocument.Selections[0].GetBoundingBox();
                        }
                    }

                    // The next row starts at this row's insertion x, 1500 units below its lowest
                    // point.
                    puntoInserimento = new gPoint(pl.InsertionPointX, pl.LimitiExt.Bottom - 1500);
                }
            }
            else
            {
                var cca = DisegnaCalataOrizzontale(impianto.NodeCentralino.GetNodeConnessoOut(), puntoInserimento);
            }
        }

        /// <summary>
        /// Walks the chain from node along GetNodeConnessoOut until it ends. Taps and amplifiers
        /// are drawn left to right on one y, each joined by cable to its predecessor, while other
        /// node types are passed over without moving the pen. Afterwards every tap is stretched to
        /// the row's full height and labelled with its floor name. It returns the row's first
        /// drawing, whose extents are widened to cover the whole row.
        /// </summary>
        private DrawBase DisegnaCalataOrizzontale(Node node, gPoint puntoInserimento)
        {
            List<NodeDerivatore> listaDerivatori = new List<NodeDerivatore>();
            DrawBase drawBasePrimo = null;
            Box limitiFinali = new Box();
            // Each iteration advances by one node, so the row's length equals the number of taps
            // and amplifiers in the chain.
            while (node != null)
            {
                if (node is NodeDerivatore nodeDerivatore)
                {
                    var dDerivatoreOrizzontale = drawUtility.DisegnaDDerivatoreOrizzontale(node, puntoInserimento);
                    listaDerivatori.Add(node as NodeDerivatore);
                    limitiFinali.AddBox(dDerivatoreOrizzontale.LimitiExt);
                    // A tap leaves a 1000-unit gap to the next element.
                    puntoInserimento = new gPoint(dDerivatoreOrizzontale.Right + 1000, puntoInserimento.y);
                    if (drawBasePrimo == null)
                    {
                        drawBasePrimo = dDerivatoreOrizzontale;
                    }
                    // Only elements after the first get an incoming cable, because the first one's
                    // input is wired by the head pass.
                    if (dDerivatoreOrizzontale != drawBasePrimo)
                    {
                        CollegaAlPrecedente(dDerivatoreOrizzontale);
                    }
                }
                else if (node is NodeAmplificatoreTV nodeAmplificatoreTV)
                {
                    var dAmplificatoreTVOrizzontale = drawUtility.DisegnaDAmplificatoreTVOrizzontale(node, puntoInserimento);
                    limitiFinali.AddBox(dAmplificatoreTVOrizzontale.LimitiExt);
                    // An amplifier leaves only a 500-unit gap to the next element, half the space
                    // left after a tap.
                    puntoInserimento = new gPoint(dAmplificatoreTVOrizzontale.Right + 500, puntoInserimento.y);

                    if (drawBasePrimo == null)
                    {
                        drawBasePrimo = dAmplificatoreTVOrizzontale;
                    }
                    if (dAmplificatoreTVOrizzontale != drawBasePrimo)
                    {
                        CollegaAlPrecedente(dAmplificatoreTVOrizzontale);
                    }
                }

                node = node.GetNodeConnessoOut();
            }

            foreach (NodeDerivatore item in listaDerivatori)
            {
                DDerivatoreOrizzontale derivatoreOrizzontale = item.DDerivatoreOrizzontale;
                // Tap rectangles are stretched to the row's full vertical span: bottom at the
                // union's bottom, height equal to its height. All taps in a row end up the same
                // height whatever their individual sizes.
                derivatoreOrizzontale.Rect.InsertionPoint = new gPoint(derivatoreOrizzontale.Rect.InsertionPoint.x, limitiFinali.Bottom);
                derivatoreOrizzontale.Rect.Height = limitiFinali.Height;
                derivatoreOrizzontale.Rect.Update();
                // The floor name starts 200 units below the stretched rectangle's top-left corner.
                vdText dText = drawUtility.DrawTesto(new gPoint(derivatoreOrizzontale.Rect.BoundingBox.Left, derivatoreOrizzontale.Rect.BoundingBox.Top - 200), item.PianoNome, 200, VdConstHorJust.VdTextAlignLeft, VdConstVerJust.VdTextAlignTop);
                // The label shrinks by 20% per pass until it is narrower than the rectangle. For
                // example, 200 becomes 160, then 128.
                while (dText.BoundingBox.Width >= derivatoreOrizzontale.Rect.Width)
                {
                    dText.Height *= 0.8;
                    dText.Update();
                }
            }

            // Widening the first drawing's extents to the whole row lets callers position
            // neighbouring rows and the head from a single object.
            drawBasePrimo.LimitiExt.AddBox(limitiFinali);

            return drawBasePrimo;
        }

        /// <summary>
        /// Draws the cable into drawBase from the right-middle point of the previous node's
        /// horizontal drawing. If the previous node has no horizontal drawing, the start stays at
        /// the origin. The cable is labelled with its code and length.
        /// </summary>
        private void CollegaAlPrecedente(DrawBase drawBase)
        {
            gPoint puntoPartenza = new gPoint();
            IDrawBaseOrizzontale drawPrecedente = drawBase.Nodo.GetNodeConnessoIn() as IDrawBaseOrizzontale;
            if (drawPrecedente != null)
            {
                puntoPartenza = new gPoint(drawPrecedente.DrawBaseOrizzontale.Right, drawPrecedente.DrawBaseOrizzontale.MidPointY);
            }

            gPoint puntoArrivo = new gPoint(drawBase.InsertionPoint);
            Edge edgeIn = drawBase.Nodo.EdgeIn;
            var vdLine = drawUtility.DrawLine(puntoPartenza, puntoArrivo, edgeIn);
            gPoint puntoInserimento = drawUtility.PuntoMedio(puntoPartenza, puntoArrivo);
            // The label sits at the cable's midpoint, raised 200 units.
            puntoInserimento.y = puntoInserimento.y + 200;
            var testo = string.Format(ResStringheDrawer.CodiceELunghezzaCavo, edgeIn.DataElement.Codice, edgeIn.Lunghezza.ToString(ResStringheDrawer.FormatoMetri));
            drawUtility.DrawTestoEdge(edgeIn, puntoInserimento, testo, 200, VdConstHorJust.VdTextAlignLeft, VdConstVerJust.VdTextAlignTop);
        }

        /// <summary>
        /// Fills listaCalate with vertical drops, left to right, starting at
        /// PuntoInizioPrimaCalata. A single-drop system draws from the headend node itself;
        /// otherwise each used head splitter output gets its own drop.
        /// </summary>
        private void DisegnaValle()
        {
            if (impianto.IsSingolaCalata())
            {
                listaCalate.Add(drawUtility.DisegnaDCalataTV(impianto.NodeCentralino, PuntoInizioPrimaCalata));
            }
            else
            {
                NodeDivisoreTesta nodeDivisoreTesta = impianto.NodeCentralino.NodeDivisoreTesta;

                gPoint puntoInserimento = PuntoInizioPrimaCalata;
                // Outputs with nothing connected produce no drop, so list positions can differ
                // from output indexes.
                foreach (NodeUscita uscita in nodeDivisoreTesta.UsciteUsate)
                {
                    Node nextNode = uscita.GetNodeConnessoOut();
                    if (nextNode != null)
                    {
                        listaCalate.Add(drawUtility.DisegnaDCalataTV(nextNode, puntoInserimento));
                        // The next drop starts 250 units right of the previous drop's right edge,
                        // at the same y.
                        puntoInserimento = new gPoint(listaCalate.Last().Limiti.Right + 250, puntoInserimento.y);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the satellite headend as a named block: a 1500 by 1000 rectangle with the fitted
        /// description text. The block is inserted 2000 units right of the headend, with its bottom
        /// level with the headend's bottom. Dish or LNB icons are placed 2000 units above the
        /// block, with vertical cable lines from the icons down to the block's top. A horizontal
        /// line then joins the headend to the block. Every entity is tagged with the hospitality
        /// components' Id.
        /// </summary>
        private vdInsert DisegnaCentraleHospitality(DCentralino dCentralino)
        {
            var Insertionpoint = new gPoint(dCentralino.Right + 2000, dCentralino.Bottom);
            double width = 1500;
            double height = 1000;
            vdRect vdRect = new vdRect();
            vdRect.SetUnRegisterDocument(vDrawDocument);
            vdRect.setDocumentDefaults();
            vdRect.InsertionPoint = Insertionpoint;
            vdRect.Width = width;
            vdRect.Height = height;
            // Pen colour is set by block so the rectangle and text take their colour from the
            // insert.
            vdRect.PenColor.ByBlock = true;
            vdText dText = drawUtility.DrawTestoInWidthWithoutAdd(vdRect.BoundingBox.MidPoint, impianto.ComponentiHospitality.CentraleSatellitareDescrizione, 150, VdConstHorJust.VdTextAlignCenter, VdConstVerJust.VdTextAlignMiddle, vdRect.Width);
            dText.PenColor.ByBlock = true;

            vdBlock vdBlock = new vdBlock();
            vdBlock.SetUnRegisterDocument(vDrawDocument);
            vdBlock.setDocumentDefaults();
            // The block origin is the rectangle's corner, so inserting at that same point leaves
            // the rectangle where it was built.
            vdBlock.Origin = vdRect.InsertionPoint;
            vdBlock.Entities.Add(vdRect);
            vdBlock.Entities.Add(dText);
            vdBlock.Name = "CENTRALE SATELLITARE HOSPITALITY";
            vDrawDocument.Blocks.Add(vdBlock);
            vdInsert dDoriginale = drawUtility.DrawInsert(vdRect.InsertionPoint, vdBlock);
            drawUtility.AddXProperty(dDoriginale, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);

            // Three icon layouts are chosen here: one satellite, one dish, or otherwise two
            // dishes.
            if (impianto.ImpiantoWizard.NumeroSatelliti == 1)
            {
                vdBlock iconaparabola = vDrawDocument.Blocks.FindName(BlockNames.Parabola);
                gPoint puntoInserimentoIcona = new gPoint(dDoriginale.BoundingBox.MidPoint.x - 2000, dDoriginale.BoundingBox.Top + 2000);
                vdInsert insert = drawUtility.DrawInsert(puntoInserimentoIcona, iconaparabola);
                drawUtility.AddXProperty(insert, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                double offset = 300;
                double offsetFirst = 750;
                // With one satellite, i takes the values 1, 3, 5 and 7, giving 4 cables. They sit
                // at x offsets 750, 1050, 1350 and 1650 from the dish icon's middle.
                for (int i = 1; i < 8; i += 2)
                {
                    gPoint from = new gPoint(insert.BoundingBox.MidPoint.x + offsetFirst, insert.BoundingBox.Bottom);
                    gPoint to = new gPoint(from.x, dDoriginale.BoundingBox.Top);
                    vdLine line = drawUtility.DrawLine(from, to, null);
                    drawUtility.AddXProperty(line, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                    offsetFirst = offsetFirst + offset;
                }
            }
            else if (impianto.ImpiantoWizard.NumeroParabole == 1)
            {
                vdBlock iconaparabola = vDrawDocument.Blocks.FindName(BlockNames.LNB1);
                gPoint puntoInserimentoIcona = new gPoint(dDoriginale.BoundingBox.MidPoint.x - 1300, dDoriginale.BoundingBox.Top + 2000);
                vdInsert insert = drawUtility.DrawInsert(puntoInserimentoIcona, iconaparabola);
                drawUtility.AddXProperty(insert, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                vdBlock iconaparabolasenzalnb = vDrawDocument.Blocks.FindName(BlockNames.LNB2);
                gPoint puntoInserimenziparabolaslnb = new gPoint(dDoriginale.BoundingBox.MidPoint.x - 1500, dDoriginale.BoundingBox.Top + 2000);
                vdInsert insert1 = drawUtility.DrawInsert(puntoInserimenziparabolaslnb, iconaparabolasenzalnb);
                drawUtility.AddXProperty(insert1, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                double offset = 300;
                double offsetFirst = 300;
                // With a single dish carrying two LNB icons, 7 cables start at offsets 300 to 2100
                // from the first icon's middle.
                for (int i = 1; i < 15; i += 2)
                {
                    gPoint from = new gPoint(insert.BoundingBox.MidPoint.x + offsetFirst, insert.BoundingBox.Bottom);
                    gPoint to = new gPoint(from.x, dDoriginale.BoundingBox.Top);
                    vdLine line = drawUtility.DrawLine(from, to, null);
                    drawUtility.AddXProperty(line, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                    offsetFirst = offsetFirst + offset;
                }
                // The second group of 7 cables runs from 350 to 2150, so its lines fall 50 units
                // right of the first group's and the two groups interleave.
                offsetFirst = 350;
                for (int i = 2; i < 16; i += 2)
                {
                    gPoint from = new gPoint(insert.BoundingBox.MidPoint.x + offsetFirst, insert.BoundingBox.Bottom);
                    gPoint to = new gPoint(from.x, dDoriginale.BoundingBox.Top);
                    vdLine line = drawUtility.DrawLine(from, to, null);
                    drawUtility.AddXProperty(line, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                    offsetFirst = offsetFirst + offset;
                }
            }
            else
            {
                vdBlock iconaparabola = vDrawDocument.Blocks.FindName(BlockNames.Parabola);
                gPoint puntoInserimentoIcona = new gPoint(dDoriginale.BoundingBox.MidPoint.x - 2000, dDoriginale.BoundingBox.Top + 2000);
                vdInsert insert = drawUtility.DrawInsert(puntoInserimentoIcona, iconaparabola);
                drawUtility.AddXProperty(insert, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                // The second dish icon is 2300 units right of the block's middle, mirroring the
                // first, which is 2000 units to the left.
                gPoint puntoInserimentoIcona1 = new gPoint(dDoriginale.BoundingBox.MidPoint.x + 2000 + 300, dDoriginale.BoundingBox.Top + 2000);
                vdInsert insert1 = drawUtility.DrawInsert(puntoInserimentoIcona1, iconaparabola);
                drawUtility.AddXProperty(insert1, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                double offset = 300;
                double offsetFirst = 300;
                for (int i = 1; i < 15; i += 2)
                {
                    gPoint from = new gPoint(insert.BoundingBox.MidPoint.x + offsetFirst, insert.BoundingBox.Bottom);
                    gPoint to = new gPoint(from.x, dDoriginale.BoundingBox.Top);
                    vdLine line = drawUtility.DrawLine(from, to, null);
                    drawUtility.AddXProperty(line, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                    offsetFirst = offsetFirst + offset;
                }
                // The second dish's 7 cables are offset from that dish's own middle, running from
                // 450 to 2250.
                offsetFirst = 450;
                for (int i = 2; i < 16; i += 2)
                {
                    gPoint from = new gPoint(insert1.BoundingBox.MidPoint.x + offsetFirst, insert1.BoundingBox.Bottom);
                    gPoint to = new gPoint(from.x, dDoriginale.BoundingBox.Top);
                    vdLine line = drawUtility.DrawLine(from, to, null);
                    drawUtility.AddXProperty(line, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
                    offsetFirst = offsetFirst + offset;
                }
            }

            // The link runs from the headend's right-middle point horizontally to the block's left
            // x at the same height.
            gPoint dFrom = new gPoint(dCentralino.Right, dCentralino.MidPointY);
            gPoint dTo = new gPoint(Insertionpoint.x, dFrom.y);
            vdLine dlinea = drawUtility.DrawLine(dFrom, dTo, null);
            drawUtility.AddXProperty(dlinea, ResImpiantoDrawer.XPropId, impianto.ComponentiHospitality.Id);
            return dDoriginale;
        }

        /// <summary>
        /// Places the headend 500 units left of and 250 units above the first row's extents. Both
        /// positions depend on DisegnaValleOrizzontale having already widened the row extents. With
        /// a head splitter, the splitter goes below the headend and each output is routed down then
        /// across to its row's insertion point. Without a splitter, the single row is routed
        /// directly from the headend position.
        /// </summary>
        private void DisegnaTestaOrizzontale()
        {
            var primoNode = impianto.NodeCentralino.GetNodeConnessoOut();
            if (primoNode is NodeDivisoreTesta nodeDivisoreTesta)
            {
                // The first used output's row sets the head position.
                if (nodeDivisoreTesta.UsciteUsate.FirstOrDefault().GetNodeConnessoOut() is IDrawBaseOrizzontale drawBaseOrizzontale)
                {
                    var limitiDrawBaseOrizzontale = drawBaseOrizzontale.DrawBaseOrizzontale.LimitiExt;
                    gPoint puntoInserimento = new gPoint(limitiDrawBaseOrizzontale.Left - 500, limitiDrawBaseOrizzontale.Top + 250);
                    var dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, puntoInserimento);
                    gPoint puntoInserimentoDivisore = drawUtility.GetOffsetYPoint(dCentralino.Uscita, 500);
                    var dDivisoreTesta = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, puntoInserimentoDivisore);

                    var linea = drawUtility.DrawLine(dCentralino.Uscita, dDivisoreTesta.Ingresso, dCentralino.EdgeOut);

                    for (int i = 0; i < nodeDivisoreTesta.NumeroUsciteUsate; i++)
                    {
                        if (nodeDivisoreTesta.UsciteUsate[i].GetNodeConnessoOut() is IDrawBaseOrizzontale uscitaDrawBaseOrizzontale)
                        {
                            var inserimento = uscitaDrawBaseOrizzontale.DrawBaseOrizzontale.InsertionPoint;
                            // Splitter output i is paired with PuntiCollegati[i], so the two lists
                            // share one index order.
                            var puntoUscita = dDivisoreTesta.PuntiCollegati[i];
                            var pol = new Vertexes() { puntoUscita, new gPoint(puntoUscita.x, inserimento.y), inserimento };
                            drawUtility.DrawPolyLine(pol, nodeDivisoreTesta.UsciteUsate[i].EdgeOut);

                            // Even outputs pass true, odd outputs false, alternating the cable
                            // label's placement.
                            bool usciteVerso_SinistraDxDown = i % 2 == 0;

                            drawUtility.DrawTextLunghezzaEdgeUscitaDerivata(nodeDivisoreTesta.UsciteUsate[i].EdgeOut,
                                    drawUtility.GetOffsetXPoint(inserimento, 400),
                                    usciteVerso_SinistraDxDown);
                        }
                    }
                }
            }
            else
            {
                if (primoNode is IDrawBaseOrizzontale drawBaseOrizzontale)
                {
                    var limitiDrawBaseOrizzontale = drawBaseOrizzontale.DrawBaseOrizzontale.LimitiExt;
                    var puntoInserimentoDrawInBase = new gPoint(limitiDrawBaseOrizzontale.Left - 500, limitiDrawBaseOrizzontale.Top + 250);
                    var puntoCollegamentoIn = drawBaseOrizzontale.DrawBaseOrizzontale.InsertionPoint;
                    // The route starts where the headend will be drawn, goes vertically to the
                    // row's insertion y, then horizontally into the row.
                    var pol = new Vertexes() { puntoInserimentoDrawInBase, new gPoint(puntoInserimentoDrawInBase.x, puntoCollegamentoIn.y), puntoCollegamentoIn };
                    var polText = drawUtility.DrawPolyLine(pol, primoNode.EdgeIn);
                    drawUtility.DrawTextLunghezzaEdgeUscitaDerivata(primoNode.EdgeIn,
                                           drawUtility.GetOffsetXPoint(puntoCollegamentoIn, 100),
                                            true);

                    // The headend is drawn after its cable, at the same point the route starts
                    // from.
                    var dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, puntoInserimentoDrawInBase);
                }
            }
        }

        /// <summary>
        /// Draws the headend above the drops and connects it to them. With several drops it goes
        /// through the head splitter, using staggered horizontal runs. With one drop it connects
        /// the headend straight to it.
        /// </summary>
        private void DisegnaTesta()
        {
            DCentralino dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, PuntoInserimentoCentralino);

            if (listaCalate.Count > 1)
            {
                NodeDivisoreTesta nodeDivisoreTesta = impianto.NodeCentralino.GetNodeConnessoOut() as NodeDivisoreTesta;
                if (nodeDivisoreTesta != null)
                {
                    gPoint puntoInserimentoDivisore = drawUtility.GetOffsetYPoint(dCentralino.Uscita, 500);
                    DDivisoreTesta dDivisoreTesta = drawUtility.DisegnaDDivisoreTesta(nodeDivisoreTesta, puntoInserimentoDivisore);
                    var linea = drawUtility.DrawLine(dCentralino.Uscita, dDivisoreTesta.Ingresso, dCentralino.EdgeOut);

                    // The stagger step of 200 matches the 200 per output reserved by OffsetCaviTV.
                    for (int i = 0; i < dDivisoreTesta.NodeDivisore.UsciteUsate.Count; i++)
                    {
                        double offset = 0;
                        // The horizontal runs are staggered so that the outermost outputs run
                        // lowest. With 4 outputs the offsets are 600, 400, 400 and 600 for i = 0
                        // to 3.
                        if (i >= dDivisoreTesta.NodeDivisore.UsciteUsate.Count / 2)
                        {
                            offset = i * 200;//Distanza tra primo e ultimo
                        }
                        else
                        {
                            offset = (dDivisoreTesta.NodeDivisore.UsciteUsate.Count - 1 - i) * 200;
                        }

                        // Output i is paired with drop Count-1-i, reversing the left-to-right
                        // order of the drops. The pairing assumes every used output produced a
                        // drop.
                        DCalataTV calataTV = listaCalate[listaCalate.Count - 1 - i];
                        gPoint puntoInserimento = dDivisoreTesta.PuntiCollegati[i];
                        // The vertical leg ends 300 units plus the stagger offset below the
                        // splitter output. With the output at y=0, the drop input at y=-1750 and
                        // an offset of 600, the leg is 1750-300-600 = 850.
                        double altezzaVerticaleDivisore = puntoInserimento.y - calataTV.Ingresso.y - 300 - offset;
                        vdPolyline pol = drawUtility.CollegaVerticaleSfalsato(calataTV.NodoPrincipale.EdgeIn, puntoInserimento, calataTV.Ingresso, altezzaVerticaleDivisore, i % 2 == 0);

                        drawUtility.DettagliCavoVicinoCollegamentoIngresso(calataTV.NodoPrincipale.EdgeIn, calataTV.Ingresso, VdConstHorJust.VdTextAlignCenter);
                    }
                }
            }
            else
            {
                // For a single drop the leg is 300 units shorter than the full gap between the
                // headend output and the drop input.
                double altezzaVerticaleDivisore = (dCentralino.Uscita.y - this.listaCalate[0].Ingresso.y) - 300;
                vdPolyline pol = drawUtility.CollegaVerticaleSfalsato(dCentralino.EdgeOut, dCentralino.Uscita, this.listaCalate[0].Ingresso, altezzaVerticaleDivisore, false);
            }
        }

        /// <summary>
        /// The first drop starts at x=250, far enough below the headend to fit the head splitter
        /// and its cable runs.
        /// </summary>
        private gPoint PuntoInizioPrimaCalata
        {
            get { return new gPoint(250, -OffsetCentralino_Calate); }
        }

        /// <summary>
        /// Sums the vertical room above the drops. It counts 200 for half the headend, plus, when a
        /// head splitter exists, the splitter's height, OffsetCaviTV and a further 250. For
        /// example, a splitter 300 high with 4 outputs gives 200 + 300 + 1000 + 250 = 1750.
        /// </summary>
        private double OffsetCentralino_Calate
        {
            get
            {
                double offset = -0; //Y della freccia TV e TI

                offset += 200; //Metà centralino

                if (impianto.NodeCentralino.NodeDivisoreTesta != null)
                {
                    offset += impianto.NodeCentralino.NodeDivisoreTesta.GetBoundingBox(vDrawDocument).Height + OffsetCaviTV + 250;
                }

                return offset;
            }
        }

        /// <summary>
        /// Reserves 200 units per used splitter output, plus 200 more. With no headend or no
        /// splitter it reserves nothing.
        /// </summary>
        private double OffsetCaviTV
        {
            get
            {
                if (impianto.NodeCentralino != null)
                {
                    if (impianto.NodeCentralino.NodeDivisoreTesta != null)
                    {
                        return impianto.NodeCentralino.NodeDivisoreTesta.NumeroUsciteUsate * 200 + 200;
                    }
                }

                return 0;

            }
        }

        /// <summary>
        /// With more than one drop, the headend is centred horizontally between the first and last
        /// drop inputs, at y=400. Otherwise it goes at the origin.
        /// </summary>
        private gPoint PuntoInserimentoCentralino
        {
            get
            {
                gPoint dPunto = new gPoint();
                if (listaCalate.Count > 1)
                {
                    dPunto = new gPoint((listaCalate.Last().Ingresso.x + listaCalate.First().Ingresso.x) / 2, 400);
                }
                return dPunto;
            }
        }
    }
}
