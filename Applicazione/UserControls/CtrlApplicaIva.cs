/*
 * Pagina del dialogo con cui CtrlPreventivo applica una sola aliquota IVA a tutte le righe:
 * SetData propone il valore, GetValoreIva restituisce quello confermato dall'utente.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace Applicazione.UserControls
{
    public class CtrlApplicaIva : XtraUserControl
    {
        private readonly LabelControl lblIva = new LabelControl();
        private readonly SpinEdit seIva = new SpinEdit();

        public CtrlApplicaIva()
        {
            lblIva.Text = "Aliquota IVA (%)";
            lblIva.Location = new Point(12, 15);
            seIva.Location = new Point(130, 12);
            seIva.Size = new Size(80, 20);
            seIva.Properties.MinValue = 0;
            seIva.Properties.MaxValue = 100;
            Controls.Add(lblIva);
            Controls.Add(seIva);
            Size = new Size(230, 45);
        }

        public void SetData(double valoreIva)
        {
            seIva.Value = (decimal)valoreIva;
        }

        public double GetValoreIva()
        {
            return (double)seIva.Value;
        }
    }
}
