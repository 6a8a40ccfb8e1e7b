/*
 * The satellite output level at 1750 MHz as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnale1750
    {
        string SegnaleOUT1750 { get; }
    }
}
