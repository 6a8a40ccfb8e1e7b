/*
 * Draws a chain of network nodes top-down on a VectorDraw document and records where the chain
 * starts and how much space it takes. Draw stores the insertion point and, for FTTH systems, first
 * draws the apartment box. It then walks from NodoPrincipale through GetNodeConnessoOut, sending
 * each node to a drawing method chosen by its node type. Each drawing method returns the point
 * where the next node is placed, so positions depend on the order of the chain. All drawing goes
 * through the single drawUtility instance, and Limiti is read from the document's first selection
 * set once the chain is done.
 */
using System.Collections.Generic;
using System.Linq;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.FTTH;
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using Applicazione.Archivi.Common;

namespace Applicazione.Draw
{
    /// <summary>
    /// One instance serves one main node; Draw must run before Limiti and the InsertionPoint-based
    /// entry points mean anything.
    /// </summary>
    public class DGruppo : IDraw
    {
        /// <summary>
        /// Shared by every drawing method; built once in the constructor from the document and the
        /// legend descriptions.
        /// </summary>
        private readonly DrawUtility drawUtility;

        /// <summary>
        /// Stays at (10000, 10000) until Draw runs; Ingresso copies this value in its fallback
        /// cases.
        /// </summary>
        public gPoint InsertionPoint { get; private set; } = new gPoint(10000, 10000);

        /// <summary>
        /// Lowered with Math.Min to each drawn receiver's Bottom; since it starts at 0, it changes
        /// only when a Bottom lies below 0.
        /// </summary>
        private double livelloUltimoInserito;

        /// <summary>
        /// Replaced at the end of every Draw call with the bounds of the first selection set.
        /// </summary>
        public Box Limiti { get; set; } = new Box();

        /// <summary>
        /// VdDocument is assigned before drawUtility is built because the DrawUtility constructor
        /// receives it.
        /// </summary>
        public DGruppo(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            VdDocument = vdDocument;
            NodoPrincipale = node;
            drawUtility = new DrawUtility(VdDocument, listaDescrizioneLegenda);
        }

        /// <summary>
        /// Splits the box height into equal bands, one per output of RicevitoreSAT1, and returns a
        /// point on the right edge at the middle of each band, from top to bottom. Example: height
        /// 600 and 3 outputs give step 200 and points at Top-100, Top-300 and Top-500.
        /// </summary>
        public List<gPoint> GetUsciteDerivate(BoxAppartamento ba, Box box)
        {
            List<gPoint> usciteDerivate = new List<gPoint>();
            // With zero outputs the double division gives infinity, no exception is thrown, the
            // loop is skipped and an empty list is returned.
            double stepMDU = box.Height / ba.RicevitoreSAT1.Uscite.Count;
            double startMDU = box.Top - stepMDU / 2;

            int indUscita = 0;
            while (indUscita < ba.RicevitoreSAT1.Uscite.Count)
            {
                usciteDerivate.Add(new gPoint(box.Right, startMDU - indUscita * stepMDU));
                indUscita += 1;
            }

            return usciteDerivate;
        }

