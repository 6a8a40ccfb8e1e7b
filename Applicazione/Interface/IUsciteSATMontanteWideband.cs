/*
 * A head-end block whose two wideband SAT outputs feed the riser.
 */
using VectorDraw.Geometry;
namespace Applicazione.Interface
{
    public interface IUsciteSATMontanteWideband
    {
        gPoint Uscita1SATWB { get; }
        gPoint Uscita2SATWB { get; }
        double CenterX { get; }
    }
}
