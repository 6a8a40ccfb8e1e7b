/*
 * Draws a standard optical receiver: the base symbol, its name label to the side, a saturation
 * mark, and either an external power supply or a mains socket. It then exposes one input on top
 * and four derived outputs on the right edge.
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
    public class DRicevitoreStandard : DrawBase, IIngressoDRicevitore
    {
        public DRicevitoreStandard(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) :
            base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            //Chiamata classe base
            base.Draw(puntoInserimento);

            //Testi
            drawUtility.SetTestiNodoOriz(Nodo, VdInsert, ResImpiantoDrawer.AttribNome, 1);


            //Segnalazione se in saturazione
            drawUtility.DrawSimboloSaturazione(NodeRicevitoreOttico.InSaturazione, VdInsert);

            //Alimentatore
            if (DeRicevitoreOttico!=null)
            {
                // A supply is drawn only when the receiver's data element is a DeRicevitoreOttico
                // listing at least one power apparatus code. A missing or different data element,
                // or an empty list, gets a mains socket instead.
                if (DeRicevitoreOttico.GetCodiciApparatiAlimentazione().Count > 0)
                {
                    // The supply goes at the symbol's left edge, one symbol height below its
                    // bottom. With Top 100 and Height 20, the point is at y 60, which is 20 under
                    // the bottom at 80.
                    gPoint puntoApp = new gPoint(this.Left, this.Top - this.Height * 2);
                    vdInsert alimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeRicevitoreOttico.Alimentatore, puntoApp, NodeRicevitoreOttico, false);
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
        /// Null when the node is not a NodeRicevitoreOttico, which makes Draw fail at the
        /// saturation step.
        /// </summary>
        public NodeRicevitoreOttico NodeRicevitoreOttico { get { return Nodo as NodeRicevitoreOttico; } }

        private DeRicevitoreOttico DeRicevitoreOttico { get { return Nodo.DataElement as DeRicevitoreOttico; } }

        /// <summary>
        /// Outputs are spaced 4 units apart down the right edge, starting 3 below the top.
        /// </summary>
        public gPoint UscitaDerivata1
        {
            get
            {
                return new gPoint(Right, this.Top - 3);
            }
        }
        public gPoint UscitaDerivata2
        {
            get
            {
                return new gPoint(Right, this.Top - 7);
            }
        }
        public gPoint UscitaDerivata3
        {
            get
            {
                return new gPoint(Right, this.Top - 11);
            }
        }
        public gPoint UscitaDerivata4
        {
            get
            {
                return new gPoint(Right, this.Top - 15);
            }
        }
        public gPoint Ingresso
        {
            get
            {
                return new gPoint(MidPointX, Top);
            }
        }

        public gPoint UscitaDerivata(int i)
        {
            // Indexes 0 to 2 select the first three outputs; 3 and any other value, negative ones
            // included, fall through to the fourth.
            if (i==0)
            {
                return UscitaDerivata1;
            }
            else if (i==1)
            {
                return UscitaDerivata2;
            }
            else if (i == 2)
            {
                return UscitaDerivata3;
            }
            else
            {
                return UscitaDerivata4;
            }
        }
    }
}