        public gPoint DisegnaBoxAppartamento(gPoint puntoInserimento)
        {
            // Picks the first apartment box whose SAT1 or TV receiver is the main node, using
            // IsBoxDelNodoPrincipale as the predicate.
            BoxAppartamento ba = NodoPrincipale.Impianto.ComponentiFTTH.
                ListaBoxAppartamenti.Find(IsBoxDelNodoPrincipale);
            DBoxAppartamento dba = drawUtility.DisegnaBoxAppartamento(ba, puntoInserimento);

            // The returned point is UscitaV1 moved 600 on Y, fixed before the branches, so it does
            // not depend on which output lines are drawn below.
            puntoInserimento = drawUtility.GetOffsetYPoint(dba.UscitaV1, 600);
            // Three layouts: a DCSS optical receiver gets one riser per used output; a wideband
            // receiver gets one line from the optical output; any other case gets separate V/H
            // lines per satellite receiver plus optional TV lines.
            if (ba.RicevitoreSAT1 != null && ba.RicevitoreSAT1.DataElement is DeRicevitoreOttico drso && drso.IsDCSS)
            {
                // Above 6 outputs the 600 span is shared among them, otherwise each step is 100.
                // Example: 8 outputs give 75 each, 4 outputs give 100 each.
                double stepMDU = drso.NumeroUscite > 6 ? 600.0 / drso.NumeroUscite : 100;
                // Risers start at the box's top-right corner; each DisegnaUscitaMontante call
                // returns the start point for the next one, which chains the outputs.
                gPoint startMDU = new gPoint(dba.Right, dba.Top);
                for (int indUscita = 0; indUscita < ba.RicevitoreSAT1.NumeroUsciteUsate; indUscita++)
                {
                    // The point list is rebuilt on every pass and sized by Uscite.Count, so
                    // NumeroUsciteUsate must not exceed Uscite.Count or the index goes out of
                    // range; both trailing flags are passed as true.
                    startMDU = drawUtility.DisegnaUscitaMontante(ba.RicevitoreSAT1.Uscite[indUscita], GetUsciteDerivate(ba, dba.VdInsert.BoundingBox)[indUscita],
                        indUscita, startMDU, stepMDU, 0 == 0, 0 == 0);
                }
            }
            else if (ba.RicevitoreSAT1 != null && ba.RicevitoreSAT1.DataElement is DeRicevitoreOttico drso2
                && drso2.Tipo == Common.TipiRicevitore.SAT_TV_WIDEBAND)
            {
                // The wideband line is tied to the receiver's EdgeIn, not its EdgeOut, so it takes
                // that edge's data.
                vdLine canalia = drawUtility.DrawLine(dba.UscitaOttica, drawUtility.GetOffsetYPoint(dba.UscitaOttica,600), ba.RicevitoreSAT1.EdgeIn);
            }
            else
            {
                if (ba.RicevitoreSAT1 != null)
                {
                    vdLine canaliV = drawUtility.DrawLine(dba.UscitaV1, drawUtility.GetOffsetYPoint(dba.UscitaV1, 600), ba.RicevitoreSAT1.EdgeOut);
                    vdLine canaliH = drawUtility.DrawLine(dba.UscitaH1, drawUtility.GetOffsetYPoint(dba.UscitaH1, 600), ba.RicevitoreSAT1.EdgeOut);
                    // The TV line from the first receiver is added only when the system carries
                    // TV.
                    if (NodoPrincipale.Impianto.IsTV)
                    {
                        vdLine canaliTV = drawUtility.DrawLine(dba.UscitaTV, drawUtility.GetOffsetYPoint(dba.UscitaTV, 600), ba.RicevitoreSAT1.EdgeOut);
                    }
                }

                // The second satellite receiver, when present, draws its own V and H lines from
                // the V2/H2 outputs.
                if (ba.RicevitoreSAT2 != null)
                {
                    vdLine canaliV = drawUtility.DrawLine(dba.UscitaV2, drawUtility.GetOffsetYPoint(dba.UscitaV2, 600), ba.RicevitoreSAT2.EdgeOut);
                    vdLine canaliH = drawUtility.DrawLine(dba.UscitaH2, drawUtility.GetOffsetYPoint(dba.UscitaH2, 600), ba.RicevitoreSAT2.EdgeOut);
                }
                if (ba.RicevitoreTV != null)
                {
                    vdLine canaliH = drawUtility.DrawLine(dba.UscitaOttica, drawUtility.GetOffsetYPoint(dba.UscitaOttica, 600), ba.RicevitoreTV.EdgeOut);
                }
            }

            return puntoInserimento;
        }

