/*
 * Wizard page for choosing the archive, brand and series of head optical splitters and showing the
 * matching splitters in a grid. SetData stores the document, and LoadData reads the splitter list
 * for the stored archive and syncs the combos to the choices kept in ImpiantoWizard. Each combo
 * handler writes its choice back into ImpiantoWizard, then reloads or rebinds the grid.
 * ValidateData then checks the grid's list for a splitter with enough outputs. SetData must run
 * before LoadData, because the loading, validation and handler code reads CurrentDocument without
 * a null check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms; 
using DevExpress.XtraGrid.Columns;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using Applicazione.Global;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using static Applicazione.Common.ImpiantoWizard;

namespace Applicazione.UserControls.Wizard.FIBRA
{
    public partial class CtrlSplitter : CtrlBase
    {
        /// <summary>
        /// Set only by SetData, and never cleared.
        /// </summary>
        private Documento CurrentDocument;

        public CtrlSplitter()
            : base()
        {
            InitializeComponent();
            markLabel.Visible = Core.IsCyvelia;
            typeLabel.Visible = Core.IsCyvelia;
            typeCombo.Visible = Core.IsCyvelia;
            markCombo.Visible = Core.IsCyvelia;
            // Only this edition lets the user choose archive and brand; otherwise LoadData
            // fixes them to the defaults.
            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(typeCombo);
            }
            HelpFile = Resources.HelpFiles.FibraCtrlSplitter;
            // The grid is put in its wizard state once, at construction; later loads only rebind
            // its data source.
            gridPanel.SetStatoGriglia(GridBase.StatiGriglia.WIZARD);
        }

        /// <summary>
        /// Arguments of any other type are ignored and the previous document stays in use;
        /// LoadData needs a document set here first.
        /// </summary>
        public override void SetData(object varParam)
        {
            if (varParam is Documento)
            {
                CurrentDocument = varParam as Documento;
            }
        }

        public override void LoadData()
        {
            // The list is read using the archive stored in the document. In the other branch it is
            // read again after the archive has been overwritten.
            List<DeDivisoreOttico> lstElementiOttici =
                DataStoreManager.GetDivisoriOttici(
                CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici,
                CurrentDocument);
            if (Core.IsCyvelia)
            {
                // The handler is detached while the combo is synced to the stored archive, because
                // it calls LoadData and would otherwise recurse.
                typeCombo.SelectedIndexChanged -=
                    cbDerFibraOttica_SelectedIndexChanged;
                // The index is cast to and from ArchiviWizard, so combo item N must match enum
                // value N. The handler is not attached in the designer, so this -= / += pair is
                // what attaches it on the first load.
                typeCombo.SelectedIndex = 
                    (int)CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici;
                typeCombo.SelectedIndexChanged +=
                    cbDerFibraOttica_SelectedIndexChanged;
                // An empty archive or a missing brand resets both brand and series to the
                // placeholder. For example, switching to an archive with no splitters leaves
                // markCombo on the placeholder, which shows infoPanel.
                if (
                    string.IsNullOrEmpty(
                        CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici) ||
                    lstElementiOttici.Count == 0
                   )
                {
                    CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici = 
                        ResCtrlCercaCommon.DaSelezionare;
                    CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici = 
                        ResCtrlCercaCommon.DaSelezionare;
                }
                // Detached so that setting EditValue below does not run the brand handler, which
                // would clear the series and reload.
                markCombo.EditValueChanged -= cbDisOttici_EditValueChanged;
                ComboFiller.FillComboMarca<DeDivisoreOttico>(
                    lstElementiOttici,
                    markCombo,
                    ResCtrlCercaCommon.DaSelezionare);
                markCombo.EditValue =
                    CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici;
                markCombo.EditValueChanged += cbDisOttici_EditValueChanged;
            }
            else
            {
                // The defaults are reapplied on every load, whatever was stored before.
                CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici =
                    DataStoreManager.OrigineArchivi;
                CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici =
                    Core.ApplicationInfo.MarcaDefault;
                lstElementiOttici = DataStoreManager.GetDivisoriOttici(
                    CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici,
                    CurrentDocument);
            }
            // Detached during filling and selection so that the series handler does not rebind the
            // grid halfway through.
            cboxSerie.EditValueChanged -= cboxSerie_EditValueChanged;
            ComboFiller.FillComboSerie(
                lstElementiOttici,
                cboxSerie,
                CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici,
                false);
            // An empty series, set by a brand change, or the placeholder is replaced by the
            // combo's value after filling. For example: the user changes brand, the series becomes
            // "", and here it takes the value the filled combo holds.
            if (
                (CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici == string.Empty)
                ||
                (CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici ==
                ResCtrlCercaCommon.DaSelezionare)
               )
            {
                CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici = 
                    ComboFiller.ExtractComboValue(cboxSerie);
            }
            ComboFiller.SelectComboValue(
                cboxSerie,
                CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici);
            cboxSerie.EditValueChanged += cboxSerie_EditValueChanged;
            // The grid is rebound only after archive, brand and series are all in the document.
            RinfrescaArchiveConModelli();
        }

        public override bool ValidateData()
        {
            bool blnValido = true;
            // A data source that is not a List<DeDivisoreOttico> casts to null and is treated as
            // no splitters.
            List<DeDivisoreOttico> lstDivisori =
                gridPanel.GridControl.DataSource as List<DeDivisoreOttico>;
            if (lstDivisori == null || lstDivisori.Count == 0)
            {
                MessageManager.ShowWarning(
                    "Nessun divisore ottico di testa disponibile per la selezione corrente.");
                blnValido = false;
            }
            else if (lstDivisori.Find(HaUsciteSufficienti) == null)
            {
                MessageManager.ShowWarning(
                    "Nessun divisore ottico di testa dispone del numero di uscite richiesto.");
                blnValido = false;
            }
            return blnValido;
        }

        private void RinfrescaArchiveConModelli()
        {
            // The hint is shown only while no brand is chosen.
            infoPanel.Visible =
                CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici ==
                ResCtrlCercaCommon.DaSelezionare;
            // Clearing first makes the grid rebind even when the same list instance comes back.
            gridPanel.GridControl.DataSource = null;
            gridPanel.GridControl.DataSource =
                CurrentDocument.Impianto.ImpiantoWizard.GetDivisoriOttici();
            // The grid is disabled when ImpiantoWizard yields no list.
            gridPanel.GridControl.Enabled = gridPanel.GridControl.DataSource != null;
        }

        private void cbDerFibraOttica_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici =
                (ArchiviWizard)typeCombo.SelectedIndex;
            // A full reload can reset brand and series if the new archive has no splitters.
            LoadData();
        }

        private void cbDisOttici_EditValueChanged(object sender, EventArgs e)
        {
            // Text, the displayed brand, is stored rather than EditValue.
            CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici = 
                markCombo.Text;
            // A new brand invalidates the previous series; the empty value lets LoadData pick
            // the first available one.
            CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici = string.Empty;
            LoadData();
        }

        private void cboxSerie_EditValueChanged(object sender, EventArgs e)
        {
            // Only the grid depends on the series, so no full LoadData is needed here.
            CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici =
                ComboFiller.ExtractComboValue(cboxSerie);
            RinfrescaArchiveConModelli();
        }

        public string GetIntestazione()
        {
            return ResStringheWizard.DivisoriTestaOtticiIntestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.DivisoriTestaOtticiDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }

        private bool HaUsciteSufficienti(DeDivisoreOttico divisore)
        {
            // The comparison is >=. With 8 outputs required, a splitter with 8 qualifies and one
            // with 4 does not.
            return divisore.NumeroUscite >=
                CurrentDocument.Impianto.Edificio.NumeroUsciteRichiesteDivisoreTesta;
        }
    }
}
