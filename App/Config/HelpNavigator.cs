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

        internal static void ShowHelpTopic(string topic)
        {
            ShowHelp(topic);
        }

        internal static void ShowHelpFile(string helpFile)
        {
            ShowHelp(helpFile);
        }
    }
}