        public void Draw(gPoint puntoInserimento)
        {
            // Stored before the FTTH box changes puntoInserimento, so Ingresso and IngressoSTOA
            // keep the point the caller passed.
            InsertionPoint = puntoInserimento;
			if (NodoPrincipale.Impianto.IsFTTH)
			{
                puntoInserimento = DisegnaBoxAppartamento(puntoInserimento);
            }
           
            // For FTTH the chain starts 600 off the box's UscitaV1; otherwise it starts at the
            // caller's point.
            DisegnaElementiGruppo(NodoPrincipale, puntoInserimento);
            // The bounds are read after the whole chain is drawn, and the selection is then
            // emptied so its contents do not carry into a later bounds read.
            Limiti = VdDocument.Selections[0].GetBoundingBox();
            VdDocument.Selections[0].RemoveAll();
        }

        /// <summary>
        /// Returns null when the incoming node is not a NodeUscita or its parent is not a
        /// NodeDivisoreTestaOttico, through the as casts and the null-conditional access.
        /// </summary>
        public NodeDivisoreTestaOttico GetDivisorePadre()
        {
            NodeUscita nodeUscita = NodoPrincipale.GetNodeConnessoIn() as NodeUscita;
            return nodeUscita?.NodeParent as NodeDivisoreTestaOttico;
        }

        public vdDocument VdDocument { get; set; }

        /// <summary>
        /// Groups built from nodes with the same PianoNome share this ID.
        /// </summary>
        public string IDRaggruppamentoOrizzontale => NodoPrincipale.PianoNome;

        public Node NodoPrincipale { get; private set; }

        /// <summary>
        /// Searches the main node's GetNodes list on every access and gives the first optical
        /// receiver, or null when there is none.
        /// </summary>
        public NodeRicevitoreOttico NodeRicevitore =>
            NodoPrincipale.GetNodes().Find(x => x is NodeRicevitoreOttico) as NodeRicevitoreOttico;


        /// <summary>
        /// FTTH groups always enter at the stored insertion point; other groups enter at the
        /// receiver's drawn input when it exposes one.
        /// </summary>
        public gPoint Ingresso => NodoPrincipale.Impianto.IsFTTH ? IngressoSTOA : IngressoRicevitore;

        /// <summary>
        /// Falls back to a copy of InsertionPoint when there is no receiver or its drawing does not
        /// implement IIngressoDRicevitore; NodeRicevitore is searched again for the cast.
        /// </summary>
        private gPoint IngressoRicevitore => NodeRicevitore?.DRicevitore is IIngressoDRicevitore
            ? ((IIngressoDRicevitore) NodeRicevitore.DRicevitore).Ingresso
            : new gPoint(InsertionPoint.x, InsertionPoint.y);

        /// <summary>
        /// A new gPoint is built each time, so changes made by a caller to it leave InsertionPoint
        /// untouched.
        /// </summary>
        private gPoint IngressoSTOA => new gPoint(InsertionPoint.x, InsertionPoint.y);

        /// <summary>
        /// Recurses once per node in the chain, passing each node's returned point on to the next,
        /// and stops when GetNodeConnessoOut returns null.
        /// </summary>
        private void DisegnaElementiGruppo(Node node, gPoint puntoInserimento)
        {
            gPoint nuovoPuntoInserimento = DisegnaComponenteGruppo(node, puntoInserimento);

            Node nodoSucessivo = node.GetNodeConnessoOut();
            if (nodoSucessivo != null)
                DisegnaElementiGruppo(nodoSucessivo, nuovoPuntoInserimento);
        }

        /// <summary>
        /// The type checks run in this order; any other node type is logged as an error and the
        /// chain continues from a copy of the same point.
        /// </summary>
        private gPoint DisegnaComponenteGruppo(Node node, gPoint puntoInserimento)
        {
            gPoint res = new gPoint(puntoInserimento);
            if (node is NodeRicevitoreOttico)
            {
                res = DisegnaRicevitoreOttico(node, puntoInserimento);
            }
            else if (node is NodeSwitch)
            {
                res = DisegnaSwitch(node, puntoInserimento);
            }
            else if (node is NodeAmplificatoreBase)
            {
                res = DisegnaAmplificatore(node, puntoInserimento);
            }
            else
            {
                CLogger.WriteLog(ELogType.ERROR, 
                    CAlbero.ErrTrovataUnaConnessioneAltroNodo); 
            }
            return res;
        }

