/*
 * Exposes a VectorDraw vdDocument and a PlaceAt method that takes a gPoint.
 */
namespace Installation
{
	public interface IDrawingHost
	{
		VectorDraw.Professional.vdObjects.vdDocument VdDocument { get; }
		void PlaceAt(VectorDraw.Geometry.gPoint point);
	}
}
