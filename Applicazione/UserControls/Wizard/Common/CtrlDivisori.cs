/*
 * The wizard step of the splitters (the TV, SAT and fibre wizards place it). Like CtrlDerivatori for the floor tap-offs: the archive, brand and series the plant
 * builder takes its splitters from (ImpiantoWizard.ArchiviOrigineDivisori, MarcaDivisori,
 * SerieDivisori), with the matching splitters in a grid. The step is left only when some splitter
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using Applicazione.Biz;
using Applicazione.Global;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;

namespace Applicazione.UserControls.Wizard.Common
{
    public class CtrlDivisori : CtrlBase
    {
        /// <summary>
        /// Set only by SetData; LoadData, LoadDivisori and every handler dereference it, so SetData
        /// must be called with a Documento before any load.
        /// </summary>
        private Documento documento;
        private readonly TitledPanelControl pnlDivisori = new TitledPanelControl();
        private readonly LabelControl lblArchivi = new LabelControl { Text = "Archivio:", Location = new Point(330, 33) };
        private readonly ImageComboBoxEdit cmbArchivi = new ImageComboBoxEdit { Location = new Point(420, 30), Size = new Size(150, 20) };
        private readonly LabelControl lblMarca = new LabelControl { Text = "Marca:", Location = new Point(10, 33) };
        private readonly ImageComboBoxEdit cmbMarca = new ImageComboBoxEdit { Location = new Point(70, 30), Size = new Size(200, 20) };
        private readonly LabelControl lblSerie = new LabelControl { Text = "Serie:", Location = new Point(10, 63) };
        private readonly ImageComboBoxEdit cmbSerie = new ImageComboBoxEdit { Location = new Point(70, 60), Size = new Size(200, 20) };
        /// <summary>
        /// LoadDivisori binds this grid to the filtered splitters, and ValidateData reads that same
        /// binding back to decide whether the step may be left.
        /// </summary>
        private readonly GridDivisori gridDivisori = new GridDivisori { Location = new Point(10, 90), Size = new Size(560, 280) };

        public CtrlDivisori()
        {
            pnlDivisori.Title = ResStringheWizard.DivisoriIntestazione;
            pnlDivisori.Location = new Point(10, 10);
            pnlDivisori.Size = new Size(580, 380);
            pnlDivisori.Controls.AddRange(new System.Windows.Forms.Control[] { lblArchivi, cmbArchivi, lblMarca, cmbMarca, lblSerie, cmbSerie, gridDivisori });
            Controls.Add(pnlDivisori);
            Size = new Size(600, 400);
            BackColor = Color.White;

            // The archive and brand pickers appear only in this mode, as on the tap-off step.
            lblArchivi.Visible = cmbArchivi.Visible = lblMarca.Visible = cmbMarca.Visible = Core.IsCyvelia;
            // The archive combo is filled only in this mode, and LoadData sets its index only in
            // this mode.
            if (Core.IsCyvelia)
                ComboFiller.FillComboArchivi(cmbArchivi);

            HelpFile = Resources.HelpFiles.CtrlDivisori;
            gridDivisori.SetStatoGriglia(GridBase.StatiGriglia.WIZARD);
            cmbSerie.EditValueChanged += cmbSerie_EditValueChanged;
        }

        /// <summary>
        /// Any other object is ignored, so the previously stored document stays in use.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
                documento = (Documento)obj;
        }

        /// <summary>
        /// The splitter list is read for the archive stored on the wizard; outside Cyvelia mode it
        /// is read again after the archive is forced to the data store's default.
        /// </summary>
        public override void LoadData()
        {
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            List<DeDivisore> divisori = DataStoreManager.GetDivisori(wizard.ArchiviOrigineDivisori, documento);

            if (Core.IsCyvelia)
            {
                // The handler is detached while the index is set because it calls LoadData, which
                // would otherwise re-enter itself; re-adding it afterwards keeps exactly one
                // subscription across repeated loads.
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                // The enum value is used as the index, so the combo's item order must follow
                // ImpiantoWizard.ArchiviWizard, the same cast the handler applies back.
                cmbArchivi.SelectedIndex = (int)wizard.ArchiviOrigineDivisori;
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                // With no brand, or no splitters in the chosen archive, brand and series both fall
                // back to the placeholder text.
                if (string.IsNullOrEmpty(wizard.MarcaDivisori) || divisori.Count == 0)
                {
                    wizard.MarcaDivisori = ResCtrlCercaCommon.DaSelezionare;
                    wizard.SerieDivisori = ResCtrlCercaCommon.DaSelezionare;
                }
                cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
                ComboFiller.FillComboMarca(divisori, cmbMarca, ResCtrlCercaCommon.DaSelezionare);
                cmbMarca.EditValue = wizard.MarcaDivisori;
                cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }
            else
            {
                // Outside Cyvelia mode, archive and brand are overwritten on every load, since
                // their pickers are hidden.
                wizard.ArchiviOrigineDivisori = DataStoreManager.OrigineArchivi;
                divisori = DataStoreManager.GetDivisori(wizard.ArchiviOrigineDivisori, documento);
                wizard.MarcaDivisori = Core.ApplicationInfo.MarcaDefault;
            }

            // Detached so that filling and setting the combo does not run the handler, which would
            // overwrite the application-wide default series.
            cmbSerie.EditValueChanged -= cmbSerie_EditValueChanged;
            ComboFiller.FillComboSerie(divisori, cmbSerie, wizard.MarcaDivisori, false);
            // With no series on the document the one last picked in any document is tried, then
            // the one the combo shows.
            if (string.IsNullOrEmpty(wizard.SerieDivisori))
                wizard.SerieDivisori = Core.ApplicationOptions.ParametriImpianto.DefaultSerieDivisori;
            // For example, an empty series with a saved default of "S1" becomes "S1" and the combo
            // is set to it; if the default is empty too, the series takes whatever text the filled
            // combo shows.
            if (string.IsNullOrEmpty(wizard.SerieDivisori) || wizard.SerieDivisori == ResCtrlCercaCommon.DaSelezionare)
                wizard.SerieDivisori = cmbSerie.Text;
            else
                cmbSerie.EditValue = wizard.SerieDivisori;
            cmbSerie.EditValueChanged += cmbSerie_EditValueChanged;

            LoadDivisori();
        }

        /// <summary>
        /// A null source means the grid was never loaded or holds some other type; an empty list
        /// means no splitter matched. In both cases the message is shown and the step stays.
        /// </summary>
        public override bool ValidateData()
        {
            List<DeDivisore> divisori = gridDivisori.GridControl.DataSource as List<DeDivisore>;
            if (divisori == null || divisori.Count == 0)
            {
                MessageManager.ShowInfo(ResMain.MsgPositura);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Brand and series must both be equal for a splitter to be listed.
        /// </summary>
        private void LoadDivisori()
        {
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            // The source is cleared first so the grid rebinds to the new list.
            gridDivisori.GridControl.DataSource = null;
            gridDivisori.GridControl.DataSource = DataStoreManager.GetDivisori(wizard.ArchiviOrigineDivisori, documento)
                .FindAll(x => x.Marca == wizard.MarcaDivisori && x.Serie == wizard.SerieDivisori);
        }

        /// <summary>
        /// The index is cast back to the archive enum; a full LoadData follows because the brand
        /// list depends on the archive.
        /// </summary>
        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.ArchiviOrigineDivisori = (ImpiantoWizard.ArchiviWizard)cmbArchivi.SelectedIndex;
            LoadData();
        }

        /// <summary>
        /// The series is emptied so that LoadData chooses it again, from the saved default or from
        /// what the combo shows.
        /// </summary>
        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.MarcaDivisori = cmbMarca.Text;
            documento.Impianto.ImpiantoWizard.SerieDivisori = string.Empty;
            LoadData();
        }

        /// <summary>
        /// The pick also becomes the application-wide default that LoadData offers to documents
        /// with no series; only the grid is reloaded, and the combos stay as they are.
        /// </summary>
        private void cmbSerie_EditValueChanged(object sender, EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.SerieDivisori = cmbSerie.Text;
            Core.ApplicationOptions.ParametriImpianto.DefaultSerieDivisori = cmbSerie.Text;
            LoadDivisori();
        }

        public string GetIntestazione()
        {
            return ResStringheWizard.DivisoriIntestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.DivisoriDidascalia;
        }

        /// <summary>
        /// Returns the help file assigned in the constructor.
        /// </summary>
        public string GetHelpFile()
        {
            return HelpFile;
        }
    }
}
