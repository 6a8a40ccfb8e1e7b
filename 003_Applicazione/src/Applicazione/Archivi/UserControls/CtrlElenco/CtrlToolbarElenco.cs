/*
 * Toolbar control whose designer part creates six icon buttons in a row and exposes them as
 * internal fields.
 */
using System.Windows.Forms;
using Alma.Common_NIC31.Interfaces;
using Applicazione.Archivi.BLL.Utility;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlToolbarElenco : UserControl
    {
        public CtrlToolbarElenco()
        {
            // Must run before any button field is used, since the buttons stay null until it
            // creates them.
            InitializeComponent();
        }
    }
}
