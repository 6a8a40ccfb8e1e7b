/*
 * Groups the child optical head-splitter drawers of one NodeDivisoreTestaOttico and derives the
 * cable geometry from their input points. Every property is recomputed from ListaDivisoriFigli
 * each time it is read; nothing is cached, so edits to the list show up at once.
 */
using Applicazione.Common.Nodes;
using Applicazione.Draw;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;

namespace Applicazione.Biz.ImpiantiDrawers
{
    /// <summary>
    /// Questa classe serve a computare il vettore delle linee che collegano i dtesta con i dtesta figli
    /// </summary>
    public class DivisoreConFigli
    {
        public List<DDivisoreTestaOttico> ListaDivisoriFigli { get; set; } = new List<DDivisoreTestaOttico>();

        public DivisoreConFigli()
        {
        }

        public NodeDivisoreTestaOttico Divisore { get; set; }

        /// <summary>
        /// Needs at least one child: First and Last throw InvalidOperationException on an empty
        /// list.
        /// </summary>
        public gPoint PrimoIngresso
        {
            get { return ListaDivisoriFigli.OrderBy(o => o.Ingresso.x).First().Ingresso; }
        }
        public gPoint UltimoIngresso
        {
            get { return ListaDivisoriFigli.OrderBy(o => o.Ingresso.x).Last().Ingresso; }
        }
        public gPoint InsertionPoint
        {
            // Takes the midpoint of the leftmost and rightmost child inputs, then moves it by
            // OFFSET_Y_CAVI_DIVISORI_TESTA.
            get { return new DrawUtility(null, null).GetOffsetYPoint(new DrawUtility(null, null).PuntoMedio(PrimoIngresso, UltimoIngresso), DrawConstants.OFFSET_Y_CAVI_DIVISORI_TESTA); }
        }

        public List<DDivisoreTestaOttico> FigliSinistra
        {
            get
            {
                // Children whose input x is strictly less than the insertion x go left and the
                // rest go right, and both sides are sorted by descending x. For example, with
                // inputs at x 0, 40 and 100 and an insertion x of 50, the left side is [40, 0] and
                // the right side is [100].
                return ListaDivisoriFigli.FindAll(x => x.Ingresso.x < InsertionPoint.x).OrderByDescending(o => o.Ingresso.x).ToList();
            }
        }
        public List<DDivisoreTestaOttico> FigliDestra
        {
            get
            {
                return ListaDivisoriFigli.FindAll(x => x.Ingresso.x >= InsertionPoint.x).OrderByDescending(o => o.Ingresso.x).ToList();
            }
        }
    }
}
