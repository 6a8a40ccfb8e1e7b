/*
 * Finestra di attivazione: ospita CtrlActivation con i pulsanti Attiva e Annulla. Attiva chiude
 * la finestra con OK solo se la licenza risulta attiva; altrimenti resta aperta.
 */
using System;
using System.Windows.Forms;

namespace Applicazione.Activation
{
    public class FrmActivation : Form
    {
        private readonly CtrlActivation ctrlActivation = new CtrlActivation();

        public FrmActivation()
        {
            Button btnAttiva = new Button { Text = "Attiva", Dock = DockStyle.Right };
            Button btnAnnulla = new Button { Text = "Annulla", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            Panel pnlPulsanti = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            pnlPulsanti.Controls.Add(btnAttiva);
            pnlPulsanti.Controls.Add(btnAnnulla);
            // Sized from the panel before it is docked, while it still has its designer size.
            ClientSize = new System.Drawing.Size(ctrlActivation.Width, ctrlActivation.Height + pnlPulsanti.Height);
            ctrlActivation.Dock = DockStyle.Fill;
            Controls.Add(ctrlActivation);
            Controls.Add(pnlPulsanti);
            Text = "Attivazione";
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnAnnulla;
            btnAttiva.Click += BtnAttiva_Click;
        }

        public void SetActivationInfo(ActivationInfo activationInfo)
        {
            ctrlActivation.SetData(activationInfo);
        }

        private void BtnAttiva_Click(object sender, EventArgs e)
        {
            if (ctrlActivation.Attiva())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
