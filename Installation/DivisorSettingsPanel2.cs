/*
 * Shows a splitter's properties in a vertical property grid bound to a DivisorViewModel, which
 * SetOwner builds from a SplitterNode. SetOwner also subscribes HandleChildChanged to the view
 * model's PropertyValueChanged event and sets row visibility from the head node's input signal and
 * installation. The search button in the selector row runs InitializeDefaults, which opens a
 * selection dialog and rebinds the grid when a different unit comes back. The other button opens
 * the current unit read-only. SetOwner must receive a SplitterNode before the other members run,
 * since they dereference viewModel.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace Installation
{
	public class DivisorSettingsPanel2 : GridSettingsControl
	{
		/// <summary>
		/// Assigned only in SetOwner; every later member reads it without a null check.
		/// </summary>
		private DivisorViewModel viewModel;
		private IContainer components;
		private LabelControl lnbLabel;
		private LabelControl footerLabel;
		private PropertyGridControl propertyGrid;
		private CategoryRow divisorCategory;
		private EditorRow lnbModelRow;
		private EditorRow lnbPowerRow;
		private EditorRow generalRow;
		private CategoryRow deviceCategory;
		private EditorRow lnbSelectorRow;
		private EditorRow lnbButtonRow;
		private CategoryRow attenuationCategory;
		private EditorRow signal950Row;
		private EditorRow signal1350Row;
		private EditorRow signal1750Row;
		private EditorRow signal2150Row;
		private CategoryRow signalCategory;
		private EditorRow band950Row;
		private EditorRow band1350Row;
		private EditorRow band1750Row;
		private EditorRow band2150Row;
		private EditorRow averageGrossRow;
		private EditorRow averageNetRow;
		private EditorRow deviationRow;
		private EditorRow bandAverageGrossRow;
		private EditorRow bandAverageNetRow;
		private EditorRow bandDeviationRow;

		/// <summary>
		/// InitializeEditors must come after InitializeComponent: it sets properties on rows
		/// created there and replaces their field names, so the reverse order would hit null rows.
		/// </summary>
		public DivisorSettingsPanel2()
		{
			InitializeComponent();
			InitializeEditors();
		}

		/// <summary>
		/// Only a SplitterNode creates a view model. With any other owner, viewModel keeps its
		/// earlier value, possibly null, and later members dereference it.
		/// </summary>
		public override void SetOwner(object @as)
		{
			base.SetOwner(@as);

			if (@as is SplitterNode)
			{
				viewModel = new DivisorViewModel(@as as SplitterNode);
				viewModel.PropertyValueChanged += HandleChildChanged;
				UpdateRowVisibility();

				// This runs after UpdateRowVisibility, so IIIBandaPresente overrides the TV-based
				// visibility of the two gross-average rows. Moving it earlier would let the TV
				// flag win.
				bandAverageGrossRow.Visible = viewModel.IIIBandaPresente;
				averageGrossRow.Visible = viewModel.IIIBandaPresente;
			}
		}

		public override void ApplyDefaults()
		{
			// Setting null first makes the grid rebind even though the view model instance is the
			// same, so rows pick up the changed DeDivisore.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = viewModel;

			((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = viewModel.Codice;
			
			propertyGrid.Refresh();
		}

		public override void SetEnabledState(bool @as)
		{
			// The code row and the selector are enabled in opposite states: exactly one of them is
			// editable at a time.
			generalRow.Enabled = @as == false;
			lnbSelectorRow.Enabled = @as == true;
		}

		internal override void InitializeDefaults()
		{
			// Search criteria come from the head node's input signal. Only splitters with at least
			// as many outputs as the node uses and of the current type are offered.
			SignalProfile seg = viewModel.NodeDivisoreTesta.SegnaleIN;
			// A signal can be both TV and SAT; both flags are passed as criteria.
			bool tv = seg.IsTv;
			bool sat = seg.IsSat;
			// When no splitter is set yet, TipoDivisore falls back to default(DeviceKind).
			SplitterCriteria ric = new SplitterCriteria
			{
				IsSAT = sat,
				IsTV = tv,
				CompareCriteriaNumeroUscite = BrandFilter.CompareCriteria.GreaterOrEqual,
				NumeroUscite = viewModel.NodeDivisoreTesta.NumeroUsciteUsate,
				TipoDivisore = viewModel.DeDivisore != null ? viewModel.DeDivisore.Tipo : default(DeviceKind)
			};
			// Recupera il divisore
			SplitterUnit divBase = SplitterDialogs.SelectSplitter(Owner, viewModel.DeDivisore, ric, false);

			// The dialog may return the same unit, and then the editor is not rebuilt. Reference
			// comparison only, so an equal but distinct unit still refreshes.
			if (divBase != viewModel.DeDivisore)
            {
				viewModel.DeDivisore = divBase;
				// Rebinds the grid so every row, including the selector's description, reflects
				// the new unit.
				RefreshDivisorEditor();
			}
		}

		private void InitializeEditors()
		{
			// Only the selector and button rows get custom editors; all other rows keep the grid's
			// default editors.
			EditorFactory @as = new EditorFactory();

			// Both rows bind to DeDivisore, overriding the "Divisore" field name set in
			// InitializeComponent.
			lnbSelectorRow.Properties.FieldName = "DeDivisore";
			// Pressing this editor's button runs OnSearchDivisorPressed, which goes through
			// InitializeDefaults.
			lnbSelectorRow.Properties.RowEdit = @as.CreateSearchImageComboBox(OnSearchDivisorPressed);

			lnbButtonRow.Properties.FieldName = "DeDivisore";
			// Its single item starts with an empty description. Only the selector's first item
			// gets the code later.
			lnbButtonRow.Properties.RowEdit = @as.CreateImageComboBoxWithItem(OnShowDivisorPressed, String.Empty);
		}

		/// <summary>
		/// Repeats the ApplyDefaults rebind, so external callers can refresh the grid after
		/// changing the unit.
		/// </summary>
		public void RefreshDivisorEditor()
		{
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = viewModel;

			((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = viewModel.Codice;
			propertyGrid.Refresh();
		}

		private void UpdateRowVisibility()
		{
			// A splitter shown before may have hidden these rows.
			signal1750Row.Visible = signal2150Row.Visible = band1750Row.Visible = band2150Row.Visible = true;
			// Per divisori WIDEBAND -> visualizza stima delle Bande per le uscite
			if (viewModel.NodeDivisoreTesta.Impianto.IsWideband)
			{
				// The captions are changed only on this path; no other branch sets them back.
				signal950Row.Properties.Caption = "Minima A3";
				signal1350Row.Properties.Caption = "Minima A4";
				band950Row.Properties.Caption = "Minima A3";
				band1350Row.Properties.Caption = "Minima A4";
				signal1750Row.Visible = false;
				signal2150Row.Visible = false;
				band1750Row.Visible = false;
				band2150Row.Visible = false;
			}
			// Example: a non-wideband SAT-only signal hides the three average rows in each
			// category and shows all eight minima rows. The same signal on a wideband installation
			// shows only the 950 and 1350 rows, captioned as A3 and A4 minima.
			bool sat = viewModel.NodeDivisoreTesta.SegnaleIN.IsSat;
			bool tv = viewModel.NodeDivisoreTesta.SegnaleIN.IsTv;
			averageGrossRow.Visible = tv;
			averageNetRow.Visible = tv;
			deviationRow.Visible = tv;
			bandAverageGrossRow.Visible = tv;
			bandAverageNetRow.Visible = tv;
			bandDeviationRow.Visible = tv;
			signal950Row.Visible = sat;
			signal1350Row.Visible = sat;
			// Wideband hides the 1750 and 2150 rows first, so &= keeps them hidden even when the
			// signal is SAT. Plain = would show them again.
			signal1750Row.Visible &= sat;
			signal2150Row.Visible &= sat;
			band950Row.Visible = sat;
			band1350Row.Visible = sat;
			band1750Row.Visible &= sat;
			band2150Row.Visible &= sat;
		}
		
		private void OnSearchDivisorPressed(object @as, ButtonPressedEventArgs by)
		{
			InitializeDefaults();
		}

		/// <summary>
		/// Opens the current splitter read-only. When none is set, a warning is shown instead of
		/// the dialog.
		/// </summary>
		private void OnShowDivisorPressed(object @as, ButtonPressedEventArgs by)
		{
			// Without this check, the dialog would be opened with a null unit.
			if (viewModel.DeDivisore != null)
			{
				// Lavora in modalità di sola lettura!
				SplitterDialogs.ShowSplitter(Owner, viewModel.DeDivisore, true);
			}
			else
            {
				Notifier.ShowWarning("Manca il Divisore");
            }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds four categories (code, classification, attenuations, band); all attenuation and
		/// band rows are read-only. FieldName links each row to a view-model property. The grid is
		/// added first and the labels after, so the last added label docks topmost, the other label
		/// below it, and the grid fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			propertyGrid = new PropertyGridControl();
			divisorCategory = new CategoryRow();
			generalRow = new EditorRow();
			deviceCategory = new CategoryRow();
			lnbSelectorRow = new EditorRow();
			lnbModelRow = new EditorRow();
			lnbPowerRow = new EditorRow();
			lnbButtonRow = new EditorRow();
			attenuationCategory = new CategoryRow();
			averageGrossRow = new EditorRow();
			averageNetRow = new EditorRow();
			deviationRow = new EditorRow();
			signal950Row = new EditorRow();
			signal1350Row = new EditorRow();
			signal1750Row = new EditorRow();
			signal2150Row = new EditorRow();
			signalCategory = new CategoryRow();
			bandAverageGrossRow = new EditorRow();
			bandAverageNetRow = new EditorRow();
			bandDeviationRow = new EditorRow();
			band950Row = new EditorRow();
			band1350Row = new EditorRow();
			band1750Row = new EditorRow();
			band2150Row = new EditorRow();
			footerLabel = new LabelControl();
			lnbLabel = new LabelControl();
			((ISupportInitialize)(propertyGrid)).BeginInit();
			SuspendLayout();
			// 
			// _propertyGridControl1
			// 
			propertyGrid.Appearance.BandBorder.Options.UseFont = true;
			propertyGrid.Appearance.Category.BackColor = Color.WhiteSmoke;
			propertyGrid.Appearance.Category.Options.UseBackColor = true;
			propertyGrid.Appearance.Category.Options.UseFont = true;
			propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
			propertyGrid.Appearance.DisabledRecordValue.BackColor = Color.WhiteSmoke;
			propertyGrid.Appearance.DisabledRecordValue.ForeColor = Color.Black;
			propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
			propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
			propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.DisabledRow.ForeColor = Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(91)))), ((int)(((byte)(103)))));
			propertyGrid.Appearance.DisabledRow.Options.UseFont = true;
			propertyGrid.Appearance.DisabledRow.Options.UseForeColor = true;
			propertyGrid.Appearance.Empty.Options.UseFont = true;
			propertyGrid.Appearance.ExpandButton.Options.UseFont = true;
			propertyGrid.Appearance.FixedLine.Options.UseFont = true;
			propertyGrid.Appearance.FocusedCell.Options.UseFont = true;
			propertyGrid.Appearance.FocusedRecord.Options.UseFont = true;
			propertyGrid.Appearance.FocusedRow.Options.UseFont = true;
			propertyGrid.Appearance.HideSelectionRow.BackColor = Color.White;
			propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
			propertyGrid.Appearance.HideSelectionRow.Options.UseFont = true;
			propertyGrid.Appearance.HorzLine.Options.UseFont = true;
			propertyGrid.Appearance.ModifiedRecordValue.ForeColor = Color.Black;
			propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
			propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.ModifiedRow.ForeColor = Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
			propertyGrid.Appearance.ModifiedRow.Options.UseFont = true;
			propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
			propertyGrid.Appearance.PressedRow.BackColor = Color.WhiteSmoke;
			propertyGrid.Appearance.PressedRow.Options.UseBackColor = true;
			propertyGrid.Appearance.PressedRow.Options.UseFont = true;
			propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = Color.WhiteSmoke;
			propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = Color.DimGray;
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.ReadOnlyRow.ForeColor = Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(168)))), ((int)(((byte)(20)))));
			propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
			propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			propertyGrid.Appearance.RecordValue.ForeColor = Color.Black;
			propertyGrid.Appearance.RecordValue.Options.UseFont = true;
			propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.RowHeaderPanel.ForeColor = Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
			propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			propertyGrid.Appearance.VertLine.Options.UseFont = true;
			propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			propertyGrid.Cursor = Cursors.Hand;
			propertyGrid.Dock = DockStyle.Fill;
			propertyGrid.Location = new Point(0, 16);
			propertyGrid.Name = "propGrid";
			propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
			propertyGrid.OptionsView.LevelIndent = 12;
			propertyGrid.Rows.AddRange(new BaseRow[] {
            divisorCategory,
            deviceCategory,
            attenuationCategory,
            signalCategory});
			propertyGrid.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			propertyGrid.Size = new Size(275, 270);
			propertyGrid.TabIndex = 2;
			// 
			// categoryRow1
			// 
			divisorCategory.ChildRows.AddRange(new BaseRow[] {
            generalRow});
			divisorCategory.Name = "categoryRow1";
			divisorCategory.Properties.Caption = "Divisore";
			// 
			// editorRow1
			// 
			generalRow.Name = "editorRow1";
			generalRow.Properties.Caption = "Codice";
			generalRow.Properties.FieldName = "Codice";
			// 
			// categoryRow2
			// 
			deviceCategory.ChildRows.AddRange(new BaseRow[] {
            lnbSelectorRow,
            lnbModelRow,
            lnbPowerRow,
            lnbButtonRow});
			deviceCategory.Name = "categoryRow2";
			deviceCategory.Properties.Caption = "Classificazione";
			// 
			// editorRow2
			// 
			lnbSelectorRow.Name = "editorRow2";
			lnbSelectorRow.Properties.Caption = "Divisore";
			lnbSelectorRow.Properties.FieldName = "Divisore";
			// 
			// editorRow3
			// 
			lnbModelRow.Name = "editorRow3";
			lnbModelRow.Properties.Caption = "NumeroIngressi";
			lnbModelRow.Properties.FieldName = "NumeroIngressi";
			// 
			// editorRow4
			// 
			lnbPowerRow.Name = "editorRow4";
			lnbPowerRow.Properties.Caption = "NumeroUscite";
			lnbPowerRow.Properties.FieldName = "NumeroUscite";
			// 
			// editorRow5
			// 
			lnbButtonRow.Name = "editorRow5";
			lnbButtonRow.Properties.Caption = "Divisore per test";
			lnbButtonRow.Properties.FieldName = "Divisore";
			// 
			// categoryRow3
			// 
			attenuationCategory.ChildRows.AddRange(new BaseRow[] {
            averageGrossRow,
            averageNetRow,
            deviationRow,
            signal950Row,
            signal1350Row,
            signal1750Row,
            signal2150Row});
			attenuationCategory.Name = "categoryRow3";
			attenuationCategory.Properties.Caption = "Attenuazioni";
			// 
			// editorRow6
			// 
			averageGrossRow.Name = "editorRow6";
			averageGrossRow.Properties.Caption = "Media Al Lordo";
			averageGrossRow.Properties.FieldName = "MediaAlLordo";
			averageGrossRow.Properties.ReadOnly = true;
			// 
			// editorRow7
			// 
			averageNetRow.Name = "editorRow7";
			averageNetRow.Properties.Caption = "Media Al Netto";
			averageNetRow.Properties.FieldName = "MediaAlNetto";
			averageNetRow.Properties.ReadOnly = true;
			// 
			// editorRow8
			// 
			deviationRow.Name = "editorRow8";
			deviationRow.Properties.Caption = "Scarto";
			deviationRow.Properties.FieldName = "ScartoMedio";
			deviationRow.Properties.ReadOnly = true;
			// 
			// editorRow9
			// 
			signal950Row.Name = "editorRow9";
			signal950Row.Properties.Caption = "Menore Al Lordo";
			signal950Row.Properties.FieldName = "MinimaAlLordoA3";
			signal950Row.Properties.ReadOnly = true;
			// 
			// editorRow10
			// 
			signal1350Row.Name = "editorRow10";
			signal1350Row.Properties.Caption = "Menore Al Netto";
			signal1350Row.Properties.FieldName = "MinimaAlNettoA4";
			signal1350Row.Properties.ReadOnly = true;
			// 
			// editorRow11
			// 
			signal1750Row.Name = "editorRow11";
			signal1750Row.Properties.Caption = "Minima A3 VHF";
			signal1750Row.Properties.FieldName = "MinimaAlNettoA3VHF";
			signal1750Row.Properties.ReadOnly = true;
			// 
			// editorRow12
			// 
			signal2150Row.Name = "editorRow12";
			signal2150Row.Properties.Caption = "Minima A4 VHF";
			signal2150Row.Properties.FieldName = "MinimaAlNettoA4VHF";
			signal2150Row.Properties.ReadOnly = true;
			// 
			// categoryRow4
			// 
			signalCategory.ChildRows.AddRange(new BaseRow[] {
            bandAverageGrossRow,
            bandAverageNetRow,
            bandDeviationRow,
            band950Row,
            band1350Row,
            band1750Row,
            band2150Row});
			signalCategory.Name = "categoryRow4";
			signalCategory.Properties.Caption = "Banda";
			// 
			// editorRow13
			// 
			bandAverageGrossRow.Name = "editorRow13";
			bandAverageGrossRow.Properties.Caption = "Media Al Lordo";
			bandAverageGrossRow.Properties.FieldName = "MediaAlLordoBanda";
			bandAverageGrossRow.Properties.ReadOnly = true;
			// 
			// editorRow14
			// 
			bandAverageNetRow.Name = "editorRow14";
			bandAverageNetRow.Properties.Caption = "Media Al Netto";
			bandAverageNetRow.Properties.FieldName = "MediaAlNettoBanda";
			bandAverageNetRow.Properties.ReadOnly = true;
			// 
			// editorRow15
			// 
			bandDeviationRow.Name = "editorRow15";
			bandDeviationRow.Properties.Caption = "Scarto";
			bandDeviationRow.Properties.FieldName = "ScartoMedioBanda";
			bandDeviationRow.Properties.ReadOnly = true;
			// 
			// editorRow16
			// 
			band950Row.Name = "editorRow16";
			band950Row.Properties.Caption = "Menore Al Lordo";
			band950Row.Properties.FieldName = "MinimaAlLordoA3Banda";
			band950Row.Properties.ReadOnly = true;
			// 
			// editorRow17
			// 
			band1350Row.Name = "editorRow17";
			band1350Row.Properties.Caption = "Menore Al Netto";
			band1350Row.Properties.FieldName = "MinimaAlNettoA4Banda";
			band1350Row.Properties.ReadOnly = true;
			// 
			// editorRow18
			// 
			band1750Row.Name = "editorRow18";
			band1750Row.Properties.Caption = "Minima A3 VHF";
			band1750Row.Properties.FieldName = "MinimaAlNettoA3VHFBanda";
			band1750Row.Properties.ReadOnly = true;
			// 
			// editorRow19
			// 
			band2150Row.Name = "editorRow19";
			band2150Row.Properties.Caption = "Minima A4 VHF";
			band2150Row.Properties.FieldName = "MinimaAlNettoA4VHFBanda";
			band2150Row.Properties.ReadOnly = true;
			// 
			// _labelControl2
			// 
			footerLabel.AutoSizeMode = LabelAutoSizeMode.None;
			footerLabel.Dock = DockStyle.Top;
			footerLabel.Location = new Point(0, 0);
			footerLabel.Name = "labelControl2";
			footerLabel.Size = new Size(275, 16);
			footerLabel.TabIndex = 0;
			// 
			// _labelControlTitolo
			// 
			lnbLabel.Appearance.BorderColor = Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(110)))), ((int)(((byte)(165)))));
			lnbLabel.Appearance.Font = new Font("Tahoma", 9.75F);
			lnbLabel.Appearance.ForeColor = Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
			lnbLabel.Appearance.Image = ImageResources5.Divisore24;
			lnbLabel.Appearance.Options.UseBorderColor = true;
			lnbLabel.Appearance.Options.UseFont = true;
			lnbLabel.Appearance.Options.UseForeColor = true;
			lnbLabel.Appearance.Options.UseImage = true;
			lnbLabel.AutoSizeMode = LabelAutoSizeMode.None;
			lnbLabel.BorderStyle = BorderStyles.Simple;
			lnbLabel.Dock = DockStyle.Top;
			lnbLabel.ImageAlignToText = ImageAlignToText.LeftCenter;
			lnbLabel.Location = new Point(0, 0);
			lnbLabel.Name = "labelControlTitolo";
			lnbLabel.Size = new Size(275, 16);
			lnbLabel.TabIndex = 1;
			lnbLabel.Text = "Divisore";
			// 
			// ucDivisoriPropertyGrid
			// 
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(propertyGrid);
			Controls.Add(footerLabel);
			Controls.Add(lnbLabel);
			Name = "ucDivisoriPropertyGrid";
			Size = new Size(275, 286);
			((ISupportInitialize)(propertyGrid)).EndInit();
			ResumeLayout(false);
		}
	}
}
