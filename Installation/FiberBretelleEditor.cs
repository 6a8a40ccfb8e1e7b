/*
 * Lets the user choose a fibre archive origin, brand and series, then lists the matching fibre
 * circuits in a grid. SetContext stores the quote document, and RefreshBindings rebuilds the
 * combos from that document's wizard state before ActiveODF reloads the grid. Each combo handler
 * writes the choice back into the wizard state and refreshes. Handlers are detached while values
 * are set in code, so those changes do not re-enter. SetContext must run before RefreshBindings,
 * because CurrentDocument is used without a null check.
 */
using System;
using System.Collections.Generic;

namespace Installation
{
	public partial class FiberBretelleEditor : WizardPageBase, IWizardStep
	{
		private QuoteDocument CurrentDocument;
		
		public FiberBretelleEditor()
		{
			InitializeComponent();

			// The origin and brand selectors appear only when IsCyvelia is set; otherwise
			// RefreshBindings fills origin and brand from defaults.
			markLabel.Visible = VersionInfo.IsCyvelia;
			typeLabel.Visible = VersionInfo.IsCyvelia;
			typeCombo.Visible = VersionInfo.IsCyvelia;
			markCombo.Visible = VersionInfo.IsCyvelia;
			if (VersionInfo.IsCyvelia)
				ComboBinder.BindComboItems(typeCombo);
			this.bretelleType = UiStrings.FibraCtrlBretelle;

			this.fibreCircuitSelection1.SetMode(GridSettingsForm.LayoutMode.Bretelle);
		}

		/// <summary>
		/// A parameter that is not a QuoteDocument is ignored, leaving CurrentDocument as it was.
		/// </summary>
		public override void SetContext(object diWizardParameter)
		{
			if (diWizardParameter is QuoteDocument)
			{
				CurrentDocument = diWizardParameter as QuoteDocument;
			}
		}

		public override void RefreshBindings()
		{
			List<OpticalFiber> lista = ArchiveRegistry.CollectOpticalFibers(CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineFibra, CurrentDocument);
			if (VersionInfo.IsCyvelia)
			{
				// Detached so that setting SelectedIndex does not fire
				// typeCombo_SelectedIndexChanged, which would call RefreshBindings again.
				this.typeCombo.SelectedIndexChanged -= this.typeCombo_SelectedIndexChanged;
				this.typeCombo.SelectedIndex = (int)CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineFibra;
				this.typeCombo.SelectedIndexChanged += this.typeCombo_SelectedIndexChanged;

				// With no brand, or no fibres for the chosen origin, brand and series both fall
				// back to the placeholder, which makes ActiveODF show infoPanel.
				if (string.IsNullOrEmpty(CurrentDocument.Impianto.ImpiantoWizard.MarcaFibra) || lista.Count == 0)
				{
					CurrentDocument.Impianto.ImpiantoWizard.MarcaFibra = Constants2.DaSelezionare;
					CurrentDocument.Impianto.ImpiantoWizard.SerieFibra = Constants2.DaSelezionare;
				}

				this.markCombo.EditValueChanged -= this.markCombo_EditValueChanged;
				ComboBinder.PrepaireCombo<OpticalFiber>(lista, this.markCombo, Constants2.DaSelezionare);
				this.markCombo.EditValue = CurrentDocument.Impianto.ImpiantoWizard.MarcaFibra;
				this.markCombo.EditValueChanged += this.markCombo_EditValueChanged;
			}
			else
			{
				// The origin may have changed here, so the list is collected again for the forced
				// default origin.
				CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineFibra = ArchiveRegistry.OrigineArchivi;
				CurrentDocument.Impianto.ImpiantoWizard.MarcaFibra = VersionInfo.DefaultSettings.MarcaDefault;
				lista = ArchiveRegistry.CollectOpticalFibers(CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineFibra, CurrentDocument);
			}

			this.comboBoxArchivio.EditValueChanged -= this.comboBoxArchivio__EditValueChanged;
			ComboBinder.PrepaireCombo<OpticalFiber>(lista, this.comboBoxArchivio, CurrentDocument.Impianto.ImpiantoWizard.MarcaFibra, true);
			// After a brand change clears the series, this picks up whatever series the rebuilt
			// archive combo currently holds.
			if (CurrentDocument.Impianto.ImpiantoWizard.SerieFibra == string.Empty || CurrentDocument.Impianto.ImpiantoWizard.SerieFibra == Constants2.DaSelezionare)
			{
				CurrentDocument.Impianto.ImpiantoWizard.SerieFibra = ComboBinder.GetComboSeriesValue(this.comboBoxArchivio);
			}
			ComboBinder.SetComboSeriesValue(this.comboBoxArchivio, CurrentDocument.Impianto.ImpiantoWizard.SerieFibra);
			this.comboBoxArchivio.EditValueChanged += this.comboBoxArchivio__EditValueChanged;

			ActiveODF();
		}

		public override bool CanProceed()
		{

			bool retVal = true;

			// The as cast yields null when the grid is bound to anything other than a
			// List<OpticalFiber>, which is treated as no circuits.
			List<OpticalFiber> odfInfos = this.fibreCircuitSelection1.GridControl.DataSource as List<OpticalFiber>;

			if (odfInfos == null || odfInfos.Count == 0)
			{
				Notifier.ShowWarning("Nessun collegamento disponibile.");

				retVal = false;
			}
			return retVal;
		}

		#region Gestione delle event handlers dei controlli che gestiscono le ATTESTAZIONI (aka ODF)
		private void ActiveODF()
		{
			this.infoPanel.Visible = CurrentDocument.Impianto.ImpiantoWizard.MarcaFibra == Constants2.DaSelezionare;

			// Clearing first makes the grid rebind even when the same list instance is assigned
			// again.
			this.fibreCircuitSelection1.GridControl.DataSource = null;
			this.fibreCircuitSelection1.GridControl.DataSource = CurrentDocument.Impianto.ImpiantoWizard.GetListaCircuitiFibra();
            this.fibreCircuitSelection1.GridControl.Enabled = this.fibreCircuitSelection1.GridControl.DataSource != null;
		}

		private void typeCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineFibra = (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;
			this.RefreshBindings();
		}

		private void markCombo_EditValueChanged(object sender, EventArgs e)
		{
			// The series is cleared so that RefreshBindings chooses a fresh one for the new brand.
			CurrentDocument.Impianto.ImpiantoWizard.MarcaFibra = this.markCombo.Text;
			CurrentDocument.Impianto.ImpiantoWizard.SerieFibra = string.Empty;
            this.RefreshBindings();
		}

        private void comboBoxArchivio__EditValueChanged(object sender, EventArgs e)
		{
            // A series change only reloads the grid; the other combos are left as they are.
            CurrentDocument.Impianto.ImpiantoWizard.SerieFibra = ComboBinder.GetComboSeriesValue(this.comboBoxArchivio);
			ActiveODF();
		}
		#endregion Gestione delle event handlers dei controlli che gestiscono le ATTESTAZIONI (aka ODF)
		public string GetHeader()
		{
			return CaptionStrings.BretelleIntestazione;
		}

		public string GetCaption()
		{
			return CaptionStrings.BretelleDidascalia;
		}

		public string GetBretelleType()
		{
			return this.bretelleType;
		}
	}
}
