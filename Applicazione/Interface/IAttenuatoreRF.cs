/*
 * A node that may carry an RF attenuator, drawn with its code.
 */
namespace Applicazione.Interface
{
    public interface IAttenuatoreRF
    {
        bool AttenuatorePresente { get; }
        string AttenuatoreCodice { get; }
    }
}
