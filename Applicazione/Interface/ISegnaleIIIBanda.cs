/*
 * The output level in band III (200 MHz) as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnaleIIIBanda
    {
        string SegnaleOUT200 { get; }
    }
}
