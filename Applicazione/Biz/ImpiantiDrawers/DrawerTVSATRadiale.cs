/*
 * Draws a radial TV/SAT schematic in a fixed order: first the downlines, then the multiswitch
 * stage, then the satellite and TV heads. DisegnaValle stores the drawn downlines in listaCalate.
 * Every later step reads their bounds and inputs from that list, so it must be filled before any
 * multiswitch or head position is computed. Head height comes from CalculateOffsetYForTesta, which
 * walks the nodes after the LNB. Attic multiswitch height comes from CalculateOffsetYForCalata,
 * which takes the tallest switch and amplifier stack across all downlines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Draw;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Biz.ImpiantiDrawers
{
    /// <summary>
    /// Disegna impianti con derivate volanti o con passante
    /// </summary>
    public class DrawerTVSATRadiale : DrawerTVSAT
    {
        
        #region Constructor

        public DrawerTVSATRadiale(Impianto impianto) : base(impianto)
        {

        }

        #endregion

        #region Metodi Protetti

        protected override void Disegna(vdDocument vdDocument)
        {
            // Clearing first keeps downlines from an earlier draw out of the bounds read by the
            // multiswitch and head steps, and those steps must run after DisegnaValle has refilled
            // the list.
            listaCalate.Clear();
            DisegnaValle();
            DisegnaMultiSwitch();
            DisegnaTestaSAT();
            DisegnaTestaTV();
        }

        protected override gPoint PuntoInserimentoLNB
        {
            get
            {
                gPoint p;
                // With one downline the head goes over its IngressoH1. With several, x is centered
                // between the first downline's IngressoV1 and the last one's IngressoH2, e.g. 0
                // and 200 give 100, at the last downline's IngressoH2 height.
                if (listaCalate.Count == 1)
                {
                    p = drawUtility.GetOffsetXPoint(new gPoint(listaCalate.First().IngressoH1));
                }
                else
                {
                    p = new gPoint((listaCalate.Last().IngressoH2.x + listaCalate.First().IngressoV1.x) / 2,
                        listaCalate.Last().IngressoH2.y);
                }
                gPoint puntoInserimento;
                if (impianto.IsWideband1SAT)
                {
                    puntoInserimento = drawUtility.GetOffsetXPoint(p);
                }
                else if (impianto.IsWideband2SAT)
                {
                    puntoInserimento = drawUtility.GetOffsetXPoint(p);
                }
                else
                {
                    puntoInserimento = drawUtility.GetOffsetXPoint(p);
                }

                // In the basement layout the y is replaced by the first downline's top minus 3
                // before the vertical offset is added.
                if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SCANTINATO)
                {
                    puntoInserimento.y = listaCalate.First().Limiti.Top - 3;
                }

                // The offset from CalculateOffsetYForTesta is applied last in every layout, so the
                // head moves further as more components sit between the LNB and the first switch.
                puntoInserimento = drawUtility.GetOffsetYPoint(puntoInserimento, CalculateOffsetYForTesta());

                return puntoInserimento;
            }
        }

        protected override gPoint PuntoInserimentoLNB2
        {
            get
            {
                // p2 stays a default point unless the system is Wideband2SAT, yet the basement and
                // offset steps below are still applied to it.
                gPoint p2 = new gPoint();
                gPoint p;
                if (listaCalate.Count == 1)
                {
                    p = drawUtility.GetOffsetXPoint(new gPoint(listaCalate.First().IngressoH1));
                }
                else
                {
                    p = new gPoint((listaCalate.Last().IngressoH2.x + listaCalate.First().IngressoV1.x) / 2,
                                   listaCalate.Last().IngressoH2.y);
                }
                if (impianto.IsWideband2SAT)
                {
                    p2 = drawUtility.GetOffsetXPoint(p);
                }

                if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SCANTINATO)
                {
                    // Top plus 3 here mirrors the first head's minus 3, so in the basement layout
                    // the two heads are 6 units apart in y.
                    p2.y = listaCalate.First().Limiti.Top + 3;
                }
                
                p2 = drawUtility.GetOffsetYPoint(p2, CalculateOffsetYForTesta());

                return p2;
            }
        }

        protected override void DisegnaValle()
        {
            NodeLNB nodoLNB = impianto.NodeLNB;
            // Nel caso di valle con singola calata
            if (impianto.IsSingolaCalata())
            {
                listaCalate.Add(drawUtility.DisegnaDCalataRadiale(nodoLNB, PuntoInizioPrimaCalata));
                return;
            }
            // Nel caso di valle con più calate
            NodeDivisoreTesta nodoDivisoreTesta = nodoLNB.NodeDivisoreTesta;
            // La prima calata parte dal punto inizio prima calata
            gPoint puntoInizioCalata = PuntoInizioPrimaCalata;
            // Per ogni uscita usata del divisore testa
            foreach (NodeUscita u in nodoDivisoreTesta.UsciteUsate)
            {
                // Outputs with nothing connected are skipped, so they add neither a downline nor
                // horizontal space.
                Node nodoConnessoUscita = u.GetNodeConnessoOut();
                if (nodoConnessoUscita != null)
                {
                    listaCalate.Add(drawUtility.DisegnaDCalataRadiale(nodoConnessoUscita, puntoInizioCalata));
                    const double offsetTraCalate = 25.0;
                    // The next downline starts 25 units right of the previous one's right edge at
                    // the same y, e.g. a right edge of 140 gives a start of 165.
                    puntoInizioCalata = new gPoint(listaCalate.Last().Limiti.Right + offsetTraCalate, puntoInizioCalata.y);
                }
            }
        }

        /// <summary>
        /// Starts at 90 and walks the LNB's nodes from index 1, skipping the first, until the first
        /// switch. An amplifier adds 10 and then also gets the 60 for non-dividers, a head divider
        /// adds 20 and any other node adds 60. For example, an amplifier then a divider then a
        /// switch gives 90+70+20 = 180.
        /// </summary>
        private double CalculateOffsetYForTesta()
        {
            double heigthPuntiPassaggio = 90.0;

            List<Node> nodi = impianto.NodeLNB.GetNodes();
            for (int index = 1; index < nodi.Count; index++)
            {
                if (nodi[index] is NodeSwitch)
                {
                    break;
                }
                
                if (nodi[index] is NodeAmplificatoreBase)
                {
                    heigthPuntiPassaggio += 10.0;
                }
                
                if (nodi[index] is NodeDivisoreTestaBase)
                {
                    heigthPuntiPassaggio += 20.0;
                }
                else
                {
                    heigthPuntiPassaggio += 60.0;
                }
            }
            
            return heigthPuntiPassaggio;
        }

        /// <summary>
        /// Each downline's height starts at 90, and the result is the largest over all downlines,
        /// never below 90. For example, one switch with 4 derivate outputs plus one amplifier gives
        /// 90+30+10+2*15 = 160.
        /// </summary>
        private double CalculateOffsetYForCalata()
        {
            double heigthPuntiPassaggio = 90.0;

            foreach (DCalata calata in listaCalate)
            {
                double heigth = 90.0;
                // Because && binds tighter than ||, this keeps every switch but only those
                // amplifiers whose input node is an LNB.
                List<Node> nodi = calata.NodoPrincipale.GetNodes().FindAll(x => x is NodeSwitch || x is NodeAmplificatoreBase && x.GetNodeConnessoIn() is NodeLNB);
                foreach (Node node in nodi)
                {
                    if (node is NodeSwitch)
                    {
                        // A switch without DeSwitch data adds only its 15-unit share from the
                        // per-node count below.
                        var switchData = node.DataElement as DeSwitch;

                        if (switchData != null)
                        {

                            int derivate = switchData.NumeroUsciteDerivate;
                            
                            if (derivate <= 2)
                            {
                                heigth += 20.0;
                            }
                           
                            else if (derivate <= 4)
                            {
                                heigth += 30.0;
                            }
                            else if (derivate <= 8)
                            {
                                heigth += 40.0;
                            }
                            else
                            {
                                heigth += 50.0;
                            }
                        }
                    }
                    
                    if (node is NodeAmplificatoreBase)
                    {
                        heigth += 10;
                    }
                }

                heigth += nodi.Count * 15;
                
                heigthPuntiPassaggio = Math.Max(heigthPuntiPassaggio, heigth);
            }

            return heigthPuntiPassaggio;
        }
        
        private void DisegnaMultiSwitch()
        {
            // Any other position value draws no multiswitch stage.
            if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SOTTOTETTO)
            {
                DisegnaMultiswitchSottotetto();
                return;
            }
            if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SCANTINATO)
            {
                DisegnaMultiswitchScantinato();
            }
        }

        private void DisegnaMultiswitchScantinato()
        {
            // In the basement layout all multiswitch stages line up 5 units from the largest
            // bottom among the downlines, each one offset 12.5 units from its own left edge.
            double y = listaCalate.Max(x => x.Limiti.Bottom);
            double offsetToMultiSwitch = 5;
            foreach (DCalata c in listaCalate)
            {
                // Dalla parte opposta ai nodi leva la conversione da circuito a coassiale
                gPoint p = new gPoint(c.Limiti.Left, y);
                p = drawUtility.GetOffsetXYPoint(p, 12.5, offsetToMultiSwitch);
                // The cast requires every entry in listaCalate to be a DCalataRadiale, otherwise
                // it throws InvalidCastException.
                gPoint puntoInserimento = ((DCalataRadiale)c).DisegnaCalataMultiswitch(p);
            }
        }

        private void DisegnaMultiswitchSottotetto()
        {
            // In the attic layout all stages share the largest top plus the offset from
            // CalculateOffsetYForCalata, so the tallest downline's component stack fits under
            // every stage.
            double maxY = listaCalate.Max(x => x.Limiti.Top);
            double yChangeMultiSwitch = CalculateOffsetYForCalata();
            foreach (DCalata c in listaCalate)
            {
                // Dalla parte opposta ai nodi leva la conversione da circuito a coassiale
                gPoint p = new gPoint(c.Limiti.Left, maxY);
                p = drawUtility.GetOffsetXYPoint(p, 12.5, yChangeMultiSwitch);
                gPoint puntoInserimento = ((DCalataRadiale)c).DisegnaCalataMultiswitch(p);
            }
        }
        
        #endregion
    }
}
