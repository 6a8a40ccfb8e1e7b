/*
 * Draws a head-end splitter whose outputs are spaced evenly across the bottom of its bounds. Draw
 * places the block and fits the node code into its attribute. It then lays out connection points
 * for the used outputs and end caps for the unused ones. Both count slots leftward from the right
 * edge: the caps take the rightmost slots and the connections follow to their left. PuntiCollegati
 * keeps the connection points in the order they were added, and each new point goes one slot left
 * of the previous one.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DDivisoreTesta : DrawBase
    {
        #region property

        /// <summary>
        /// Grows by one on each AddCollegamento call; its last entry anchors the next connection.
        /// </summary>
        public List<gPoint> PuntiCollegati { get; set; } = new List<gPoint>();
        #endregion property

        #region costructor

        public DDivisoreTesta(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {}

        #endregion costructor

        #region methods

        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);

            drawUtility.AdattaTestoLarghezza(VdInsert, ResImpiantoDrawer.AttribDivisoreTesta, Nodo.DataElement.Codice);

            AggiungiUscite();
            DisegnaTappi();
        }

        private void AggiungiUscite()
        {
            // Called once per used output, so one Draw adds NumeroUsciteUsate points to
            // PuntiCollegati.
            for (int i = 0; i < NodeDivisore.NumeroUsciteUsate; i++)
                AddCollegamento();
        }

        private void DisegnaTappi()
        {
            // Example: with 4 outputs and 2 used, Width 100 gives slots 20 apart and caps at Right
            // − 20 and Right − 40. Connections then start at the third slot.
            int numTappi = NodeDivisore.NumeroUscite - NodeDivisore.NumeroUsciteUsate;
            for (int i = 0; i < numTappi; i++)
            {
                gPoint middlePoint = new gPoint()
                {
                    x = Limiti.Right - (i + 1) * DeltaYUscite,
                    y = Bottom
                };
                drawUtility.DisegnaTappo(middlePoint, BlockDirection.South);
            }
        }

        #endregion methods

        #region static methods

        /// <summary>
        /// Places the splitter KSpaceWidth right of whichever transmitter reaches further right.
        /// Its Y is above the first transmitter's IngressoH1 by KSpaceHeight plus the height of the
        /// DivisoreTesta block.
        /// </summary>
        public static gPoint CalculateTVFromTrasmettitori(DTrasmettitoreOttico dTrasmettitore1, DTrasmettitoreOttico dTrasmettitore2, vdDocument vdDocument)
        {
            vdBlock block = vdDocument.Blocks.FindName(BlockNames.DivisoreTesta);

            double yTv = dTrasmettitore1.IngressoH1.y + Background.KSpaceHeight + block.BoundingBox().Height;

            return new gPoint(Math.Max(dTrasmettitore1.Right, dTrasmettitore2.Right) + Background.KSpaceWidth, yTv);
        }
        #endregion static methods

        #region properties

        public NodeDivisoreTesta NodeDivisore { get { return Nodo as NodeDivisoreTesta; } }

        public double DeltaYUscite
        {
            // Divides the width into NumeroUscite + 1 equal gaps, so no output lands on an edge;
            // Width 100 with 4 outputs gives gaps of 20.
            get { return Limiti.Width / (NodeDivisore.NumeroUscite + 1); }
        }

        public gPoint Ingresso
        {
            get
            {
                return new gPoint(Limiti.MidPoint.x, Limiti.Top);
            }
        }

        public gPoint IngressoOrizzontale
        {
            get
            {
                return new gPoint(Limiti.Left, Limiti.MidPoint.y);
            }
        }

        public gPoint AddCollegamento()
        {
            gPoint collegamento = new gPoint();
            if (PuntiCollegati.Count == 0)
            {
                //i numeri sono posizionati a partire dal fondo del cerchio
                int numUscita = NodeDivisore.NumeroUscite - NodeDivisore.NumeroUsciteUsate + 1;
                collegamento.x = Limiti.Right - numUscita * DeltaYUscite;
                collegamento.y = Limiti.Bottom;
            }
            else
            {
                // Later points step one gap further left of the previous one, so the second
                // connection above lands at Right − 80.
                collegamento.x = PuntiCollegati[PuntiCollegati.Count - 1].x - DeltaYUscite;
                collegamento.y = Limiti.Bottom;
            }
            PuntiCollegati.Add(collegamento);
            return collegamento;
        }

        #endregion properties
    }
}
