/*
 * A fibre node that may carry an optical attenuator.
 */
using Applicazione.Common;
namespace Applicazione.Interface
{
    public interface IAttenuatoreFibra
    {
        AttenuatoreFibra Attenuatore { get; }
    }
}
