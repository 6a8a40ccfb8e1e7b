/*
 * Nests a private three-value PanelMode enum in the AccessoryTypes page.
 */
using System.Windows.Forms;

namespace Installation
{
    public partial class AccessoryTypes : WizardPageBase, IAccessoryList
    {
        private enum PanelMode
        {
            /// <summary>
            /// Zero value, so default-initialized PanelMode fields read None.
            /// </summary>
            None = 0,
            New = 1,
            Edit = 2,
        }
    }
}
