/*
 * Places a FindReplaceControl in a tool window without a taskbar entry and sizes the window to
 * that control. MostraSostituisci is passed through to the control, so the caller switches the
 * replace part through the dialog itself.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DocumentEditor
{
    /// <summary>The non-modal find and replace window over the editor.</summary>
    public class FindReplaceDialog : XtraForm
    {
        public FindReplaceDialog()
        {
            CtrlTrova = new FindReplaceControl();
            CtrlTrova.Dock = DockStyle.Fill;
            Controls.Add(CtrlTrova);
            Text = ExportMessages.Trova;
            // The size is taken from the control as it is when built here.
            ClientSize = CtrlTrova.Size;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
        }

        public FindReplaceControl CtrlTrova { get; }

        public bool MostraSostituisci
        {
            get { return CtrlTrova.MostraSostituisci; }
            set { CtrlTrova.MostraSostituisci = value; }
        }
    }
}
