/*
 * The optical power of a fibre component as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnaleOttico
    {
        string PotenzaOttica { get; }
    }
}
