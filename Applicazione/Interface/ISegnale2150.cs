/*
 * The satellite output level at 2150 MHz as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnale2150
    {
        string SegnaleOUT2150 { get; }
    }
}
