/*
 * Exposes a read-only VectorDraw gPoint named Ingresso on implementing types.
 */
namespace Installation
{
	public interface IInputPoint
	{
		VectorDraw.Geometry.gPoint Ingresso { get; }
	}
}
