/*
 * Lays out the node held in Nodo, which is read as an AmplifierNode3, by starting from its source
 * node. PlaceAt records the given point and passes the source to the PlantDrawer2 built in the
 * constructor. When the source is a divider or an outlet, PlaceAt moves InsertionPoint onto that
 * source's drawn block and adds the block's box to Limiti. It also adds the box of every outlet
 * child of the source that has a drawing.
 */
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
namespace Installation
{
    //============================================
    ///<summary>
    ///Classe per il disegno di un switc
    ///</summary>
    //============================================
    public class NodeLayout:IDrawingHost
    {
        public NodeLayout(vdDocument doc, Node n, List<LegendEntry> elencoPrese)
        {
            VdDocument = doc;
            Nodo = n;
            // One drawer is built from the same document and legend list, and every PlaceAt call
            // reuses it.
            _Disegnatore = new PlantDrawer2(VdDocument, elencoPrese);
        }

        private readonly PlantDrawer2 _Disegnatore;

        private gPoint _punto = new gPoint();

        public gPoint InsertionPoint
        {
            get { return _punto; }
            private set { _punto = value; }
        }

        private Node _DisegnaNodo;

        public Node Nodo
        {
            get { return _DisegnaNodo; }
            private set { _DisegnaNodo = value; }
        }

        private vdDocument _vdDocument;

        public vdDocument VdDocument
        {
            get { return _vdDocument; }
            set { _vdDocument = value; }
        }

        private Box _limiti = new Box();

        public Box Limiti
        {
            get { return _limiti; }
            set { _limiti = value; }
        }

        /// <summary>
        /// Null when Nodo is not an AmplifierNode3; PlaceAt reads it without a check, so it needs
        /// that type.
        /// </summary>
        public AmplifierNode3 NodeUscitaSwitch { get { return Nodo as AmplifierNode3; } }

        public void PlaceAt(gPoint ptInserimento)
        {

            // Starts as the given point, and is kept only when the source is neither a divider nor
            // an outlet.
            InsertionPoint = new gPoint(ptInserimento);

            gPoint ptIns = ptInserimento.Clone() as gPoint;

            //Inizio dalla sorgente
            Node NodoSorg = NodeUscitaSwitch.GetSourceNode();

            if (NodoSorg != null)
            {

                var ptEnd = _Disegnatore.ComputeOutputPosition(NodoSorg, ptInserimento, ptIns);
            }


            // A divider takes precedence; the outlet cast is tried only when the cast to
            // DividerNode gives null.
            var divisorePartenza = NodoSorg as DividerNode;

            if (divisorePartenza != null)
            {
                InsertionPoint = new gPoint(divisorePartenza.VdInsertDivisore.InsertionPoint);
                Limiti.AddBox(divisorePartenza.VdInsertDivisore.BoundingBox);
            }
            else
            {
                var presaPartenza = NodoSorg as OutletNode;
                if (presaPartenza != null)
                {
                    InsertionPoint = new gPoint(presaPartenza.DPresa.InsertionPoint);
                    Limiti.AddBox(presaPartenza.DPresa.LimitiExt);
                }
            }

            // With no source this returns after the point is set, so Limiti gains nothing and
            // InsertionPoint stays the given point.
            if (NodoSorg == null)
            {
                return;
            }

            // Only outlet children count, and outlets whose DPresa is null add nothing to Limiti.
            var listaPresa = NodoSorg.GetChildNodes().OfType<OutletNode>();
            foreach (OutletNode presa in listaPresa)
            {
                if (presa.DPresa != null)
                {
                    Limiti.AddBox(presa.DPresa.LimitiExt);
                }
            }


        }
    }
}
