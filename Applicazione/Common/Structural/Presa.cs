/*
 * Socket building element that uses all the base behaviour unchanged.
 */
namespace Applicazione.Common.Structural
{
    public class Presa : EdificioBaseObject
    {
        public Presa() : base()
        {
 
        }
    }
}
