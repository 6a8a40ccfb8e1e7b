/*
 * Draws a wall outlet symbol through the shared base draw. It then writes the label one unit to
 * the right of the symbol, centred vertically, and widens the drawn extents to include it.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Language;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Draw
{
    public class DPresa : DrawBase
    {
        public DPresa(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) :
            base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {

            //Chiamata classe base
            base.Draw(puntoInserimento);

            //Testo
            string testo = NodePresa.Denominazione;
            if (!NodePresa.LevelsOK || NodePresa.Saturo)
            {
                testo = NodePresa.Segnalazioni + StringheComuni.CapoCarrello + testo;
            }
            vdText vdTesto = drawUtility.DrawTestoNode(Nodo, new gPoint(this.Right + 1, this.MidPointY), testo,
                1.0, VdConstHorJust.VdTextAlignLeft, VdConstVerJust.VdTextAlignMiddle);
            // The extents already hold the symbol and any marks from the base draw, so after this
            // LimitiExt covers symbol, marks and label together.
            limitiExt.AddBox(vdTesto.BoundingBox);

        }

        public NodePresa NodePresa
        {
            get
            {
                // Returns null when the node is not a NodePresa, and Draw then fails on its first
                // read of Denominazione.
                return Nodo as NodePresa;
            }
        }

        public gPoint Uscita
        {
            get
            {
                return new gPoint(Right, MidPointY);
            }
        }

    }
}
