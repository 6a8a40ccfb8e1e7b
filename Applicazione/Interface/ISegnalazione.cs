/*
 * The warnings a node collects while the signal is calculated.
 */
namespace Applicazione.Interface
{
    public interface ISegnalazione
    {
        string Segnalazioni { get; }
    }
}
