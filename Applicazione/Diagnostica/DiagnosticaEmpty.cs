/*
 * Declares an empty internal class with no state or behaviour.
 */
namespace Applicazione.Diagnostica
{
    internal sealed class DiagnosticaEmpty
    {
        public DiagnosticaEmpty()
        {
        }
    }
}
