/*
 * Marks a node with a low-band (terrestrial) input.
 */
namespace Applicazione.Interface
{
    public interface IIngressoLow
    {
    }
}
