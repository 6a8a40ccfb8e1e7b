using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
	public partial class SwitchSettingsView
	{
		private IContainer components;

		private LabelControl lnbLabel;

		private LabelControl footerLabel;

		private PropertyGridControl propertyGrid;

		private CategoryRow semiAutoCategory;

		private EditorRow lnbModelRow;

		private EditorRow lnbPowerRow;

		private CategoryRow voltageCategory;

		private EditorRow signal950Row;

		private EditorRow signal1350Row;

		private EditorRow generalRow;

		private EditorRow recognizedRow;

		private EditorRow floorRow;

		private EditorRow lnbSelectorRow;

		private EditorRow lnbButtonRow;

		private CategoryRow deviceCategory;

		private EditorRow signal1750Row;

		private EditorRow signal2150Row;

		private CategoryRow signalCategory;

		private EditorRow expertSatMaxRow;

		private EditorRow expertSatMinRow;

		private EditorRow expertTerMaxRow;

		private EditorRow expertTerMinRow;

		private CategoryRow autoAdjustCategory;

		private EditorRow autoAdjustRow;

		private EditorRow fcRow;

		private EditorRow satExclMaxRow;

		private EditorRow satExclMinRow;

		private EditorRow expertFcRow;

		private EditorRow expertSatExclMaxRow;

		private EditorRow expertSatExclMinRow;

		private CategoryRow powerSupplyCategory;

		private EditorRow powerSupplyRequiredRow;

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

		private void InitializeComponent()
		{
			lnbLabel = new LabelControl();
			footerLabel = new LabelControl();
			propertyGrid = new PropertyGridControl();
			semiAutoCategory = new CategoryRow();
			generalRow = new EditorRow();
			recognizedRow = new EditorRow();
			floorRow = new EditorRow();
			deviceCategory = new CategoryRow();
			lnbSelectorRow = new EditorRow();
			lnbModelRow = new EditorRow();
			lnbPowerRow = new EditorRow();
			lnbButtonRow = new EditorRow();
			powerSupplyCategory = new CategoryRow();
			powerSupplyRequiredRow = new EditorRow();
			voltageCategory = new CategoryRow();
			fcRow = new EditorRow();
			satExclMaxRow = new EditorRow();
			satExclMinRow = new EditorRow();
			signal950Row = new EditorRow();
			signal1350Row = new EditorRow();
			signal1750Row = new EditorRow();
			signal2150Row = new EditorRow();
			signalCategory = new CategoryRow();
			expertFcRow = new EditorRow();
			expertSatExclMaxRow = new EditorRow();
			expertSatExclMinRow = new EditorRow();
			expertSatMaxRow = new EditorRow();
			expertSatMinRow = new EditorRow();
			expertTerMaxRow = new EditorRow();
			expertTerMinRow = new EditorRow();
			autoAdjustCategory = new CategoryRow();
			autoAdjustRow = new EditorRow();
			((ISupportInitialize)propertyGrid).BeginInit();
			SuspendLayout();
			lnbLabel.Appearance.BorderColor = Color.FromArgb(64, 64, 0);
			lnbLabel.Appearance.Font = new Font("Tahoma", 12f);
			lnbLabel.Appearance.ForeColor = Color.White;
			lnbLabel.Appearance.Image = ImageResources5.Switch24;
			lnbLabel.Appearance.Options.UseBorderColor = true;
			lnbLabel.Appearance.Options.UseFont = true;
			lnbLabel.Appearance.Options.UseForeColor = true;
			lnbLabel.Appearance.Options.UseImage = true;
			lnbLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
			lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			lnbLabel.Dock = DockStyle.Top;
			lnbLabel.ImageAlignToText = ImageAlignToText.LeftCenter;
			lnbLabel.Location = new Point(0, 0);
			lnbLabel.Name = "panelControlSwitch";
			lnbLabel.Size = new Size(268, 23);
			lnbLabel.TabIndex = 4;
			lnbLabel.Text = "Switch";
			footerLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
			footerLabel.Dock = DockStyle.Bottom;
			footerLabel.Location = new Point(0, 483);
			footerLabel.Name = "labelControlWarning";
			footerLabel.Size = new Size(268, 52);
			footerLabel.TabIndex = 8;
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
			propertyGrid.Appearance.DisabledRow.ForeColor = Color.FromArgb(64, 0, 0);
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
			propertyGrid.Appearance.ModifiedRow.ForeColor = Color.FromArgb(64, 0, 0);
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
			propertyGrid.Appearance.ReadOnlyRow.ForeColor = Color.FromArgb(64, 64, 64);
			propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
			propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			propertyGrid.Appearance.RecordValue.ForeColor = Color.Black;
			propertyGrid.Appearance.RecordValue.Options.UseFont = true;
			propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.RowHeaderPanel.ForeColor = Color.FromArgb(64, 64, 64);
			propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			propertyGrid.Appearance.VertLine.Options.UseFont = true;
			propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			propertyGrid.Cursor = Cursors.SizeNS;
			propertyGrid.Dock = DockStyle.Fill;
			propertyGrid.Location = new Point(0, 23);
			propertyGrid.Name = "PGC";
			propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
			propertyGrid.OptionsView.LevelIndent = 0;
			propertyGrid.Rows.AddRange(new BaseRow[6]
			{
				semiAutoCategory, deviceCategory, powerSupplyCategory, voltageCategory, signalCategory, autoAdjustCategory
			});
			propertyGrid.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			propertyGrid.Size = new Size(268, 460);
			propertyGrid.TabIndex = 10;
			semiAutoCategory.ChildRows.AddRange(new BaseRow[3]
			{
				generalRow, recognizedRow, floorRow
			});
			semiAutoCategory.Name = "rowCategorySemiautomatici";
			semiAutoCategory.Properties.Caption = "Semiautomatici";
			generalRow.Name = "rowgridRicerca";
			generalRow.Properties.Caption = "Cerca";
			generalRow.Properties.FieldName = "Cerca";
			recognizedRow.Name = "rowriconosciuto";
			recognizedRow.Properties.Caption = "Riconosciuto";
			recognizedRow.Properties.FieldName = "Riconosciuto";
			recognizedRow.Properties.ReadOnly = true;
			floorRow.Name = "rowCodice";
			floorRow.Properties.Caption = "Codice";
			floorRow.Properties.FieldName = "_Codice";
			deviceCategory.ChildRows.AddRange(new BaseRow[4]
			{
				lnbSelectorRow, lnbModelRow, lnbPowerRow, lnbButtonRow
			});
			deviceCategory.Name = "rowcategorycollegamentomorsettiere";
			deviceCategory.Properties.Caption = "Colleg. morsettiere";
			lnbSelectorRow.Name = "rowgridMorsettiera";
			lnbSelectorRow.Properties.Caption = "Grid";
			lnbSelectorRow.Properties.FieldName = "Grid";
			lnbModelRow.Name = "rowMorsettiereispezione";
			lnbModelRow.Properties.Caption = "Morsettiere uscita";
			lnbModelRow.Properties.FieldName = "Morsettiere uscita";
			lnbPowerRow.Name = "rowverificaaltri";
			lnbPowerRow.Properties.Caption = "Verifica collegamenti";
			lnbPowerRow.Properties.FieldName = "Verifica collegamenti";
			lnbButtonRow.Name = "rowverifica";
			lnbButtonRow.Properties.Caption = "Verifica switch";
			powerSupplyCategory.ChildRows.AddRange(new BaseRow[1]
			{
				powerSupplyRequiredRow
			});
			powerSupplyCategory.Height = 60;
			powerSupplyCategory.Name = "rowAlimentatore";
			powerSupplyCategory.Properties.Caption = "Alimentatore";
			powerSupplyRequiredRow.Name = "rowAlimentatoreNecessario";
			powerSupplyRequiredRow.Properties.Caption = "Necessario";
			powerSupplyRequiredRow.Properties.FieldName = "AlimentatorePresente";
			powerSupplyRequiredRow.Properties.ToolTip = "In fase di regolazione automatica viene cercato l'alimentatore corretto per i livelli richiesti.\nDeselezionando qesta voce non verrà presa in considerazione la presenza dell'alimentatore";
			voltageCategory.ChildRows.AddRange(new BaseRow[7]
			{
				fcRow, satExclMaxRow, satExclMinRow, signal950Row, signal1350Row, signal1750Row, signal2150Row
			});
			voltageCategory.Name = "rowcategorytensioni";
			voltageCategory.Properties.Caption = "Tensioni";
			fcRow.Name = "rowFcMaxPF";
			fcRow.Properties.Caption = "Fc";
			fcRow.Properties.FieldName = "RisultatoProgetto.TensioneMassimaFCPostFiltro";
			fcRow.Properties.ReadOnly = true;
			satExclMaxRow.Name = "rowFiiumax";
			satExclMaxRow.Properties.Caption = "Sat escl. max";
			satExclMaxRow.Properties.FieldName = "RisultatoProgetto.TensioneMassimaMVPostFiltro";
			satExclMaxRow.Properties.ReadOnly = true;
			satExclMinRow.Name = "rowfiimin";
			satExclMinRow.Properties.Caption = "Sat escl. min";
			satExclMinRow.Properties.FieldName = "RisultatoProgetto.TensioneMinimaMVPostFiltro";
			satExclMinRow.Properties.ReadOnly = true;
			signal950Row.Name = "rowFimax";
			signal950Row.Properties.Caption = "Sat max";
			signal950Row.Properties.FieldName = ResourceDataReader.ReadPackedString(66781);
			signal950Row.Properties.ReadOnly = true;
			signal1350Row.Name = "rowFimin";
			signal1350Row.Properties.Caption = "Sat min";
			signal1350Row.Properties.FieldName = ResourceDataReader.ReadPackedString(66802);
			signal1350Row.Properties.ReadOnly = true;
			signal1750Row.Name = "rowxrXMax";
			signal1750Row.Properties.Caption = "Ter max";
			signal1750Row.Properties.FieldName = "RisultatoProgetto.TensioneMassimaXROutPostFiltro";
			signal1750Row.Properties.ReadOnly = true;
			signal2150Row.Name = "rowxrxmin";
			signal2150Row.Properties.Caption = "Ter min";
			signal2150Row.Properties.FieldName = "RisultatoProgetto.TensioneMinimaXROutPostFiltro";
			signal2150Row.Properties.ReadOnly = true;
			signalCategory.ChildRows.AddRange(new BaseRow[7]
			{
				expertFcRow, expertSatExclMaxRow, expertSatExclMinRow, expertSatMaxRow, expertSatMinRow, expertTerMaxRow, expertTerMinRow
			});
			signalCategory.Name = "rowCategoryexpert";
			signalCategory.Properties.Caption = "Expert";
			expertFcRow.Name = "rowtensionemasxSAT";
			expertFcRow.Properties.Caption = "Fc";
			expertFcRow.Properties.FieldName = "DeSwitch.FCostante";
			expertFcRow.Properties.ReadOnly = true;
			expertSatExclMaxRow.Name = "rowrexpxi";
			expertSatExclMaxRow.Properties.Caption = "Sat escl. max";
			expertSatExclMaxRow.Properties.FieldName = "DeSwitch.MVKOMax";
			expertSatExclMaxRow.Properties.ReadOnly = true;
			expertSatExclMinRow.Name = "rowrexpxI";
			expertSatExclMinRow.Properties.Caption = "Sat escl. min";
			expertSatExclMinRow.Properties.FieldName = "DeSwitch.MVKOMin";
			expertSatExclMinRow.Properties.ReadOnly = true;
			expertSatMaxRow.Name = "rowrexfimax";
			expertSatMaxRow.Properties.Caption = "Sat max";
			expertSatMaxRow.Properties.FieldName = "DeSwitch.MVMax";
			expertSatMaxRow.Properties.ReadOnly = true;
			expertSatMinRow.Name = "rowfimin";
			expertSatMinRow.Properties.Caption = "Sat min";
			expertSatMinRow.Properties.FieldName = "DeSwitch.MVMin";
			expertSatMinRow.Properties.ReadOnly = true;
			expertTerMaxRow.Name = "rowrexxrxmax";
			expertTerMaxRow.Properties.Caption = "Ter max";
			expertTerMaxRow.Properties.FieldName = "DeSwitch.TVMax";
			expertTerMaxRow.Properties.ReadOnly = true;
			expertTerMinRow.Name = "rowxrxmin";
			expertTerMinRow.Properties.Caption = "Ter min";
			expertTerMinRow.Properties.FieldName = "DeSwitch.TVMin";
			expertTerMinRow.Properties.ReadOnly = true;
			autoAdjustCategory.ChildRows.AddRange(new BaseRow[1]
			{
				autoAdjustRow
			});
			autoAdjustCategory.Name = "rowCategoryregolazioneautomatica";
			autoAdjustCategory.Properties.Caption = "Regolazione Automatica";
			autoAdjustRow.Name = "rowgridMorsettieraReg";
			autoAdjustRow.Properties.Caption = "Morsettiera";
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(propertyGrid);
			Controls.Add(footerLabel);
			Controls.Add(lnbLabel);
			Name = "PannelloSwitch";
			Size = new Size(268, 535);
			((ISupportInitialize)propertyGrid).EndInit();
			ResumeLayout(false);
		}
	}
}
