/*
 * Nomi che FrmWizard e FrmTextEditor chiedono al programma: l'icona del wizard (nome della risorsa
 * in ResExternal), l'apertura di un file con il suo programma associato, e il testo APP_7006 della
 * domanda di salvataggio, che non è nel programma e vale il suo codice.
 */
namespace Applicazione
{
    internal static class AppMain
    {
        internal const string WIZARD_STEP_0_ICON = "WIZARD_STEP_0_ICON";

        internal static void EseguiFile(string filePath)
        {
            ADF.UserControls.Responses.WindowsExplorer(filePath);
        }
    }

    internal static class AppCore
    {
        internal const string APP_7006 = "APP_7006";
    }
}
