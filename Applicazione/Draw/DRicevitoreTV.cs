/*
 * Draws a TV receiver: the base symbol, a name label beside it, a saturation mark, a centred
 * description label through the vertical text helper, and then an external supply or a mains
 * socket. A single derived output sits at the middle of the right edge, and the input is at the
 * top centre.
 */
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DRicevitoreTV : DrawBase, IIngressoDRicevitore
    {
        public DRicevitoreTV(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) :
            base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            //Chiamata classe base
            base.Draw(puntoInserimento);

            //Testi
            drawUtility.SetTestiNodoOriz(this.NodeRicevitoreOttico, VdInsert, ResImpiantoDrawer.AttribNome, 1);


            //Segnalazione se in saturazione
            vdText vdSatur = drawUtility.DrawSimboloSaturazione(NodeRicevitoreOttico.InSaturazione, VdInsert);

            //Testi
            drawUtility.SetTestiNodoVert(NodeRicevitoreOttico, VdInsert, ResImpiantoDrawer.AttribDescrizione, 1);

            //Alimentatore
            if (DeRicevitoreOttico != null)
            {
                // A supply is drawn only for a DeRicevitoreOttico with at least one power
                // apparatus code, at the left edge one symbol height below the bottom. A missing
                // data element or an empty list falls back to a mains socket.
                if (DeRicevitoreOttico.GetCodiciApparatiAlimentazione().Count > 0)
                {
                    gPoint puntoApp = new gPoint(this.Left, this.Top - this.Height * 2);
                    vdInsert alimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeRicevitoreOttico.Alimentatore,
                        puntoApp, NodeRicevitoreOttico, false);
                }
                else
                {
                    this.drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
                }
            }
            else
            {
                this.drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
            }

        }

        /// <summary>
        /// Null for other node types, and Draw then throws at the saturation step if not earlier.
        /// </summary>
        public NodeRicevitoreOttico NodeRicevitoreOttico { get { return Nodo as NodeRicevitoreOttico; } }

        private DeRicevitoreOttico DeRicevitoreOttico { get { return Nodo.DataElement as DeRicevitoreOttico; } }

        /// <summary>
        /// Sits on the right edge at mid-height. Like Ingresso, it is read live from the insert's
        /// bounding box, so it is valid only after Draw.
        /// </summary>
        public gPoint UscitaDerivata
        {
            get
            {
                return new gPoint(Right, this.MidPointY);
            }
        }

        public gPoint Ingresso
        {
            get
            {
                return new gPoint(MidPointX, Top);
            }
        }
    }
}
