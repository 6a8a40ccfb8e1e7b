/*
 * Messaggi all'utente usati dall'attivazione.
 */
using System.Windows.Forms;

namespace Applicazione.Global
{
    /// <summary>
    /// Unlike the other message boxes, this one puts the application name from Core.ApplicationInfo
    /// in its title bar.
    /// </summary>
    public static class Utility
    {
        public static void MessageBoxInformation(string message)
        {
            MessageBox.Show(message, Core.ApplicationInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
