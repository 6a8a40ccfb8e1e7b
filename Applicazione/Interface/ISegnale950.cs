/*
 * The satellite output level at 950 MHz as the plant tree shows it.
 */
namespace Applicazione.Interface
{
    public interface ISegnale950
    {
        string SegnaleOUT950 { get; }
    }
}
