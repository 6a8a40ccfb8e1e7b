/*
 * Draws what hangs off one switch branch output, whichever node its outgoing connection leads to.
 * It implements IDraw directly, without DrawBase. After drawing, it takes its insertion point and
 * bounds from the drawn divider or socket, then widens the bounds with every socket attached to
 * that node. When nothing is connected, the insertion point stays at the given point and the
 * bounds are not extended.
 */
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Draw
{
    public class DUscitaDerivataSwitch : IDraw
    {
        #region Elementi disegnati

        private readonly DrawUtility drawUtility;
        #endregion

        /// <summary>
        /// Set to the given point at the start of Draw. It is moved to the divider's or socket's
        /// insertion point when one of those is connected.
        /// </summary>
        public gPoint InsertionPoint { get; private set; }
        /// <summary>
        /// Created empty only in the constructor. Each Draw call keeps adding boxes to the same
        /// instance, so repeated calls accumulate bounds.
        /// </summary>
        public Box Limiti { get; set; }

        #region Costruttore

        public DUscitaDerivataSwitch(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            Limiti = new Box();
            InsertionPoint = new gPoint();
            VdDocument = vdDocument;
            Nodo = node;

            drawUtility = new DrawUtility(VdDocument, listaDescrizioneLegenda);
        }
        #endregion

        #region Properties

        public Node Nodo { get; private set; }

        public vdDocument VdDocument { get; set; }

        public NodeUscitaSwitch NodeUscitaSwitch { get { return Nodo as NodeUscitaSwitch; } }


        #endregion

        #region METODI

        public void Draw(gPoint puntoInserimento)
        {
            InsertionPoint = new gPoint(puntoInserimento);

            // The cable point is a separate clone so the drawing call can work with it apart from
            // the symbol insertion point.
            gPoint puntoInsCavi = puntoInserimento.Clone() as gPoint;

            Node nodeConnessoOut = NodeUscitaSwitch.GetNodeConnessoOut();

            if (nodeConnessoOut != null)
            {
                drawUtility.DisegnaNodeDerivazioneNew(nodeConnessoOut, puntoInserimento, puntoInsCavi);
            }

            // A divider takes priority, and the socket branch runs only if the node is not one. A
            // null node fails both casts, so neither branch runs.
            NodeDivisore nodoDivisore = nodeConnessoOut as NodeDivisore;
            if (nodoDivisore != null)
            {
                InsertionPoint = new gPoint(nodoDivisore.VdInsertDivisore.InsertionPoint);
                Limiti.AddBox(nodoDivisore.VdInsertDivisore.BoundingBox);
            }
            else
            {
                NodePresa nodePresa = nodeConnessoOut as NodePresa;
                if (nodePresa != null)
                {
                    InsertionPoint = new gPoint(nodePresa.DPresa.InsertionPoint);
                    Limiti.AddBox(nodePresa.DPresa.LimitiExt);
                }
            }

            if (nodeConnessoOut == null) return;
            // Every socket among the connected node's nodes widens Limiti with its outer limits.
            // Sockets whose DPresa is not set are skipped.
            var nodConnessiPresa = nodeConnessoOut.GetNodes().OfType<NodePresa>();
            foreach (var nodePresa in nodConnessiPresa)
            {
                if (nodePresa.DPresa != null)
                {
                    Limiti.AddBox(nodePresa.DPresa.LimitiExt);
                }
            }
        }


        #endregion
    }
}
