/*
 * What the search panels ask of the program: a message to the user (Mediatore) and opening a help
 * file with its associated program (Responses).
 */
using System.Diagnostics;

namespace ADF.UserControls
{
    public static class Mediatore
    {
        public static void MessageBox(string message)
        {
            Applicazione.MessageManager.ShowWarning(message);
        }
    }

    public static class Responses
    {
        public static void WindowsExplorer(string path)
        {
            Process.Start(path);
        }
    }
}
