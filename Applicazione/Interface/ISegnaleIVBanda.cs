/*
 * The output level in band IV (470 MHz) as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnaleIVBanda
    {
        string SegnaleOUT470 { get; }
    }
}
