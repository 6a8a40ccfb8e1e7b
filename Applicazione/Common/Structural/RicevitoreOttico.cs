/*
 * Optical receiver building element that uses all the base behaviour unchanged.
 */
namespace Applicazione.Common.Structural
{
    public class RicevitoreOttico : EdificioBaseObject
    {
        public RicevitoreOttico() : base()
        {
 
        }
    }
}
