/*
 * Draws the optical head of the distribution diagram on top of the group matrix that the base
 * drawer lays out. Disegna runs four steps in a fixed order. First it places one head splitter for
 * each parent node beside the matrix. Next it wires every group to its splitter, then folds
 * splitters that are fed by other splitters into their parents, one level at a time. Last it draws
 * the head equipment above whichever splitters are at the top. The listaDivisori field carries the
 * state between these steps, and each AddCollegamento call hands out the next port, so the drawing
 * order decides which port each link uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Draw;

using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;

using ADF;


namespace Applicazione.Biz.ImpiantiDrawers
{
    public class DrawerFibraStandard : DrawerFibraBase
    {
        /// <summary>
        /// Holds the splitters of the level being worked on. DisegnaDivisori clears and fills it,
        /// and DisegnaLivelliDivisori replaces it with each higher level. DisegnaTesta then reads
        /// it, so at that point it must hold the top-level splitters.
        /// </summary>
        protected List<DDivisoreTestaOttico> listaDivisori = new List<DDivisoreTestaOttico>();

        public DrawerFibraStandard(Impianto impianto)
            : base(impianto)
        { }
        
        /// <summary>
        /// The order matters here. Links need the splitters placed first, and the splitters must
        /// exist before the level step can group them. The head is drawn last because it is
        /// positioned from the final contents of listaDivisori.
        /// </summary>
        protected override void Disegna(vdDocument vdDocument)
        {
            base.Disegna(vdDocument);

            DisegnaDivisori();
            DisegnaCollegamentiDivisoriRicevitori();
            DisegnaLivelliDivisori(listaDivisori);
            DisegnaTesta();
        }

        /// <summary>
        /// The single optical LNB kit is drawn only when the plant is TV and the wizard picked
        /// ODU32. Every other combination, including ODU32 on a non-TV plant, gets the roof box
        /// with dish LNBs.
        /// </summary>
        protected virtual void DisegnaTesta()
        {
            if (impianto.IsTV && impianto.ImpiantoWizard.FibraSATTVTipoLNB == ImpiantoWizard.FibraSATTVTipiLNB.SEPARATO)
            {
                DisegnaTestaODU32();
            }
            else 
            {
                DisegnaTestaStandard();
            }
        }

        /// <summary>
        /// Works level by level through recursion. If any splitter in the list is fed from an
        /// output of another head optical splitter, the list is grouped by that parent. Each parent
        /// is drawn and wired to its children, and the parents become the next list. Recursion
        /// stops at a level where no splitter has a splitter parent. That level is stored in
        /// listaDivisori.
        /// </summary>
        private void DisegnaLivelliDivisori(List<DDivisoreTestaOttico> listaDivisori)
        {
            List<DDivisoreTestaOttico> listaFinale = new List<DDivisoreTestaOttico>();

            // Exists only checks whether another level is present; the loop below does the
            // grouping.
            if (listaDivisori.Exists(x => x.Nodo.EdgeIn.NodeA is NodeUscita && (x.Nodo.EdgeIn.NodeA as NodeUscita).NodeParent is NodeDivisoreTestaOttico))
            {

                List<DivisoreConFigli> listaDivisoriConFigli = new List<DivisoreConFigli>();
                foreach (DDivisoreTestaOttico figlio in listaDivisori)
                {
                    NodeDivisoreTestaOttico ndp;

                    NodeDivisoreTestaOttico nodoDivisore = figlio.Nodo as NodeDivisoreTestaOttico;
                    if (nodoDivisore != null)
                    {
                        NodeUscita nUscita = nodoDivisore.EdgeIn.NodeA as NodeUscita;
                        if (nUscita != null)
                        {
                            Node n = nUscita.NodeParent;
                            ndp = n as NodeDivisoreTestaOttico;
                            if (ndp != null)
                            {
                                // Reference equality on the node merges children that share the
                                // same parent into one DivisoreConFigli entry.
                                DivisoreConFigli divConFigli = listaDivisoriConFigli.Find(x => x.Divisore == ndp);
                                if (divConFigli != null)
                                {
                                    divConFigli.ListaDivisoriFigli.Add(figlio);
                                }
                                else
                                {
                                    DivisoreConFigli newDiv = new DivisoreConFigli();
                                    newDiv.Divisore = ndp;
                                    newDiv.ListaDivisoriFigli.Add(figlio);

                                    listaDivisoriConFigli.Add(newDiv);
                                }
                            }
                        }
                    }
                }

                foreach (DivisoreConFigli div in listaDivisoriConFigli)
                {
                    // The parent is drawn only now, at the insertion point that DivisoreConFigli
                    // computes from its children.
                    DDivisoreTestaOttico divPadrenew = drawUtility.DisegnaDDivisoreTestaOttico(div.Divisore, div.InsertionPoint);
                    // The link depth is spread over 121 units according to the larger side. With 3
                    // children on the right and 2 on the left, offset is 121/3 ≈ 40.33. The right
                    // children get y offsets of -40.33, -80.67 and -121. The left counter starts
                    // at 2 and counts down, giving -80.67 then -40.33.
                    double offset = 121 / (double)Math.Max(div.FigliSinistra.Count, div.FigliDestra.Count);
                    int i = 1;
                    foreach (DDivisoreTestaOttico divSon in div.FigliDestra)
                    {
                        // Each call takes the next free port on the new parent, so right-side
                        // children receive ports before left-side ones.
                        gPoint colIng = divPadrenew.AddCollegamento();
                        Vertexes vertici = new Vertexes() {
                                colIng,
                                drawUtility.GetOffsetYPoint(colIng, i * -offset),
                                new gPoint(divSon.Ingresso.x, drawUtility.GetOffsetYPoint(colIng, i * -offset).y),
                                divSon.Ingresso
                            };
                        var divSonp = drawUtility.DrawPolyLine(vertici, divSon.Nodo.EdgeIn);

                        // The length label sits on the vertical run from the parent port, halfway
                        // between the horizontal segment and the child's input.
                        drawUtility.DrawTextLunghezzaEdgeVert(divSon.Nodo.EdgeIn, new gPoint() { x = vertici[1].x, y = drawUtility.PuntoMedioY(vertici[1], vertici[3]) }, VdConstHorJust.VdTextAlignCenter);
                        i++;
                    }
                    // The left side counts down, so its first child gets the deepest horizontal
                    // run. This mirrors the right side, where the depth grows with each child.
                    i = div.FigliSinistra.Count;
                    foreach (DDivisoreTestaOttico divSon in div.FigliSinistra)
                    {
                        gPoint colIng = divPadrenew.AddCollegamento();
                        Vertexes vertici = new Vertexes() {
                                colIng,
                                drawUtility.GetOffsetYPoint(colIng, i * -offset),
                                new gPoint(divSon.Ingresso.x, drawUtility.GetOffsetYPoint(colIng, i * -offset).y),
                                divSon.Ingresso
                            };
                        var divSonp = drawUtility.DrawPolyLine(vertici, divSon.Nodo.EdgeIn);
                        drawUtility.DrawTextLunghezzaEdgeVert(divSon.Nodo.EdgeIn, new gPoint() { x = vertici[1].x, y = drawUtility.PuntoMedioY(vertici[1], vertici[3]) }, VdConstHorJust.VdTextAlignCenter);
                        i--;
                    }

                    listaFinale.Add(divPadrenew);
                }

                // The field is overwritten before recursing, so if this is the last level, the
                // field already holds it.
                this.listaDivisori = listaFinale;
                DisegnaLivelliDivisori(listaFinale);
            }
            else 
            {
                this.listaDivisori = listaDivisori;
            }
        }

        /// <summary>
        /// Draws the roof box centred above the top splitters and wires each splitter up to a slot
        /// on the box bottom. Above the box it adds the LNBs that the satellite and dish counts
        /// call for, plus the amplifier for TV plants that have one.
        /// </summary>
        private void DisegnaTestaStandard() 
        {
            Node testaInizio = impianto.GetNodeIniziale();

            // Disegno le connessioni tra il sottotetto e i divisori NodoDivisore
            double y = listaDivisori.Max(x => x.InsertionPointY);
            // The list must not be empty here, because LINQ Min and Max throw on an empty
            // sequence.
            double xMn = listaDivisori.Min(x => x.InsertionPointX);
            double xMx = listaDivisori.Max(x => x.InsertionPointX);
            // The box is centred horizontally between the outermost splitters and placed 90 units
            // off the highest splitter insertion point.
            gPoint c = drawUtility.GetOffsetYPoint(drawUtility.PuntoMedio(new gPoint(xMn, y), new gPoint(xMx, y)), 90);
            var sottTet = drawUtility.DisegnaDBoxSottotettoFS(impianto.ComponentiFibraStandard.BoxSottotetto, c);

            int totella = listaDivisori.Count;
            // The box bottom is cut into n+2 cells, which leaves a spare cell at the centre. With
            // 3 splitters, cells are W/5 wide. Splitters 0 and 1 attach at W/5 and 2W/5, cell 3W/5
            // is skipped, and splitter 2 attaches at 4W/5.
            double cellWidth = sottTet.Width / (totella + 2);
            // The stagger step spreads the jogs of the vertical links over 121 units. With 3
            // splitters the step is 30.25. The left half gets 30.25 and 60.5, and the right half
            // counts back down to 30.25, so the links mirror around the centre.
            double offSetXsottTet = 121 / (double)(totella + 1);

            // The first ceil(n/2) splitters after sorting go left of the centre cell, and the rest
            // go right. With 5 splitters that is 3 on the left and 2 on the right.
            int posizioneSplit = (int)Math.Ceiling(((decimal)totella / 2));
            // Sorting uses the comparison of DDivisoreTestaOttico itself. It makes list position
            // match the left-to-right slot order that the two loops assume.
            listaDivisori.Sort();
            for (int i = 0; i < posizioneSplit; i = i + 1)
            {
                gPoint vertexSottotetto = new gPoint(sottTet.Left + (i + 1) * cellWidth, sottTet.Bottom);
                var pl = drawUtility.CollegaVerticaleSfalsato(listaDivisori[i].NodeDivisoreTestaOttico.EdgeIn, vertexSottotetto, listaDivisori[i].InsertionPoint, (i + 1) * offSetXsottTet, false);
                drawUtility.DrawTextLunghezzaEdgeVert(listaDivisori[i].NodeDivisoreTestaOttico.EdgeIn, new gPoint(listaDivisori[i].InsertionPoint.x, listaDivisori[i].InsertionPoint.y + 50), VdConstHorJust.VdTextAlignCenter);
            }
            for (int i = posizioneSplit; i < totella; i = i + 1)
            {
                gPoint vertexSottotetto = new gPoint(sottTet.Left + (i + 2) * cellWidth, sottTet.Bottom);
                // The stagger counts down from the right end, and the flag flips the jog direction
                // relative to the left half.
                var pl = drawUtility.CollegaVerticaleSfalsato(listaDivisori[i].NodeDivisoreTestaOttico.EdgeIn, vertexSottotetto, listaDivisori[i].InsertionPoint, (totella - i) * offSetXsottTet, true);
                drawUtility.DrawTextLunghezzaEdgeVert(listaDivisori[i].NodeDivisoreTestaOttico.EdgeIn, new gPoint(listaDivisori[i].InsertionPoint.x, listaDivisori[i].InsertionPoint.y + 50), VdConstHorJust.VdTextAlignCenter);
            }

            if (impianto.ImpiantoWizard.NumeroSatelliti == 1)
            {
                // With one satellite and two dishes, each dish LNB sits 90 units above its own
                // double input. Its two wideband outputs then feed that input's V and H ports.
                if (impianto.ImpiantoWizard.NumeroParabole == 2)
                {
                    // disegno il primo
                    gPoint cLNB1 = drawUtility.GetOffsetYPoint(sottTet.IngressoDoppiaParabolaV1, 90);
                    DLNB lNB1 = drawUtility.DisegnaDLNB(impianto.NodeLNB, cLNB1);
                    drawUtility.DrawDoppioCollegamentoVerticale(lNB1.Uscita1SATWB, lNB1.Uscita2SATWB, sottTet.IngressoDoppiaParabolaV1, sottTet.IngressoDoppiaParabolaH1, impianto.NodeLNB.EdgeOut, true);

                    // disegno il secondo
                    gPoint cLNB2 = drawUtility.GetOffsetYPoint(sottTet.IngressoDoppiaParabolaV2, 90);
                    DLNB lNB2 = drawUtility.DisegnaDLNB(impianto.NodeLNB2, cLNB2);
                    drawUtility.DrawDoppioCollegamentoVerticale(lNB2.Uscita1SATWB, lNB2.Uscita2SATWB, sottTet.IngressoDoppiaParabolaV2, sottTet.IngressoDoppiaParabolaH2, impianto.NodeLNB2.EdgeOut, true);
                }
                else
                {
                    // disegno i lnb nella posizione del primo doppio collegamento
                    gPoint cLNB3 = drawUtility.GetOffsetYPoint(sottTet.IngressoSingolaParabolaH1, 90);
                    // With one satellite and one dish, both LNB nodes are drawn at the same spot
                    // above the first single-dish input. The first feeds the V1/H1 pair from its
                    // VL/HL outputs, and the second feeds the V2/H2 pair from its VH/HH outputs.
                    DLNB lNB3 = drawUtility.DisegnaDLNB(impianto.NodeLNB, cLNB3);
                    DLNB lNB4 = drawUtility.DisegnaDLNB(impianto.NodeLNB2, cLNB3);

                    // dsiegno i collegamenti
                    drawUtility.DrawDoppioCollegamentoVerticale(lNB3.UscitaVL, lNB3.UscitaHL, sottTet.IngressoSingolaParabolaV1, sottTet.IngressoSingolaParabolaH1, impianto.NodeLNB.EdgeOut);
                    drawUtility.DrawDoppioCollegamentoVerticale(lNB4.UscitaVH, lNB4.UscitaHH, sottTet.IngressoSingolaParabolaV2, sottTet.IngressoSingolaParabolaH2, impianto.NodeLNB2.EdgeOut);
                }
            }
            else 
            {
                // disegno il l1nb
                gPoint cLNB = drawUtility.GetOffsetYPoint(sottTet.IngressoSingolaParabolaV, 90);
                // Any satellite count other than 1 gets one wideband LNB over the single-dish V/H
                // inputs.
                DLNB lNB = drawUtility.DisegnaDLNB(impianto.NodeLNB, cLNB);
                drawUtility.DrawDoppioCollegamentoVerticale(lNB.Uscita1SATWB, lNB.Uscita2SATWB, sottTet.IngressoSingolaParabolaV, sottTet.IngressoSingolaParabolaH, impianto.NodeLNB.EdgeOut, true);
            }

            if (impianto.IsTV)
            {
                if (impianto.NodeCentralino != null)
                {
                    // The amplifier is placed with a 50 and 180 unit offset from the box input.
                    // Its output then runs down 50, across to the input's x, and into the input.
                    var iCentr = drawUtility.GetOffsetXYPoint(sottTet.IngressoCentralino, 50, 180);
                    DCentralino centralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, iCentr);
                    drawUtility.DrawPolyLine(
                        new Vertexes() {
                            drawUtility.GetOffsetYPoint(iCentr, -50),
                            new gPoint(sottTet.IngressoCentralino.x, drawUtility.GetOffsetYPoint(iCentr, -50).y),
                            sottTet.IngressoCentralino
                        }, 
                        impianto.NodeCentralino.EdgeOut);
                }
            }
        }

        /// <summary>
        /// Draws the optical LNB kit and wires its two outputs. With at least one top splitter,
        /// the kit sits over the splitters and each used output goes to whatever it feeds.
        /// Otherwise the kit sits beside the group matrix and the groups are wired to it directly.
        /// </summary>
        private void DisegnaTestaODU32() 
        {
            gPoint cKitODU32;
            if (listaDivisori.Count > 0)
            {
                // The kit is offset 150 in x and y from the midpoint between the inputs of the
                // first and last splitters.
                cKitODU32 = drawUtility.GetOffsetXYPoint(drawUtility.PuntoMedio(listaDivisori.First().Ingresso, listaDivisori.Last().Ingresso), 150, 150);
                var kitODU32 = drawUtility.DisegnaKitODU32(impianto.NodeLNBOttico, cKitODU32);
                gPoint[] gPoints = new gPoint[] { kitODU32.Uscita1, kitODU32.Uscita2 };
                // The index starts at 1 and counts down, so the first used output is drawn from
                // Uscita2 and the second from Uscita1.
                int gIndex = 1;
                if (kitODU32.NodeLNB.UsciteUsate.Count > 1)
                {
                    foreach (NodeUscita ndu in kitODU32.NodeLNB.UsciteUsate)
                    {
                        // An output can feed either a head splitter or an optical receiver. Both
                        // casts are tried, so it is wired to whichever one matches.
                        NodeDivisoreTestaOttico ndt = ndu.GetNodeConnessoOut() as NodeDivisoreTestaOttico;
                        if (ndt != null)
                        {
                            drawUtility.DrawCollegamentoVerticale(gPoints[gIndex--], ndt.DDivisoreTesta.Ingresso, ndu.EdgeOut);
                        }

                        NodeRicevitoreOttico ndr = ndu.GetNodeConnessoOut() as NodeRicevitoreOttico;
                        if (ndr != null)
                        {
                            // The link goes to the receiver's insertion point, for either the
                            // standard or the HV receiver drawing. A receiver of any other drawing
                            // type gets no link.
                            DRicevitoreStandard drs = ndr.DRicevitore as DRicevitoreStandard;
                            if (drs != null) 
                            {
                                drawUtility.DrawCollegamentoVerticale(gPoints[gIndex--], drs.InsertionPoint, ndu.EdgeOut);
                            }

                            DRicevitoreHV dhvr = ndr.DRicevitore as DRicevitoreHV;
                            if (dhvr != null) 
                            {
                                drawUtility.DrawCollegamentoVerticale(gPoints[gIndex--], dhvr.InsertionPoint, ndu.EdgeOut);
                            }
                        }
                    }
                }
                else if (kitODU32.NodeLNB.UsciteUsate.Count > 0)
                {
                    // Solo uno ODU32
                    NodeUscita ndu = kitODU32.NodeLNB.UsciteUsate[0];
                    NodeDivisoreTestaOttico ndt = ndu.GetNodeConnessoOut() as NodeDivisoreTestaOttico;
                    if (ndt != null)
                    {
                        drawUtility.DrawCollegamentoVerticale(gPoints[0], ndt.DDivisoreTesta.Ingresso, ndu.EdgeOut);
                    }

                    NodeRicevitoreOttico ndr = ndu.GetNodeConnessoOut() as NodeRicevitoreOttico;
                    if (ndr != null)
                    {
                        DRicevitoreStandard drs = ndr.DRicevitore as DRicevitoreStandard;
                        if (drs != null)
                        {
                            drawUtility.DrawCollegamentoVerticale(gPoints[0], drs.InsertionPoint, ndu.EdgeOut);
                        }

                        DRicevitoreHV dhvr = ndr.DRicevitore as DRicevitoreHV;
                        if (dhvr != null)
                        {
                            drawUtility.DrawCollegamentoVerticale(gPoints[0], dhvr.InsertionPoint, ndu.EdgeOut);
                        }
                    }
                }
            }
            else 
            {
                // The kit goes 150 units off the matrix's left edge at the same height band as the
                // splitters. Groups are then taken in row order, left to right, and each one
                // consumes the next kit output starting from Uscita1.
                cKitODU32 = new gPoint(matriceGruppi.Left - 150, matriceGruppi.Top + 200);
                var kitODU32 = drawUtility.DisegnaKitODU32(impianto.NodeLNBOttico, cKitODU32);
                gPoint[] gPoints = new gPoint[] { kitODU32.Uscita1, kitODU32.Uscita2 };
                int gIndex = 0;
                // This uses the same column-based spacing as the splitter links, so each group's
                // horizontal run is at the same depth it would have had if wired to a splitter.
                double offset = 1521.0 / (matriceGruppi.NumeroMaxColonne + 2);
                for (int i = 0; i < matriceGruppi.NumeroRighe; i++)
                {
                    for (int j = 0; j < matriceGruppi.GetRiga(i).Count; j++)
                    {
                        DGruppo gruppo = matriceGruppi.GetRiga(i)[j];
                        gPoint vertexPadre = gPoints[gIndex++];
                        double y = matriceGruppi.GetTopRiga(i) + offset * (j + 1);
                        var pol = drawUtility.DrawPolyLine(new Vertexes() { gruppo.Ingresso, new gPoint(gruppo.Ingresso.x, y), new gPoint(vertexPadre.x, y), vertexPadre }, gruppo.NodoPrincipale.EdgeIn);
                        drawUtility.DrawTextLunghezzaEdgeVertDx(gruppo.NodoPrincipale.EdgeIn, gruppo.Ingresso, new gPoint(gruppo.Ingresso.x, y));
                    }
                }
            }
        }

        /// <summary>
        /// Places one head splitter per parent node returned by the matrix. The first sits with its
        /// bottom-right corner 85 units off the matrix's left edge and 200 below its top. Each next
        /// one goes 25 units past the left edge of the previous one, so they form a row growing
        /// leftward.
        /// </summary>
        private void DisegnaDivisori() 
        {
            // disego la testa dei divisori per i gruppi con nodo principale
            listaDivisori.Clear();
            List<Node> lNPp = matriceGruppi.GetListaNodiPadre();

            gPoint posDiv = new gPoint(matriceGruppi.Left - 85, matriceGruppi.Top + 200);
            for (int i = 0; i < lNPp.Count; i++)
            {
                // The position is handled as the bottom-right corner, and the method converts it
                // into the insertion point the drawing needs.
                gPoint insertionPointDivisoreTesta = DDivisoreTestaOttico.CalculateFromBottomRight(posDiv, vDrawDocument);
                DDivisoreTestaOttico divT = drawUtility.DisegnaDDivisoreTestaOttico(lNPp[i], insertionPointDivisoreTesta);
                listaDivisori.Add(divT);
                posDiv = new gPoint(divT.Left - 25, posDiv.y);
            }

        }

        /// <summary>
        /// Connects every group to the head splitter that is its parent. Each link climbs from the
        /// group input to a row-specific height, runs across, and enters a newly added port on the
        /// splitter.
        /// </summary>
        private void DisegnaCollegamentiDivisoriRicevitori() 
        {
            // The height step depends on the widest row. With 4 columns the step is 1521/6 =
            // 253.5, so column 0 turns at 253.5 and column 3 at 1014 from the row top, which keeps
            // the runs from overlapping.
            double offSetCll = 1521 / (double)(matriceGruppi.NumeroMaxColonne + 2);
            for (int i = 0; i < matriceGruppi.NumeroRighe; i++)
            {
                // Columns are visited from right to left, so the rightmost group in a row claims
                // its splitter's first free port.
                for (int j = matriceGruppi.GetRiga(i).Count - 1; j >= 0; j = j - 1)
                {
                    DGruppo gruppo = matriceGruppi.GetGruppo(i, j);
                    var divNP = gruppo.GetDivisorePadre();
                    DDivisoreTestaOttico dDivisTest = listaDivisori.Find(x => x.Nodo == divNP);
                    // A group whose parent has no splitter in the list gets no link or label.
                    if (dDivisTest != null)
                    {
                        gPoint colDiv = dDivisTest.AddCollegamento();
                        double y = matriceGruppi.GetTopRiga(i) + offSetCll * (j + 1);
                        var pol = drawUtility.DrawPolyLine(new Vertexes() { gruppo.Ingresso, new gPoint(gruppo.Ingresso.x, y), new gPoint(colDiv.x, y), colDiv }, gruppo.NodoPrincipale.EdgeIn);
                        // The length label goes on the vertical segment, between the group input
                        // and the turning point.
                        drawUtility.DrawTextLunghezzaEdgeVertDx(gruppo.NodoPrincipale.EdgeIn, gruppo.Ingresso, new gPoint(gruppo.Ingresso.x, y));
                    }
                }
            }
        }
    }
}
