/*
 * Records where a converter head would go and derives its output connection points, but draws
 * nothing itself. Draw only stores the insertion point, and every output property reads it, so
 * Draw must run before any output is requested. UscitaV drops below the injector block when the
 * node has one, and the two wideband outputs map to the vertical and horizontal points.
 */
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using Applicazione.Resources;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DLNBFittizio : DrawBase, IUsciteSATMontanteWideband
    {
        private const double offsetDX = 0.3;

        public DLNBFittizio(vdDocument vdDocument, Node node, List<Biz.ImpiantiDrawers.DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }


        public override void Draw(gPoint puntoInserimento)
        {
            InsertionPointFittizio = puntoInserimento;
        }

        /// <summary>
        /// Stays null until Draw assigns it, and every property below dereferences it.
        /// </summary>
        public gPoint InsertionPointFittizio = null;

        public NodeLNB NodeLNB
        {
            get { return Nodo as NodeLNB; }
        }

        public gPoint UscitaV
        {
            get
            {
                gPoint puntoInserimento = new gPoint(InsertionPointFittizio);
                if (NodeLNB.IniettorePresente == true)
                {
                    vdBlock blkInseritore = VdDocument.Blocks.FindName(BlockNames.Inseritore_Alimentatore);
                    // Example: insertion y = 0 and an injector block 500 high give an output at y
                    // = -700 once the extra 200 is subtracted.
                    if (blkInseritore != null)
                    {
                        puntoInserimento.y = puntoInserimento.y - blkInseritore.BoundingBox().Height;
                        puntoInserimento.y = puntoInserimento.y - 200; //Questo è per lasciare gioco a LNB.Left
                    }
                }
                return puntoInserimento;
            }
        }

        public gPoint UscitaH
        {
            get { return new gPoint(InsertionPointFittizio.x + offsetDX, InsertionPointFittizio.y); }
        }

        public double CenterX
        {
            get { return InsertionPointFittizio.x; }
        }

        public gPoint Uscita1SATWB
        {
            get { return UscitaV; }
        }

        public gPoint Uscita2SATWB
        {
            get { return UscitaH; }
        }
    }
}
