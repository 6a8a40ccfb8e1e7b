/*
 * A receiver block with one input point for the incoming fibre.
 */
using VectorDraw.Geometry;
namespace Applicazione.Interface
{
    public interface IIngressoDRicevitore
    {
        gPoint Ingresso { get; }
    }
}
