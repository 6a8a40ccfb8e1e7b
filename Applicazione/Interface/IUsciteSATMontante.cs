/*
 * A head-end block whose four SAT outputs feed the riser.
 */
using VectorDraw.Geometry;
namespace Applicazione.Interface
{
    public interface IUsciteSATMontante
    {
        gPoint Uscita1SAT { get; }
        gPoint Uscita2SAT { get; }
        gPoint Uscita3SAT { get; }
        gPoint Uscita4SAT { get; }
        double CenterX { get; }
    }
}
