// Stands in for VectorDraw (VectorDraw.Actions): its message box.
using System.Windows.Forms;

namespace VectorDraw.Actions
{
    public static class vdMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }
}
