/*
 * Draws a receiver symbol: the base symbol, a description label to the side, a saturation mark,
 * and either an external supply or a mains socket. Unlike the standard receiver, it exposes four
 * outputs along the bottom edge counted from the left, a TV output near the bottom right, and an
 * input at the top centre.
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
    public class DRicevitoreHV : DrawBase, IIngressoDRicevitore
    {
        public DRicevitoreHV(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) :
            base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            //Chiamata classe base
            base.Draw(puntoInserimento);

            //Testi
            drawUtility.SetTestiNodoOriz(this.NodeRicevitoreOttico, VdInsert, ResImpiantoDrawer.AttribDescrizione, 1);


            //Segnalazione se in saturazione
            vdText vdSatur = drawUtility.DrawSimboloSaturazione(NodeRicevitoreOttico.InSaturazione, VdInsert);

            //Alimentatore
            if (DeRicevitoreOttico != null)
            {
                // A supply is drawn only for a DeRicevitoreOttico with at least one power
                // apparatus code, placed at the left edge one symbol height below the bottom.
                // Every other case, including a missing data element, gets a mains socket.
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
        /// Null for any other node type, and Draw then throws at the saturation step.
        /// </summary>
        public NodeRicevitoreOttico NodeRicevitoreOttico { get { return Nodo as NodeRicevitoreOttico; } }

        private DeRicevitoreOttico DeRicevitoreOttico { get { return Nodo.DataElement as DeRicevitoreOttico; } }

        /// <summary>
        /// Bottom outputs run V1, H1, V2 and H2 at 3, 7, 11 and 15 units from the left edge, 4
        /// apart. With Left at 50 they fall at x 53, 57, 61 and 65, while TV sits 3 in from the
        /// right.
        /// </summary>
        public gPoint UscitaV1
        {
            get
            {
                    //sotto, a sinistra come centro
                    return new gPoint(this.Left + 3, this.Bottom);
            }
        }
        public gPoint UscitaH1
        {
            get
            {
                    //a sinistra, basso come centro
                    return new gPoint(this.Left + 7, this.Bottom);
            }
        }
        public gPoint UscitaV2
        {
            get
            {
                    //sotto, a sinistra come centro
                    return new gPoint(this.Left + 11, this.Bottom);
            }
        }
        public gPoint UscitaH2
        {
            get
            {
                    //a sinistra, basso come centro
                    return new gPoint(this.Left + 15, this.Bottom);
            }
        }
        public gPoint UscitaTV
        {
            get
            {
                //a destra, basso come centro
                return new gPoint(this.Right - 3, this.Bottom);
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
