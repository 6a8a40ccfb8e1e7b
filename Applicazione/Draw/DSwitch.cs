/*
 * Draws a multiswitch symbol and its attachments, and gives the connection points that cabling
 * code reads. Draw first runs the base drawing, then fills the symbol's text attributes. Next it
 * picks one power-supply form: an inductor supply, an external socket or an external supply box.
 * It then places terminators on inputs and outputs that are left unconnected or carry no signal.
 * The point properties are computed from the symbol's bounds on each read.
 * AlimentazioneConInduttoreRichiesta decides both which supply Draw uses and where UscitaV1 sits.
 */
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Draw
{
    public class DSwitch : DrawBase
    {
        #region Costruttore

        public DSwitch(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        #endregion

        /// <summary>
        /// Nothing here fills VdInsert or the Left/Top/Right/Bottom bounds, yet every later step
        /// reads them, so the base drawing must stay first.
        /// </summary>
        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);

            #region Testi

            DisegnaTestiSwitch();

            #endregion

            #region CAVI USCITE

            // The low-input label sits 0.4 to the right of the symbol's right edge at top height,
            // left-justified and vertically centred, so it reads outward from the block.
            if (NodeSwitch.LowInput)
            {
                drawUtility.DrawTesto(new gPoint(Right + 0.4, Top),
                                      BlockNames.InputLow, 0.4,
                                      VdConstHorJust.VdTextHLeft,
                                      VdConstVerJust.VdTextVHalf);
            }

            #endregion

            #region CAVI ALIMENTAZIONE
            // Only one supply form is drawn. The inductor form wins whenever the property below is
            // true, that is when more than one supply device code exists. Terminal configurations
            // always get the external socket instead.
            if (AlimentazioneConInduttoreRichiesta)
            {
                vdInsert induttoreEsterno = drawUtility.DisegnaAlimentatoreInduttoreEsterno(DeSwitch.GetCodiciApparatiAlimentazione(),
                                                                                            new gPoint(Left + 0.4, Bottom),
                                                                                            NodeSwitch, false);
            }
            else switch (DeSwitch.IsTerminale)
                {
                    case true:
                        drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
                        break;

                    // Here exactly one supply code leads to the external box. Zero codes, or no
                    // supply present, draw nothing. The box is anchored on the left edge 30% of
                    // the height below the top; with Height 10 that is Top - 3.
                    default:
                        if (NodeSwitch.AlimentatorePresente)
                        {
                            if (DeSwitch.GetCodiciApparatiAlimentazione().Count > 0)
                            {
                                gPoint punto = new gPoint(Left, Top - Height * 0.3);
                                vdInsert boxAlimentazioneEsterno = drawUtility.DisegnaAlimentatoreEsterno(DeSwitch.Alimentatore, punto, NodeSwitch);
                            }
                        }
                        break;
                }
            #endregion

            #region TAPPI

            // With no outgoing edge, all four passthrough outputs are terminated. The TV output is
            // terminated as well when the switch has a TV input.
            if (Nodo.EdgeOut == null)
            {
                drawUtility.DisegnaTappo(UscitaV1, BlockDirection.Verticale);
                drawUtility.DisegnaTappo(UscitaH1, BlockDirection.Orizontale);
                drawUtility.DisegnaTappo(UscitaV2, BlockDirection.Verticale);
                drawUtility.DisegnaTappo(UscitaH2, BlockDirection.Orizontale);

                if (DeSwitch.IngressoTVPresente)
                    drawUtility.DisegnaTappo(UscitaTV, BlockDirection.Orizontale);
            }
            // The checks below can each terminate the TV output independently. A switch with a TV
            // input gets it when the plant has no head-end node, and also when the next switch
            // downstream has its TV input connected. The downstream switch may be reached directly
            // or across one amplifier. With no head-end node, the TV input is terminated too.
            if (DeSwitch.IngressoTVPresente)
            {
                if (NodeSwitch.Impianto.NodeCentralino == null)
                {
                    drawUtility.DisegnaTappo(IngressoTV, BlockDirection.Orizontale);
                    drawUtility.DisegnaTappo(UscitaTV, BlockDirection.Orizontale);
                }
            }
            if (DeSwitch.IngressoTVPresente)
            {
                NodeSwitch nodeSwitchConnessoOut = NodeSwitch.GetNodeConnessoOut() as NodeSwitch;
                if (nodeSwitchConnessoOut != null)
                {
                    if (nodeSwitchConnessoOut.NodeIngressoTV.NodeCollegato != null)
                    {
                        drawUtility.DisegnaTappo(UscitaTV, BlockDirection.Orizontale);
                    }
                }
            }

            if (DeSwitch.IngressoTVPresente)
            {
                NodeAmplificatoreBase nodoAmplificatore = NodeSwitch.GetNodeConnessoOut() as NodeAmplificatoreBase;
                if (nodoAmplificatore != null)
                {
                    NodeSwitch nodeSwitchConnessoOut = nodoAmplificatore.GetNodeConnessoOut() as NodeSwitch;
                    if (nodeSwitchConnessoOut != null)
                    {
                        if (nodeSwitchConnessoOut.NodeIngressoTV.NodeCollegato != null)
                        {
                            drawUtility.DisegnaTappo(UscitaTV, BlockDirection.Orizontale);
                        }
                    }
                }
            }

            // In a wideband plant, a missing 1750 level terminates the V2 input and output, and a
            // missing 2150 level terminates the H2 pair.
            if (NodeSwitch.Impianto.IsWideband)
            {
                if (!NodeSwitch.SegnaleOUT.Livello1750.Presente)
                {
                    drawUtility.DisegnaTappo(IngressoV2, BlockDirection.Verticale);
                    drawUtility.DisegnaTappo(UscitaV2, BlockDirection.Verticale);
                }

                if (!NodeSwitch.SegnaleOUT.Livello2150.Presente)
                {
                    drawUtility.DisegnaTappo(IngressoH2, BlockDirection.Orizontale);
                    drawUtility.DisegnaTappo(UscitaH2, BlockDirection.Orizontale);
                }
            }
            #endregion
        }

        /// <summary>
        /// Inserimento dei testi del disegno
        /// </summary>
        private void DisegnaTestiSwitch()
        {
            // The local variable shadows the DeSwitch property. If the data element is not a
            // DeSwitch, no text attribute is touched at all.
            DeSwitch DeSwitch = Nodo.DataElement as DeSwitch;
            if (DeSwitch != null)
            {
                drawUtility.SetTestiNodoOriz(Nodo, VdInsert, ResImpiantoDrawer.AttribSwitch, 0);

                drawUtility.SetAttributeTestoInNodoOriz(VdInsert, ResImpiantoDrawer.AttribTipologia, DeSwitch.TipoUscitaDisegnoTxt, 4);

                // A terminal switch has no passthrough outputs, so the output-type and four output
                // labels are blanked. Otherwise they get the passthrough descriptions in the order
                // VL, HL, VH, HH.
                if (DeSwitch.IsTerminale)
                {
                    drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribTipoUscite, string.Empty);
                    vdAttrib testo1 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut1, string.Empty);
                    vdAttrib testo2 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut2, string.Empty);
                    vdAttrib testo3 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut3, string.Empty);
                    vdAttrib testo4 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut4, string.Empty);
                }
                else
                {
                    vdAttrib testo1 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribTipoUscite, ResImpiantoDrawer.DescPassanti);
                    vdAttrib testo2 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut1, ResImpiantoDrawer.DescVL);
                    vdAttrib testo3 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut2, ResImpiantoDrawer.DescHL);
                    vdAttrib testo4 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut3, ResImpiantoDrawer.DescVH);
                    vdAttrib testo5 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribOut4, ResImpiantoDrawer.DescHH);
                }
                // The TV input label follows only IngressoTVPresente. The passthrough TV label
                // also needs a non-terminal switch, so a terminal switch with a TV input shows
                // only the input label.
                string descTV = DeSwitch.IngressoTVPresente ? ResImpiantoDrawer.DescTV : string.Empty;
                string descPassTV = DeSwitch.IngressoTVPresente && !DeSwitch.IsTerminale ? ResImpiantoDrawer.DescTV : string.Empty;
                vdAttrib testo6 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribInTV, descTV);
                vdAttrib testo7 = drawUtility.SetAttributeTesto(VdInsert, ResImpiantoDrawer.AttribPassTV, descPassTV);
            }
        }

        #region PRIVATE PROPERTIES

        public NodeSwitch NodeSwitch { get { return Nodo as NodeSwitch; } }
        private DeSwitch DeSwitch { get { return Nodo.DataElement as DeSwitch; } }

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// True only when all of these hold: the data element is a DeSwitch, the configuration is
        /// not Terminale, a supply is present, and there are at least two supply device codes. A
        /// single code yields false and leads to the external box in Draw.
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
                            return DeSwitch.GetCodiciApparatiAlimentazione().Count > 1;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Spreads the branch output points evenly down the right edge, each centred in its own
        /// slice. With Height 6 and 3 outputs, the spacing is 2 and the points sit at Top-1, Top-3
        /// and Top-5. With no outputs the loop does not run and the list is empty.
        /// </summary>
        public List<gPoint> UsciteDerivate
        {
            get
            {
                List<gPoint> listaDerivazioni = new List<gPoint>();
                double distanzaUscite = Height / NodeSwitch.Uscite.Count;
                double y = Top - distanzaUscite / 2;
                for (int ix = 0; ix < NodeSwitch.Uscite.Count; ix++)
                {
                    listaDerivazioni.Add(new gPoint(Right, y - ix * distanzaUscite));
                }
                return listaDerivazioni;
            }
        }

        /// <summary>
        /// All four signal inputs share the same point, 0.4 in from the left edge on the top. The
        /// TV input is mirrored 0.4 in from the right edge.
        /// </summary>
        public gPoint IngressoTV { get { return new gPoint(Right - 0.4, Top); } }
        public gPoint IngressoV1 { get { return new gPoint(Left + 0.4, Top); } }
        public gPoint IngressoH1 { get { return new gPoint(Left + 0.4, Top); } }
        public gPoint IngressoV2 { get { return new gPoint(Left + 0.4, Top); } }
        public gPoint IngressoH2 { get { return new gPoint(Left + 0.4, Top); } }

        /// <summary>
        /// UscitaV1 drops 0.5 below Bottom when the inductor supply is drawn, since that supply is
        /// placed at the same x on Bottom. The other outputs stay on the bottom edge.
        /// </summary>
        public gPoint UscitaV1 { get { return new gPoint(Left + 0.4, AlimentazioneConInduttoreRichiesta ? Bottom - 0.5 : Bottom); } }
        public gPoint UscitaH1 { get { return new gPoint(Left + 0.4, Bottom); } }
        public gPoint UscitaV2 { get { return new gPoint(Left + 0.4, Bottom); } }
        public gPoint UscitaH2 { get { return new gPoint(Left + 0.4, Bottom); } }

        public gPoint UscitaTV { get { return new gPoint(Right - 0.4, Bottom); } }

        #endregion
    }
}
