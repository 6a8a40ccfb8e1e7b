/*
 * Impronta della macchina usata dall'attivazione: FingerPrint e le sue varianti la calcolano,
 * Factory ne restituisce una.
 */
namespace Applicazione.Biz
{
    public interface IFingerPrint
    {
        string Value();

        void Reset();
    }
}
