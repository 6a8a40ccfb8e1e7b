/*
 * The satellite output level at 1350 MHz as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnale1350
    {
        string SegnaleOUT1350 { get; }
    }
}
