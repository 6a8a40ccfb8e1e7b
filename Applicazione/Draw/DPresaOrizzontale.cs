/*
 * Draws a wall outlet symbol with its label, then turns both about the insertion point to face the
 * chosen direction. The symbol and label are rotated together through a temporary document
 * selection, and the extents are then widened to cover the result.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Language;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DPresaOrizzontale : DrawBase
    {
        public DPresaOrizzontale(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) :
            base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        /// <summary>
        /// Top is the first member, so a new instance faces Top and is turned 180° unless Direction
        /// is set to Bottom before Draw.
        /// </summary>
        public enum EnumDirections
        {
            Top,
            Bottom,
        }

        public EnumDirections Direction { get; set; }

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

            //Ruota tutto se necessario
            double angolo = 0;
            if (Direction == EnumDirections.Top)
            {
                angolo = Math.PI; //180°
            }

            vdSelection selezione = new vdSelection();
            // The selection is tied to the document and added to its Selections so CmdRotate can
            // act on it; it is removed again once its box is read, so no selection is left behind.
            bool ok = selezione.SetUnRegisterDocument(this.VdDocument);
            selezione.Add(this.VdInsert);
            selezione.Add(vdTesto);
            this.VdDocument.Selections.Add(selezione);
            // With Bottom the angle stays 0 and the figures stay put. With Top, the symbol and the
            // label, first drawn one unit to its right, swing to the opposite side of the
            // insertion point.
            this.VdDocument.CommandAction.CmdRotate(selezione, puntoInserimento, angolo);
            this.limitiExt.AddBox(selezione.GetBoundingBox());
            this.VdDocument.Selections.RemoveItem(selezione);
        }

        public NodePresa NodePresa
        {
            get
            {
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
