/*
 * Adds a housing unit to the floor handed in by SetData (opened by the output panels, in the
 * form of FrmNuovoPiano): on confirm, a name not yet
 * on the floor yields a new unit, appended to the floor and exposed through UI, and the dialog
 * closes with OK. A taken name shows an error and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using Applicazione.Common.Structural;
using DevExpress.XtraEditors;

namespace Applicazione.Forms
{
    public class FrmNuovaUI : FrmBase
    {
        private readonly TextEdit txtNome = new TextEdit { Dock = DockStyle.Top };
        private Piano piano;

        public FrmNuovaUI()
        {
            SimpleButton btnConferma = new SimpleButton { Text = Language.Forms.ResGlobale.btnConferma, Dock = DockStyle.Right };
            SimpleButton btnAnnulla = new SimpleButton { Text = Language.Forms.ResGlobale.btnAnnulla, Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            PanelControl pnlBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            pnlBottom.Controls.Add(btnConferma);
            pnlBottom.Controls.Add(btnAnnulla);
            btnConferma.Click += btnConferma_Click;
            Controls.Add(txtNome);
            Controls.Add(pnlBottom);
            ClientSize = new System.Drawing.Size(365, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnAnnulla;
        }

        /// <summary>
        /// Stays null unless the user confirms.
        /// </summary>
        public UnitaImmobiliare UI { get; private set; }

        /// <summary>
        /// The floor to add the unit to; the proposed name numbers the unit after the existing ones.
        /// </summary>
        public void SetData(Piano piano)
        {
            this.piano = piano;
            txtNome.EditValue = string.Format(Language.Forms.ResFrmNuovoPiano.FormatDenominazioneUI, piano.UnitaImmobiliari.Count + 1);
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            if (piano.UnitaImmobiliari.Find(x => x.Nome == txtNome.Text) == null)
            {
                UI = new UnitaImmobiliare() { Nome = txtNome.Text };
                piano.UnitaImmobiliari.Add(UI);
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageManager.ShowWarning("Esiste già un'unità immobiliare con questo nome.");
            }
        }
    }
}