        /// <summary>
        /// In FTTH mode the lines carry the first downstream switch's edges and are switched on by
        /// that switch's SegnaleOUT; otherwise they carry the amplifier's EdgeOut and are switched
        /// on by its SegnaleIN.
        /// </summary>
        private gPoint DisegnaAmplificatore(Node node, gPoint puntoInserimento)
        {
            DAmplificatore dAmplificatore = drawUtility.DisegnaDAmplificatore(node, puntoInserimento);
            if (node.Impianto.IsFTTH)
            {
                // With no downstream switch an FTTH amplifier draws only its block, with no output
                // lines or label.
                if (node.NodiSwitchValle.Count > 0)
                {
                    NodeSwitch switchValle = node.NodiSwitchValle[0];
                    if (switchValle != null)
                    {
                        Edge ingresso = switchValle.EdgeIn;
                        // Both satellite pairs use the switch's input edge unless the system is
                        // wideband, where the second pair takes the edge entering the switch's
                        // LNB2 input.
                        Edge uscita = switchValle.EdgeIn;
                        if (node.Impianto.IsWideband)
                        {
                            uscita = switchValle.NodeIngressoLNB2.EdgeIn;
                        }
                        if (switchValle.SegnaleOUT.Livello950.Presente)
                        {
                            vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT1Low, drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, 600), ingresso);
                        }

                        if (switchValle.SegnaleOUT.Livello1350.Presente)
                        {
                            vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT1High, drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT1High, 600), ingresso);
                        }

