/*
 * Walks the chain of connected nodes from the main node and draws each device in turn from left to
 * right, collecting the switches it meets and growing Limiti around them. It then stretches every
 * switch rectangle to the full height of Limiti and writes the switch's floor name above it. When
 * the chain ends and the plant carries TV, it draws the head splitter rotated 90 degrees near the
 * top-left of the riser. It runs a cable from each used splitter output to the matching switch TV
 * input and caps the unused outputs. Draw must run before PrimoSwitch, the Ingresso properties or
 * the Edge properties are read, because they all call First() on listaSwitch, which throws while
 * the list is empty.
 */
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Biz.ImpiantiDrawers;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using System.Collections.Generic;
using System.Linq;

namespace Applicazione.Draw
{
    public class DCalataOrizzontale : DCalata
    {
        /// <summary>
        /// Switches in drawing order, filled by DisegnaElementoCalata; the first one supplies the
        /// riser's input points and edges.
        /// </summary>
        private List<NodeSwitch> listaSwitch = new List<NodeSwitch>();

        public DCalataOrizzontale(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        /// <summary>
        /// Set only when the head splitter is drawn; when it is non-null it replaces the first
        /// switch as the TV entry for both EdgeINTV and IngressoTV.
        /// </summary>
        public DDivisoreTesta DDivisoreTestaTV { get; set; }

        public Edge EdgeINSAT2
        {
            get { return this.PrimoSwitch.NodeIngressoLNB2.EdgeIn; }
        }

        public Edge EdgeINSAT1
        {
            get { return this.PrimoSwitch.EdgeIn; }
        }

        public Edge EdgeINTV
        {
            get
            {
                if (this.DDivisoreTestaTV != null)
                {
                    return this.DDivisoreTestaTV.NodeDivisore.EdgeIn;
                }
                return this.PrimoSwitch.NodeIngressoTV.EdgeIn;
            }
        }

        public override void Draw(gPoint puntoInserimento)
        {
            this.InsertionPoint = puntoInserimento;
            // The recursive walk lays out the whole chain and fills listaSwitch and Limiti before
            // the loop below uses them.
            gPoint puntoFigli = this.DisegnaCalata(this.NodoPrincipale, puntoInserimento);
            foreach (NodeSwitch nodeSwitch in this.listaSwitch)
            {
                DSwitchOrizzontale dSwitch = nodeSwitch.DSwitchOrizzontale;
                // Setting every switch's bottom to Limiti.Bottom and its height to Limiti.Height
                // gives all switches the same vertical extent as the whole riser, whatever size
                // each was drawn at.
                dSwitch.Rect.InsertionPoint = new gPoint(dSwitch.Rect.InsertionPoint.x, Limiti.Bottom);
                dSwitch.Rect.Height = Limiti.Height;
                dSwitch.Rect.Update();
                // The floor label sits two text heights above the rectangle top and is centred
                // across the switch width, one unit taller than the splitter text.
                vdText Testo = this.drawUtility.DrawTestoInWidth(new gPoint(dSwitch.Rect.BoundingBox.Left,dSwitch.Rect.BoundingBox.Top + Ccs.Layout.DDivisore.ALTEZZA_TESTO*2),
                    nodeSwitch.PianoNome, Ccs.Layout.DDivisore.ALTEZZA_TESTO+1, VdConstHorJust.VdTextHorCenter, VdConstVerJust.VdTextVerTop, dSwitch.Rect.Width);
            }
            // First() throws if no switch was drawn; the null-conditional only guards a switch
            // whose drawing object is missing.
            this.listaSwitch.First().DSwitchOrizzontale?.LimitiExt.AddBox(this.Limiti);
        }

        public NodeSwitch PrimoSwitch
        {
            get { return this.listaSwitch.First(); }
        }

        protected override gPoint DisegnaCalata(Node node, gPoint puntoInserimento)
        {
            // The point returned for this node becomes the insertion point of the next node, so
            // each device is placed where the previous one ended.
            gPoint puntoDisegno = this.DisegnaElementoCalata(node, puntoInserimento);
            Node cavoCalata = node.GetNodeConnessoOut();
            if (cavoCalata != null)
            {
                this.DisegnaCalata(cavoCalata, puntoDisegno);
            }
            else
            {
                // The splitter is drawn once, at the tail of the chain, so that Limiti already
                // holds every switch when the splitter position is taken from it.
                this.DisegnaDivisoreTVCalata();
            }
            return puntoDisegno;
        }

        protected override gPoint DisegnaElementoCalata(Node node, gPoint puntoInserimento)
        {
            // Copied so that setting y below does not change the caller's point.
            gPoint puntoDisegno = new gPoint(puntoInserimento);
            if (node is NodeAmplificatoreBase)
            {
                // Amplifiers fed directly by an LNB draw nothing and leave the point unchanged.
                if (!(node.GetNodeConnessoIn() is NodeLNB))
                {
                    // Only the first drawn amplifier or switch marks the start of the riser; later
                    // ones don't overwrite it.
                    if (this.NodeInizioCalata == null)
                    {
                        this.NodeInizioCalata = node;
                    }
                    puntoDisegno = this.drawUtility.DisegnaMontanteAmplificatoreOrizzontale(node, puntoInserimento);
                }
            }
            else if (node is NodeSwitch)
            {
                if (this.NodeInizioCalata == null)
                {
                    this.NodeInizioCalata = node;
                }
                DSwitchOrizzontale dSwitch = this.drawUtility.DisegnaDSwitchOrizzontale(node, puntoInserimento);
                double offsetX = EDificioConstants.LunghezzaCavoBreveOrizzontale;
                // The next device starts a short cable to the right of output V1, or half that
                // cable when inductor power is required: with a cable length of L the offset is L
                // or L/2.
                if (dSwitch.AlimentazioneConInduttoreRichiesta)
                {
                    offsetX -= EDificioConstants.LunghezzaCavoBreveOrizzontale / 2;
                }
                puntoDisegno = new gPoint(dSwitch.UscitaV1.x + offsetX, dSwitch.UscitaV1.y);
                this.listaSwitch.Add((NodeSwitch)node);
                // Limiti grows with each switch's extended box; Draw and the splitter placement
                // both rely on it.
                Limiti.AddBox(((NodeSwitch)node).DSwitchOrizzontale.LimitiExt);
            }
            else if (node is NodeDerivatoreBase)
            {
                puntoDisegno = this.drawUtility.DisegnaDerivatore(node, puntoInserimento);
            }
            else if (!(node is NodeLNBBase || node is NodeCentralino || node is NodeDivisore))
            {
                this.drawUtility.DrawInsertNode(node, puntoInserimento);
                puntoDisegno.y = puntoInserimento.y - EDrawConstants.RIGA_ALTEZZA;
            }
            return puntoDisegno;
        }

        private void DisegnaDivisoreTVCalata()
        {
            // Index 0 throws if the main node has no downstream switches, even when the plant has
            // no TV.
            NodeSwitch nodoPrimoSwitch = this.NodoPrincipale.NodiSwitchValle[0];
            if (this.NodoPrincipale.Impianto.IsTV)
            {
                gPoint puntoInserimentoTV = new gPoint(Limiti.Left, Limiti.Top);
                // Starts from the top-left of the riser bounds, moves right by half an LNB block
                // plus a short cable, and moves vertically by two text heights.
                puntoInserimentoTV = this.drawUtility.GetOffsetXYPoint(puntoInserimentoTV, EDificioConstants.BloccoLNB.WIDTH / 2 + EDificioConstants.LunghezzaCavoBreveOrizzontale, Ccs.Layout.DDivisore.ALTEZZA_TESTO*2);

                NodeDivisoreTesta nodoDivisore = null;
                // With a single riser the splitter comes from the central unit. Otherwise a
                // splitter is used only if the first switch's TV input is connected to an output
                // of a head splitter that is itself fed from an output.
                if (nodoPrimoSwitch.Impianto.IsSingolaCalata())
                {
                    nodoDivisore = nodoPrimoSwitch.Impianto.NodeCentralino.NodeDivisoreTesta;
                }
                else
                {
                    NodeUscita nodeUscitaConnessa = nodoPrimoSwitch.NodeIngressoTV.NodeCollegato as NodeUscita;
                    if (nodeUscitaConnessa != null)
                    {
                        NodeDivisoreTesta nodeParent = nodeUscitaConnessa.NodeParent as NodeDivisoreTesta;
                        if (nodeParent != null && (nodeParent.GetNodeConnessoIn() is NodeUscita))
                        {
                            nodoDivisore = nodeParent;
                        }
                    }
                }
                if (nodoDivisore != null)
                {
                    puntoInserimentoTV = this.drawUtility.GetOffsetYPoint(puntoInserimentoTV, nodoDivisore.GetBoundingBox(this.VdDocument).Height);
                    // The current selection on the draw layer is saved and cleared, so that the
                    // rotation below acts only on what DisegnaDDivisoreTesta adds to it. The saved
                    // items are restored afterwards.
                    vdSelection vdOldSelection = new vdSelection();
                    vdOldSelection.SetUnRegisterDocument(this.VdDocument);
                    foreach (object item in this.VdDocument.Selections[EDrawConstants.VdLayerDraw])
                    {
                        vdOldSelection.Add(item);
                    }
                    this.VdDocument.Selections[EDrawConstants.VdLayerDraw].RemoveAll();
                    DDivisoreTesta dDivisoreTesta = this.drawUtility.DisegnaDDivisoreTesta(nodoDivisore, puntoInserimentoTV);
                    this.DDivisoreTestaTV = dDivisoreTesta;
                    this.VdDocument.CommandAction.CmdRotate(this.VdDocument.Selections[EDrawConstants.VdLayerDraw], puntoInserimentoTV, 90);
                    foreach (object item in vdOldSelection)
                    {
                        this.VdDocument.Selections[EDrawConstants.VdLayerDraw].Add(item);
                    }
                    int numeroUscite = nodoDivisore.NumeroUscite;
                    // The outputs are spaced evenly. For example, 4 outputs on a height of 50
                    // gives a spacing of 10, placing the outputs at 10, 20, 30 and 40 from the
                    // bottom.
                    double interspazioPartenze = dDivisoreTesta.Height / (numeroUscite + 1);
                    int numeroUsciteUsate = nodoDivisore.NumeroUsciteUsate;
                    // Only the first NumeroUsciteUsate outputs get cables. An output that doesn't
                    // lead to the TV input of a drawn switch is skipped without a cable or a cap.
                    for (int i = 0; i < numeroUsciteUsate; i = i + 1)
                    {
                        NodeIngressoTV NodeIngressoTV = nodoDivisore.Uscite[i].GetNodeConnessoOut() as NodeIngressoTV;
                        if (NodeIngressoTV != null)
                        {
                            NodeSwitch NodeSwitch = NodeIngressoTV.NodeSwitch as NodeSwitch;
                            if (NodeSwitch != null)
                            {
                                if (NodeSwitch.DSwitchOrizzontale != null)
                                {
                                    Vertex ingressoSwitch = new Vertex(NodeSwitch.DSwitchOrizzontale.IngressoTV);
                                    Vertexes vertexes = new Vertexes();
                                    // The cable leaves the splitter's right side at the output's
                                    // height, runs across to 10 units left of the switch input,
                                    // then runs vertically to the input's height and into the
                                    // input.
                                    Vertex vertex2 = new Vertex() { x = dDivisoreTesta.Right, y = dDivisoreTesta.Bottom + (i + 1) * interspazioPartenze };
                                    Vertex fineCavoSchedaPortanti = new Vertex() { x = ingressoSwitch.x - 10, y = ingressoSwitch.y };
                                    Vertex vertex4 = new Vertex() { x = fineCavoSchedaPortanti.x, y = vertex2.y };
                                    vertexes.Add(vertex2);
                                    vertexes.Add(vertex4);
                                    vertexes.Add(fineCavoSchedaPortanti);
                                    vertexes.Add(ingressoSwitch);
                                    vdPolyline PolylineCavoSTD = this.drawUtility.DrawPolyLine(vertexes, nodoDivisore.UsciteUsate[i].EdgeOut);
                                    this.drawUtility.AssegnaColore(PolylineCavoSTD, DrawConstants.COLORE_BRETELLA_MONOFIBRA);

                                    // The length label sits half a label height off the corner
                                    // where the cable turns.
                                    this.drawUtility.DrawTextLunghezzaEdgeVert(nodoDivisore.UsciteUsate[i].EdgeOut, this.drawUtility.GetOffsetYPoint(vertex4, Ccs.Layout.LABEL_LUNG_CAVI_H / 2), VdConstHorJust.VdTextHorLeft);
                                }
                            }
                        }
                    }
                    // The remaining outputs are capped on the right side, at their own output
                    // heights.
                    for (int i = numeroUsciteUsate; i < numeroUscite; i ++)
                    {
                        gPoint punto = new gPoint(dDivisoreTesta.Right, dDivisoreTesta.Bottom + (i + 1) * interspazioPartenze);
                        this.drawUtility.DisegnaTappo(punto, BlockDirection.Left);
                    }
                }
            }
        }

        /// <summary>
        /// The input points come from the first switch and throw if none was drawn.
        /// </summary>
        public override gPoint IngressoH1
        {
            get { return this.PrimoSwitch.DSwitchOrizzontale.IngressoH1; }
        }

        public override gPoint IngressoV1
        {
            get { return this.PrimoSwitch.DSwitchOrizzontale.IngressoV1; }
        }

        public override gPoint IngressoH2
        {
            get { return this.PrimoSwitch.DSwitchOrizzontale.IngressoH2; }
        }

        public override gPoint IngressoV2
        {
            get { return this.PrimoSwitch.DSwitchOrizzontale.IngressoV2; }
        }

        /// <summary>
        /// Same choice as EdgeINTV: the splitter's horizontal input when a splitter exists,
        /// otherwise the first switch's TV input.
        /// </summary>
        public override gPoint IngressoTV
        {
            get
            {
                if (this.DDivisoreTestaTV != null)
                {
                    return this.DDivisoreTestaTV.IngressoOrizzontale;
                }
                return this.PrimoSwitch.DSwitchOrizzontale.IngressoTV;
            }
        }
    }
}
