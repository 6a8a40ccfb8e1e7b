using System.Windows.Forms;

namespace App.Config
{
    /// <summary>
    /// Opens the help page of a panel or wizard step.
    /// </summary>
    internal static class HelpNavigator
    {
        internal static void ShowHelp(string topic)
        {
            Help.ShowHelp(null, topic);
        }

        internal static void Cancel(string topic)
        {
            ShowHelp(topic);
        }

        internal static void c2edd694aa5b72f6c61dd963cba064d65(string helpFile)
        {
            ShowHelp(helpFile);
        }
    }
}
