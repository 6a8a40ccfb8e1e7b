/*
 * Opens a catalogue panel's help file with its associated program.
 */
namespace Applicazione.Archivi.Utils
{
    public static class Support
    {
        public static void ShowHelp(string helpFile)
        {
            ADF.UserControls.Responses.WindowsExplorer(helpFile);
        }
    }
}
