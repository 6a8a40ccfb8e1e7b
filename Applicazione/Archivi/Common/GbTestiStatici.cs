/*
 * The fixed texts of FrmContainer's bottom bar; Vuoto leaves only the text the caller passes.
 */
namespace Applicazione.Archivi.Common
{
    public enum GbTestiStatici
    {
        Vuoto,
    }
}