                        if (switchValle.SegnaleOUT.Livello1750.Presente)
                        {
                            vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT2Low, drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT2Low, 600), uscita);
                        }

                        if (switchValle.SegnaleOUT.Livello2150.Presente)
                        {
                            vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT2High, drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT2High, 600), uscita);
                        }
                        // The TV line is drawn whatever band levels are present, and the length
                        // label is anchored 100 along Y from the SAT1 low output.
                        vdLine canaleOtt = drawUtility.DrawLine(dAmplificatore.UscitaTV, drawUtility.GetOffsetYPoint(dAmplificatore.UscitaTV, 600), ingresso);
                        drawUtility.DrawTextLunghezzaEdgeVert(ingresso, dAmplificatore.UscitaSAT1Low, drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, 100));
                    }
                }
            }
            else
            {
                if (node.EdgeOut != null)
                {
                    if (node.EdgeOut.SegnaleIN.Livello950.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT1Low,
                            drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, 600), node.EdgeOut);
                    }

                    if (node.EdgeOut.SegnaleIN.Livello1350.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT1High,
                            drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT1High, 600), node.EdgeOut);
                    }

                    if (node.EdgeOut.SegnaleIN.Livello1750.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT2Low,
                            drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT2Low, 600), node.EdgeOut);
                    }

                    if (node.EdgeOut.SegnaleIN.Livello2150.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(dAmplificatore.UscitaSAT2High,
                            drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT2High, 600), node.EdgeOut);
                    }

                    vdLine canaleOtt = drawUtility.DrawLine(dAmplificatore.UscitaTV,
                        drawUtility.GetOffsetYPoint(dAmplificatore.UscitaTV, 600), node.EdgeOut);
                    drawUtility.DrawTextLunghezzaEdgeVert(node.EdgeOut, dAmplificatore.UscitaSAT1Low,
                        drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, 100));
                }
                else
                {
                    // Without an outgoing edge only the TV output gets an end cap; the four
                    // satellite outputs are left open.
                    drawUtility.DisegnaTappo(dAmplificatore.UscitaTV, BlockDirection.DOWN);
                }
            }
            // In every branch the next node starts 60 on Y from the SAT1 low output.
            return (drawUtility.GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, 60));
        }

        /// <summary>
        /// Returns null when the node's data is not a DeRicevitoreOttico or its type matches no
        /// case below.
        /// </summary>
        private gPoint DisegnaRicevitoreOttico(Node node, gPoint puntoInserimento)
        {
            gPoint res = null;
            if(node.DataElement is DeRicevitoreOttico drotso)
                switch (drotso.Tipo)
                {
                    case TipiRicevitore.TV:
                        res = DisegnaRicevitoreOtticoTV(node, puntoInserimento);
                        break;
                    case TipiRicevitore.SAT_TV_HVHV:
                        // In FTTH systems this receiver type draws nothing and the next node
                        // starts at the same point.
                        if (node.Impianto.IsFTTH)
                        {
                            res=puntoInserimento;
                        }
                        else
                        {
                            res = DisegnaRicevitoreOtticoSAT_HVHV(node, puntoInserimento);
                        }
                        break;
                    // Standard receivers, and wideband receivers outside FTTH, share the DCSS
                    // layout with one riser per output.
                    case TipiRicevitore.SAT_TV_STANDARD:
                        res = DisegnaRicevitoreOtticoSAT_DCSS(node, puntoInserimento);
                        break;
                    case TipiRicevitore.SAT_TV_WIDEBAND_HV:
                        if (node.Impianto.IsFTTH)
                        {
                            res = puntoInserimento;
                        }
                        else
                        {
                            res = DisegnaRicevitoreOtticoSAT_HVWB(node, puntoInserimento);
                        }
                        break;
                    case TipiRicevitore.SAT_TV_WIDEBAND:
                        if (node.Impianto.IsFTTH)
                        {
                            res = puntoInserimento;
                        }
                        else
                        {
                            res = DisegnaRicevitoreOtticoSAT_DCSS(node, puntoInserimento);
                        }
                        break;
                }
            return res;
        }

        /// <summary>
        /// Risers chain from the top middle of the receiver at a fixed step of 600. The next node
        /// starts 1000 right of the receiver's left edge and 200 past the last riser point.
        /// Example: Left 5000 and final y 2000 give (6000, 1800).
        /// </summary>
        private gPoint DisegnaRicevitoreOtticoSAT_DCSS(Node node, gPoint puntoInserimento)
        {
            DRicevitoreStandard drotSAT = drawUtility.DisegnaDRicevitoreDCSS(node, puntoInserimento);

            livelloUltimoInserito = System.Math.Min(livelloUltimoInserito, drotSAT.Bottom);
            gPoint middlePoint = new gPoint(drotSAT.MidPointX, drotSAT.Top);

            const double STEP = 600;
            for (int indUscita = 0;
                indUscita < drotSAT.NodeRicevitoreOttico.Uscite.Count;
                indUscita++)
            {
                middlePoint = drawUtility.DisegnaUscitaMontante(drotSAT.NodeRicevitoreOttico.Uscite[indUscita],
                    drotSAT.UscitaDerivata(indUscita), indUscita, middlePoint, STEP, 0 == 0, 0 == 0);
            }

            return new gPoint(drotSAT.Left + 1000, middlePoint.y - 200);
        }

        /// <summary>
        /// Draws only output 0, so the receiver needs at least one output; the next point follows
        /// the same +1000 / -200 rule as the DCSS layout.
        /// </summary>
        private gPoint DisegnaRicevitoreOtticoTV(Node node, gPoint puntoInserimento)
        {
            DRicevitoreTV droTV = drawUtility.DisegnaDRicevitoreTV(node, puntoInserimento);
            livelloUltimoInserito = System.Math.Min(livelloUltimoInserito, droTV.Bottom);
            gPoint middlePoint = new gPoint(droTV.MidPointX, droTV.Top);

            const double STEP = 600;
            middlePoint = drawUtility.DisegnaUscitaMontante( droTV.NodeRicevitoreOttico.Uscite[0],
                droTV.UscitaDerivata, 0, middlePoint, STEP, 0 == 0, 0 == 0);

            return new gPoint(droTV.Left + 1000, middlePoint.y - 200);
        }

        /// <summary>
        /// Each output present in the outgoing edge's signal gets a 200-long line down; with no
        /// outgoing edge all five outputs get end caps.
        /// </summary>
        private gPoint DisegnaRicevitoreOtticoSAT_HVHV(Node node, gPoint puntoInserimento)
        {
            DRicevitoreHV drHV = drawUtility.DisegnaDRicevitoreHV(node, puntoInserimento);
            livelloUltimoInserito = System.Math.Min(livelloUltimoInserito, drHV.Bottom);

            if (node.EdgeOut != null)
            {
                if (node.EdgeOut.SegnaleIN.Livello950.Presente)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaV1, new gPoint(drHV.UscitaV1.x, drHV.UscitaV1.y - 200), node.EdgeOut);
                }

                if (node.EdgeOut.SegnaleIN.Livello1350.Presente)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaH1, new gPoint(drHV.UscitaH1.x, drHV.UscitaH1.y - 200), node.EdgeOut);
                }

                if (node.EdgeOut.SegnaleIN.Livello1750.Presente)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaV2, new gPoint(drHV.UscitaV2.x, drHV.UscitaV2.y - 200), node.EdgeOut);
                }

                if (node.EdgeOut.SegnaleIN.Livello2150.Presente)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaH2, new gPoint(drHV.UscitaH2.x, drHV.UscitaH2.y - 200), node.EdgeOut);
                }

                if (node.EdgeOut.SegnaleIN.IsTV)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaTV, new gPoint(drHV.UscitaTV.x, drHV.UscitaTV.y - 200), node.EdgeOut);
                }
            }
            else
            {
                drawUtility.DisegnaTappo(drHV.UscitaV1, BlockDirection.DOWN);
                drawUtility.DisegnaTappo(drHV.UscitaH1, BlockDirection.DOWN);
                drawUtility.DisegnaTappo(drHV.UscitaV2, BlockDirection.DOWN);
                drawUtility.DisegnaTappo(drHV.UscitaH2, BlockDirection.DOWN);
                drawUtility.DisegnaTappo(drHV.UscitaTV, BlockDirection.DOWN);
            }
            // The length label runs in both branches and receives node.EdgeOut even when it is
            // null.
            drawUtility.DrawTextLunghezzaEdgeVert(node.EdgeOut, drHV.UscitaV1, new gPoint(drHV.UscitaV1.x, drHV.UscitaV1.y - 100));

            // The next node starts 200 below UscitaV1, the end of the V1 line.
            return new gPoint(new gPoint(drHV.UscitaV1.x, drHV.UscitaV1.y - 200));
        }

        /// <summary>
        /// Same layout as HVHV but only for V1, H1 and TV, since this receiver has no second
        /// satellite pair.
        /// </summary>
        private gPoint DisegnaRicevitoreOtticoSAT_HVWB(Node node, gPoint puntoInserimento)
        {
            DRicevitoreHV drHV = drawUtility.DisegnaDRicevitoreHV(node, puntoInserimento);
            livelloUltimoInserito = System.Math.Min(livelloUltimoInserito, drHV.Bottom);

            if (node.EdgeOut != null)
            {
                if (node.EdgeOut.SegnaleIN.Livello950.Presente)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaV1, new gPoint(drHV.UscitaV1.x, drHV.UscitaV1.y - 200), node.EdgeOut);
                }

                if (node.EdgeOut.SegnaleIN.Livello1350.Presente)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaH1, new gPoint(drHV.UscitaH1.x, drHV.UscitaH1.y - 200), node.EdgeOut);
                }

                if (node.EdgeOut.SegnaleIN.IsTV)
                {
                    vdLine canale = drawUtility.DrawLine(drHV.UscitaTV, new gPoint(drHV.UscitaTV.x, drHV.UscitaTV.y - 200), node.EdgeOut);
                }
            }
            else
            {
                drawUtility.DisegnaTappo(drHV.UscitaV1, BlockDirection.DOWN);
                drawUtility.DisegnaTappo(drHV.UscitaH1, BlockDirection.DOWN);
                drawUtility.DisegnaTappo(drHV.UscitaTV, BlockDirection.DOWN);
            }
            drawUtility.DrawTextLunghezzaEdgeVert(node.EdgeOut, drHV.UscitaV1, new gPoint(drHV.UscitaV1.x, drHV.UscitaV1.y - 100));

            return new gPoint(new gPoint(drHV.UscitaV1.x, drHV.UscitaV1.y - 200));
        }

        /// <summary>
        /// Draws the derived-output risers, then for a non-terminal switch draws the through lines
        /// down past them. It returns the end of those lines, or UscitaH1 when the switch is
        /// terminal or has no outgoing edge.
        /// </summary>
        private gPoint DisegnaSwitch(Node node, gPoint puntoInserimento)
        {
            DSwitch droSwitch = drawUtility.DisegnaDSwitch(node, puntoInserimento);
            gPoint result = droSwitch.UscitaH1;

            DeSwitch deSwitch = node.DataElement as DeSwitch;

            // Same step rule as the apartment box: 600 shared among more than 6 outputs, otherwise
            // 100 each.
            double step = deSwitch.NumeroUsciteDerivate > 6 ? 600.0 / deSwitch.NumeroUsciteDerivate : 100;
            gPoint middlePoint = droSwitch.UsciteDerivate[0];
            // The riser chain starts at the first derived output's x and at the switch's top.
            middlePoint.y = droSwitch.Top;

            for (int indUscita = 0; indUscita < deSwitch.NumeroUsciteDerivate; indUscita++)
            {
                middlePoint = drawUtility.DisegnaUscitaMontante(droSwitch.NodeSwitch.Uscite[indUscita],
                    droSwitch.UsciteDerivate[indUscita], indUscita, middlePoint, step, 0 == 0, 0 == 0);
            }

            if (!deSwitch.IsTerminale)
            {
                // Through lines end at whichever is lower, 200 below V1 or the last riser point,
                // so they reach past the risers. Example: V1.y 1000 and riser end 700 give minY
                // 700.
                double minY = System.Math.Min(droSwitch.UscitaV1.y - 200, middlePoint.y);
                Edge edgeOut = droSwitch.NodeSwitch.EdgeOut;
                if (edgeOut != null)
                {
                    if (edgeOut.SegnaleIN.Livello950.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(droSwitch.UscitaV1, new gPoint(droSwitch.UscitaV1.x, minY), edgeOut);
                    }

                    if (edgeOut.SegnaleIN.Livello1350.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(droSwitch.UscitaH1, new gPoint(droSwitch.UscitaH1.x, minY), edgeOut);
                    }

                    if (edgeOut.SegnaleIN.Livello1750.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(droSwitch.UscitaV2, new gPoint(droSwitch.UscitaV2.x, minY), edgeOut);
                    }

                    if (edgeOut.SegnaleIN.Livello2150.Presente)
                    {
                        vdLine canale = drawUtility.DrawLine(droSwitch.UscitaH2, new gPoint(droSwitch.UscitaH2.x, minY), edgeOut);
                    }
                    vdLine canaleOtt = drawUtility.DrawLine(droSwitch.UscitaTV, new gPoint(droSwitch.UscitaTV.x, minY), edgeOut);
                    // When an inductor feed is needed the label starts 100 below V1 instead of at
                    // V1.
                    if (droSwitch.AlimentazioneConInduttoreRichiesta)
                    {
                        drawUtility.DrawTextLunghezzaEdgeVert(edgeOut, new gPoint(droSwitch.UscitaV1.x, droSwitch.UscitaV1.y - 100), new gPoint(droSwitch.UscitaV1.x, minY));
                    }
                    else
                    {
                        drawUtility.DrawTextLunghezzaEdgeVert(edgeOut, droSwitch.UscitaV1, new gPoint(droSwitch.UscitaV1.x, minY));
                    }
                    result = new gPoint(droSwitch.UscitaV1.x, minY);
                }
            }

            return result;
        }

        /// <summary>
        /// Matches a box when either its SAT1 receiver or its TV receiver equals the main node
        /// under ==.
        /// </summary>
        private bool IsBoxDelNodoPrincipale(BoxAppartamento x)
        {
            return (x.RicevitoreSAT1 == NodoPrincipale) || (x.RicevitoreTV == NodoPrincipale);
        }
    }
}
