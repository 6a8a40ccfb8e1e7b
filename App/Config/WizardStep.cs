using System;
using System.Windows.Forms;

namespace App.Config
{
    /// <summary>
    /// One page of a WizardControl: its panel, the title and caption shown above it, its help
    /// file, the action run each time the page is shown and the one run when it is left.
    /// </summary>
    public sealed class WizardStep
    {
        public UserControl Ctrl;
        public string Intestazione = string.Empty;
        public string Didascalia = string.Empty;
        public string HelpFile = string.Empty;
        public Action LoadData;
        public Action LeavePage;
    }
}
