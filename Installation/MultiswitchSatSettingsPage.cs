/*
 * A wizard step for choosing an archive origin and a brand for SAT multiswitches, showing the
 * resulting switch list in a grid. SetData must supply the QuoteDocument before LoadSelections
 * runs, because every other method reads and writes that document. The combo handlers write the
 * user's choice back to the document and rebuild the grid through RefreshSwitches. The archive and
 * brand selectors appear only when VersionInfo.IsCyvelia is true; otherwise the brand comes from
 * the default settings.
 */
using System;
using System.Collections.Generic;

namespace Installation;

public partial class MultiswitchSatSettingsPage : WizardPageBase, IWizardStep
{
	private QuoteDocument CurrentDocument;

	public MultiswitchSatSettingsPage()
	{
		InitializeComponent();
		typeLabel.Visible = VersionInfo.IsCyvelia;
		typeCombo.Visible = VersionInfo.IsCyvelia;
		markLabel.Visible = VersionInfo.IsCyvelia;
		markCombo.Visible = VersionInfo.IsCyvelia;
		if (VersionInfo.IsCyvelia)
		{
			ComboBinder.BindComboItems(typeCombo);
		}
		stepTitle = UiStrings.FibraTVSATCtrlElencoMultiswitch;
		switchGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(50956));
	}

	public override void SetData(object data)
	{
		if (data is QuoteDocument)
		{
			// Any other kind of data is ignored, and CurrentDocument keeps its earlier value.
			CurrentDocument = data as QuoteDocument;
		}
	}

	public override void LoadSelections()
	{
		if (VersionInfo.IsCyvelia)
		{
			if (string.IsNullOrEmpty(CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT))
			{
				// An empty brand is replaced by the placeholder for both brand and series, so the
				// brand combo has a value to show.
				CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = Constants2.DaSelezionare;
				CurrentDocument.Impianto.ImpiantoWizard.SerieMultiswitchSAT = Constants2.DaSelezionare;
			}
			// The handler is detached while the index is set, so loading does not write the index
			// back and refresh again.
			typeCombo.SelectedIndexChanged -= new EventHandler(OnArchiveTypeChanged);
			typeCombo.SelectedIndex = (int)CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT;
			typeCombo.SelectedIndexChanged += OnArchiveTypeChanged;
			LoadMarks();
		}
		else
		{
			CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = VersionInfo.DefaultSettings.MarcaDefault;
		}
		RefreshSwitches();
	}

	private void LoadMarks()
	{
		// Detached so that filling and presetting the combo does not trigger OnMarkChanged.
		markCombo.EditValueChanged -= OnMarkChanged;
		ComboBinder.FillCombo(ArchiveRegistry.CollectSwitches(CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT, CurrentDocument), markCombo, Constants2.DaSelezionare);
		markCombo.EditValue = CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT;
		markCombo.EditValueChanged += OnMarkChanged;
	}

	public override bool ValidatePage()
	{
		bool result = EmbeddedData2.ReadInt32(50580) != 0;
		// A missing or empty switch list shows a warning, and the result then comes from the
		// second stored value.
		if (!(switchGrid.GridControl.DataSource is List<Switch> list) || list.Count == 0)
		{
			Notifier.ShowWarning(ResourceDataReader.ReadPackedString(48585));
			result = EmbeddedData2.ReadInt32(50584) != 0;
		}
		return result;
	}

	private void RefreshSwitches()
	{
		List<Switch> list = CurrentDocument.Impianto.ImpiantoWizard.CollectSwitches();
		// Clearing the source first makes the grid rebind even if the same list instance is
		// returned.
		switchGrid.GridControl.DataSource = null;
		switchGrid.GridControl.DataSource = list;
		switchGrid.GridControl.Enabled = switchGrid.GridControl.DataSource != null;
	}

	private void OnArchiveTypeChanged(object sender, EventArgs e)
	{
		CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
		// Brands are reloaded for the new archive before the grid is refreshed.
		LoadMarks();
		RefreshSwitches();
	}

	private void OnMarkChanged(object sender, EventArgs e)
	{
		// The displayed text is stored, not the EditValue.
		CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = markCombo.Text;
		RefreshSwitches();
	}

	public string GetTitle()
	{
		return CaptionStrings.StepSwitchIntestazione;
	}

	public string GetCaption()
	{
		return CaptionStrings.StepSwitchDidascalia;
	}

	public string GetControlName()
	{
		return stepTitle;
	}
}
