/*
 * The output level in band V (862 MHz) as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnaleVBanda
    {
        string SegnaleOUT862 { get; }
    }
}
