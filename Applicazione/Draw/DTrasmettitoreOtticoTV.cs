/*
 * Draws an optical TV transmitter symbol with its code attribute and an attenuator beneath it. It
 * exposes a top-centre input and a bottom-centre output shifted down by the attenuator height. It
 * also computes a point above a group of these transmitters from their midpoints and the block's
 * height. Uscita depends on the height stored by Draw, so it is only right after Draw has run.
 */
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;

namespace Applicazione.Draw
{
    public class DTrasmettitoreOtticoTV : DrawBase
    {
        /// <summary>
        /// Stays 0 when no attenuator is inserted, leaving Uscita on the bottom of Limiti.
        /// </summary>
        private double offsetAttenuatore;

        #region Costruttore

        public DTrasmettitoreOtticoTV(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        #endregion

        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);
            #region TESTI

            var codiceAttrib = VdInsert.Attributes.FindTagName(FrameField.Codice);
            if (codiceAttrib != null)
            {
                codiceAttrib.ValueString = Nodo.DataElement.Codice;
                codiceAttrib.Update();
                VdInsert.Update();
            }
            #endregion

            #region ATTENUATORE

            gPoint puntoInserimentoAttenuatore = new gPoint(VdInsert.BoundingBox.MidPoint.x, VdInsert.BoundingBox.Bottom);
            vdInsert insAttenuatore = drawUtility.DisegnaAttenuatore(NodeTrasmettitore, puntoInserimentoAttenuatore);
            if (insAttenuatore != null)
            {
                offsetAttenuatore = insAttenuatore.BoundingBox.Height;
            }

            #endregion


        }

        #region PRIVATE PROPERTIES

        public NodeTrasmettitoreOttico NodeTrasmettitore { get { return Nodo as NodeTrasmettitoreOttico; } }

        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Left and right start at the smallest and largest midpoint, so x is the centre of the
        /// group. With midpoints 4 and 10, left is 4, right is 10, and x is 7. Top is taken from the
        /// highest transmitter in the list. The result lies 5 plus the TV transmitter block's height
        /// above it. An empty list gives (0, 5 + block height).
        /// </summary>
        public static gPoint CalculareFromListaTrasmettitori(List<DTrasmettitoreOtticoTV> listaTrasmettitori, vdDocument vdDocument)
        {
            Box boxTrasm = vdDocument.Blocks.FindName(BlockNames.TrasmettitoreOtticoTV).BoundingBox();
            double left = listaTrasmettitori.Count > 0 ? listaTrasmettitori.Min(t => t.MidPointX) : 0;
            double right = listaTrasmettitori.Count > 0 ? listaTrasmettitori.Max(t => t.MidPointX) : 0;
            double top = listaTrasmettitori.Count > 0 ? listaTrasmettitori.Max(t => t.Top) : 0;
            foreach (var trasmettitore in listaTrasmettitori)
            {
                left = System.Math.Min(left, trasmettitore.MidPointX);
                right = System.Math.Max(right, trasmettitore.MidPointX);
                top = System.Math.Max(top, trasmettitore.Top);
            }
            return new gPoint(left + 0.5 * System.Math.Abs(right - left), top + 5 + boxTrasm.Height);
        }
        #endregion

        #region PUBLIC PROPERTIES

        public gPoint Ingresso { get { return new gPoint(Limiti.MidPoint.x, Limiti.Top); } }

        /// <summary>
        /// With Limiti.Bottom at 10 and an attenuator 1.5 high, the output is at (midpoint x, 8.5).
        /// </summary>
        public gPoint Uscita { get { return new gPoint(Limiti.MidPoint.x, Limiti.Bottom - offsetAttenuatore); } }

        #endregion
    }
}
