/*
 * The dialog that the catalogue helpers open around a page: a search panel (CtrlCerca*) or an
 * item panel (Ctrl*), both IEvPage. OK validates the page and, when it is valid, commits it and
 * closes with DialogResult.OK; Cancel rolls it back; closing the window closes the page down; F1
 * shows its help. The page carries its own read-only state (SetData), so OK and Cancel are always
 * offered; the flags are taken as the helpers pass them. The bottom bar shows a status text.
 * Identifier and HelpTopic name the window for the helpers. CtrlDataElementNew (item panels) and
 * CtrlCerca_DataElements (search panels, with the archive's name in the bottom bar) are the same
 * dialog under the names and arguments their helpers use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADF.UserControls;
using Applicazione.Archivi.Common;

namespace Applicazione
{
    public class FrmContainer : DevExpress.XtraEditors.XtraForm
    {
        private readonly Control page;
        private readonly Label lblBarraInferiore = new Label();

        public FrmContainer(Control page, bool readOnly = false, bool identityButtonVisible = false, bool okCancelButtonsVisible = true)
        {
            this.page = page;

            Button btnOk = new Button { Text = "OK", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button btnAnnulla = new Button { Text = "Annulla", Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            btnAnnulla.Click += (s, e) => (page as IEvPage)?.Rollback();

            Panel pnlPulsanti = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            btnAnnulla.Location = new Point(pnlPulsanti.Width - btnAnnulla.Width - 8, 6);
            btnOk.Location = new Point(btnAnnulla.Left - btnOk.Width - 8, 6);
            lblBarraInferiore.AutoSize = true;
            lblBarraInferiore.Location = new Point(8, 10);
            pnlPulsanti.Controls.AddRange(new Control[] { lblBarraInferiore, btnOk, btnAnnulla });

            page.Dock = DockStyle.Fill;
            ClientSize = new Size(page.Width, page.Height + pnlPulsanti.Height);
            Controls.Add(page);
            Controls.Add(pnlPulsanti);

            AcceptButton = btnOk;
            CancelButton = btnAnnulla;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F1) (page as IEvPage)?.ShowHelp(); };
            FormClosed += (s, e) => (page as IEvPage)?.CloseDown();
        }

        public NomiHelper.NomeMaschera Identifier { get; set; }

        public string HelpTopic { get; set; } = string.Empty;

        public void SetTitoloBarraInferiore(GbTestiStatici testo, string valore)
        {
            lblBarraInferiore.Text = valore;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            IEvPage evPage = page as IEvPage;
            if (evPage != null && !evPage.ValidateData())
                return;
            evPage?.Commit();
            DialogResult = DialogResult.OK;
        }
    }

    public class CtrlDataElementNew : FrmContainer
    {
        public CtrlDataElementNew(Control page, bool disegnaDataElement, bool abilitaIncrementaAliasDistinta, bool creaOrigineCommand)
            : base(page)
        {
        }
    }

    public class CtrlCerca_DataElements : FrmContainer
    {
        public CtrlCerca_DataElements(Control page)
            : base(page)
        {
        }

        public void SetDescrizioneArchivio(string descrizione, string dettaglio)
        {
            SetTitoloBarraInferiore(GbTestiStatici.Vuoto, (descrizione + " " + dettaglio).Trim());
        }
    }

    public static class NomiHelper
    {
        /// <summary>
        /// The windows the catalogue helpers open, by the item kind they show.
        /// </summary>
        public enum NomeMaschera
        {
            NESSUNA,
            DE_ACCESSORIO,
            DE_AMPLIFICATORE_SAT,
            DE_AMPLIFICATORE_TV,
            DE_ANTENNA,
            ANTENNA_LISTA_SELEZIONE,
        }
    }
}
