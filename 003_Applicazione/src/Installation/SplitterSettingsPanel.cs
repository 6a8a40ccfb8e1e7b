using System;
using System.Collections.Generic;
using System.Windows.Forms; 
using DevExpress.XtraGrid.Columns;

namespace Installation
{
    public partial class SplitterSettingsPanel : WizardPageBase, IWizardStep
    {
        private QuoteDocument CurrentDocument;

        public SplitterSettingsPanel()
            : base()
        {
            InitializeComponent();
            markLabel.Visible = VersionInfo.IsCyvelia;
            typeLabel.Visible = VersionInfo.IsCyvelia;
            typeCombo.Visible = VersionInfo.IsCyvelia;
            markCombo.Visible = VersionInfo.IsCyvelia;
            // Only this edition lets the user choose archive and brand; otherwise RefreshView
            // fixes them to the defaults.
            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(typeCombo);
            }
            stepTitle = UiStrings.FibraCtrlSplitter;
            gridPanel.SetMode(GridSettingsForm.LayoutMode.OpticalSplitters);
        }

        /// <summary>
        /// Arguments of any other type are ignored and the previous document stays in use;
        /// RefreshView needs a document set here first.
        /// </summary>
        public override void SetContext(object varParam)
        {
            if (varParam is QuoteDocument)
            {
                CurrentDocument = varParam as QuoteDocument;
            }
        }

        public override void RefreshView()
        {
            List<OpticalDivider> lstElementiOttici =
                ArchiveRegistry.CollectOpticalDividers(
                CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici,
                CurrentDocument);
            if (VersionInfo.IsCyvelia)
            {
                // The handler is detached while the combo is synced to the stored archive, because
                // it calls RefreshView and would otherwise recurse.
                typeCombo.SelectedIndexChanged -=
                    cbDerFibraOttica_SelectedIndexChanged;
                typeCombo.SelectedIndex = 
                    (int)CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici;
                typeCombo.SelectedIndexChanged +=
                    cbDerFibraOttica_SelectedIndexChanged;
                // A missing brand, or an archive with no dividers, resets both brand and series to
                // the "to select" placeholder so the combos show a consistent empty choice.
                if (
                    string.IsNullOrEmpty(
                        CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici) ||
                    lstElementiOttici.Count == 0
                   )
                {
                    CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici = 
                        Constants2.DaSelezionare;
                    CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici = 
                        Constants2.DaSelezionare;
                }
                // Same pattern as the archive combo: repopulating and assigning the brand must not
                // fire the handler, which clears the series and refreshes again.
                markCombo.EditValueChanged -= cbDisOttici_EditValueChanged;
                ComboBinder.PopolaCyvelia<OpticalDivider>(
                    lstElementiOttici,
                    markCombo,
                    Constants2.DaSelezionare);
                markCombo.EditValue =
                    CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici;
                markCombo.EditValueChanged += cbDisOttici_EditValueChanged;
            }
            else
            {
                CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici =
                    ArchiveRegistry.OrigineArchivi;
                CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici =
                    VersionInfo.DefaultSettings.MarcaDefault;
            }
            // Detached while the series list is rebuilt and its value set from the wizard, so
            // those programmatic changes do not trigger a grid refresh; it is reattached before
            // the final refresh below.
            cboxSerie.EditValueChanged -= cboxSerie_EditValueChanged;
            ComboBinder.PopolaCboxCyvelia(
                lstElementiOttici,
                cboxSerie,
                CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici,
                false);
            // An empty or placeholder series is replaced by the combo's current item after
            // repopulation; a series the user already chose is kept.
            if (
                (CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici == string.Empty)
                ||
                (CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici ==
                Constants2.DaSelezionare)
               )
            {
                CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici = 
                    ComboBinder.OttieniValoreDaElementoCombo(cboxSerie);
            }
            ComboBinder.ImpostaValoreCombo(
                cboxSerie,
                CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici);
            cboxSerie.EditValueChanged += cboxSerie_EditValueChanged;
            RinfrescaArchiveConModelli();
        }

        /// <summary>
        /// Fails with a warning when the grid has no models, or when none has at least the outputs
        /// the building requires; passing needs one qualifying model, not all.
        /// </summary>
        public override bool ValidateSplitters()
        {
            bool blnValido = true;
            List<OpticalDivider> lstDivisori =
                gridPanel.GridControl.DataSource as List<OpticalDivider>;
            if (lstDivisori == null || lstDivisori.Count == 0)
            {
                Notifier.ShowWarning(
                    "Nessun divisore ottico di testa disponibile per la selezione corrente.");
                blnValido = false;
            }
            else if (lstDivisori.Find(HaUsciteSufficienti) == null)
            {
                Notifier.ShowWarning(
                    "Nessun divisore ottico di testa dispone del numero di uscite richiesto.");
                blnValido = false;
            }
            return blnValido;
        }

        private void RinfrescaArchiveConModelli()
        {
            // The notice appears only while no brand has been picked.
            infoPanel.Visible =
                CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici ==
                Constants2.DaSelezionare;
            // Clearing first forces the grid to rebind even when the new list is the same instance
            // as the old one.
            gridPanel.GridControl.DataSource = null;
            gridPanel.GridControl.DataSource =
                CurrentDocument.Impianto.ImpiantoWizard.OttieniDivisoriTestaOtticiUsciteNonPrevviste();
            // The grid is disabled when the wizard returns no list at all.
            gridPanel.GridControl.Enabled = gridPanel.GridControl.DataSource != null;
        }

        private void cbDerFibraOttica_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici =
                (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
            RefreshView();
        }

        private void cbDisOttici_EditValueChanged(object sender, EventArgs e)
        {
            CurrentDocument.Impianto.ImpiantoWizard.MarcaDivisoriOttici = 
                markCombo.Text;
            // A new brand invalidates the previous series; the empty value lets RefreshView pick
            // the first available one.
            CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici = string.Empty;
            RefreshView();
        }

        private void cboxSerie_EditValueChanged(object sender, EventArgs e)
        {
            CurrentDocument.Impianto.ImpiantoWizard.SerieDivisoriOttici =
                ComboBinder.OttieniValoreDaElementoCombo(cboxSerie);
            RinfrescaArchiveConModelli();
        }

        public string GetHeaderText()
        {
            return CaptionStrings.DivisoriTestaOtticiIntestazione;
        }

        public string GetCaption()
        {
            return CaptionStrings.DivisoriTestaOtticiDidascalia;
        }

        public string GetControlName()
        {
            return stepTitle;
        }

        /// <summary>
        /// True when the divider's outputs meet or exceed the requirement, e.g. 8 outputs against 8
        /// required passes, 4 against 8 fails.
        /// </summary>
        private bool HaUsciteSufficienti(OpticalDivider divisore)
        {
            return divisore.NumeroUscite >=
                CurrentDocument.Impianto.Edificio.NumeroUsciteRichiesteDivisoreTesta;
        }
    }
}
