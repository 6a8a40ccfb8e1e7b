// Stands in for DevExpress (DevExpress.XtraEditors.DXErrorProvider: the error provider a form's designer initialises).
using System.ComponentModel;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
