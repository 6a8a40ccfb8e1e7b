/*
 * Shows an LNB and its dish in a vertical property grid and lets the user pick, view or edit them
 * through dialogs. SetOwner must come first: it builds the LnbPresenter that every other method
 * reads. Button editors on the grid rows call the click handlers. Those handlers open LnbDialogs
 * or ParabolaDialogs, store any new object in the presenter and then call RefreshGrid. RefreshGrid
 * rebinds the grid and rewrites the combo descriptions, titles and attenuator list from the
 * presenter's current state.
 */
using System;
using System.Collections.Generic;

using System.Drawing;

using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Installation
{
	public class LnbSettingsPanel : GridSettingsControl
	{
		/// <summary>
		/// Stays null until SetOwner receives a BooleanValue; RefreshGrid, InitializeDefaults and
		/// the click handlers dereference it without a check.
		/// </summary>
		private LnbPresenter mLNBOttico;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lnbLabel;
		private DevExpress.XtraEditors.LabelControl footerLabel;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;

		#region Componetnti VGrid
		private CategoryRow generalCategory;
		private EditorRow lnbModelRow;
		private EditorRow lnbPowerRow;
		private EditorRow generalRow;
		private CategoryRow deviceCategory;
		private EditorRow lnbSelectorRow;
		private EditorRow lnbButtonRow;
		private CategoryRow lnbCategory;
		private EditorRow lnbCodeRow;
		private EditorRow lnbTypeRow;
		private EditorRow lnbSerialRow;
		private EditorRow parabolaButtonRow;
		private CategoryRow rowCategoryFiltro;
		private EditorRow rowFiltro;
		private CategoryRow rowCategoryDenominazioneAttenuatoreRete;
		private EditorRow rowAttenuatoriOpzionali;
		#endregion

		public LnbSettingsPanel()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it sets editors on row objects that
			// InitializeComponent creates.
			ConfigurarePropertyGridControl();
		}

		public override void SetOwner(object pContenutoMenu)
		{
			base.SetOwner(pContenutoMenu);

			if (pContenutoMenu is BooleanValue) {
				mLNBOttico = new LnbPresenter((pContenutoMenu as BooleanValue));

				// Forwards the presenter's assignment event to the inherited HandleChildChanged.
				mLNBOttico.EventoDeLNBOtticoAssegnato += new System.EventHandler<PropertyValueEventArgs>(HandleChildChanged);
			}
		}

		public override void ApplyDefaults()
		{
			RefreshGrid();
		}

		public override void SetEnabledState(bool pAbilita)
		{
			// Only these three rows follow the enabled flag; the others keep their own state.
			generalRow.Enabled = (pAbilita == true) ? true : false;
			lnbSelectorRow.Enabled = (pAbilita == true) ? true : false;
			lnbCodeRow.Enabled = (pAbilita == true) ? true : false;			
		}


		#region Internal void

		internal override void InitializeDefaults()
		{
			// The dialog receives the current LNB type as a filter, and a flag from embedded data
			// decides whether the filter is applied.
			FilterCriteria lCLNBOttico = new FilterCriteria()
			{
				Tipo = mLNBOttico.DeLNBOttico.Tipo,
				UsaFiltro = EmbeddedData2.ReadInt32(71380) != 0
			};

			OpticalEquipment lLNBOttico = LnbDialogs.EditLnb(Owner,
																	mLNBOttico.DeLNBOttico,
																	lCLNBOttico,
																	EmbeddedData2.ReadInt32(71384) != 0);

			// This compares references, so the grid is rebuilt only when the dialog returns a
			// different instance than the one it was given.
			if (lLNBOttico != mLNBOttico.DeLNBOttico) {
				mLNBOttico.DeLNBOttico = lLNBOttico;
				RefreshGrid();
			}
		}

		#endregion


		#region PropertyGrid

		private void ConfigurarePropertyGridControl()
		{
			EditorFactory lRepository = new EditorFactory();

			// Imposto le righe come controlli esterni
			// Imposto le proprietà combobox 
			lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			// The selector row and the code row get searchable combos; the two button rows get
			// combos with a single item. Each editor is wired to its click handler here.
			lnbSelectorRow.Properties.RowEdit = lRepository.CreateSearchImageComboBox(CaricaLNBSingloloIncrociato_Click);

			lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			lnbButtonRow.Properties.RowEdit = lRepository.CreateImageComboBoxWithItem(CaricaLNB_Click, ResourceDataReader.ReadPackedString(2456));

			lnbCodeRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			lnbCodeRow.Properties.RowEdit = lRepository.CreateSearchImageComboBox(CaricaParabola_Click);

			parabolaButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			parabolaButtonRow.Properties.RowEdit = lRepository.CreateImageComboBoxWithItem(VisualizzaParabola_Click, ResourceDataReader.ReadPackedString(2456));
		}

		public void RefreshGrid()
		{
			// Clearing SelectedObject before assigning the presenter again makes the grid rebind
			// even though the instance is the same.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = mLNBOttico;

			// Cambio il nome dei combobox
			RepositoryItemImageComboBox lRepository = ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit);
			RepositoryItemImageComboBox lRepositoryParabola = ((RepositoryItemImageComboBox)lnbCodeRow.Properties.RowEdit);

			// Imposto nome combox
            lRepository.Items[EmbeddedData2.ReadInt32(71388)].Description = mLNBOttico.Codice;
			lRepositoryParabola.Items[EmbeddedData2.ReadInt32(71392)].Description = mLNBOttico.CodiceParabola;

			// Titolo pagina
			lnbLabel.Text = (mLNBOttico.DeLNBOttico.Tipo == Global.TipiLNBOttico.Singolo024GHz) ? ResourceDataReader.ReadPackedString(65754) : ResourceDataReader.ReadPackedString(65707);

			// Cambio caption 
			deviceCategory.Properties.Caption = ((mLNBOttico.DeLNBOttico.Tipo == Global.TipiLNBOttico.Singolo024GHz) ? ResourceDataReader.ReadPackedString(65799) : ResourceDataReader.ReadPackedString(60563));

			// Aggiorno la lista degli attenuatori compatibili
			EditorFactory lRepisitoryGridLookupEdit = new EditorFactory();
			// The editor is rebuilt on every refresh so the attenuator list matches the LNB that
			// is currently assigned.
			rowAttenuatoriOpzionali.Properties.RowEdit = lRepisitoryGridLookupEdit.CreateListImageComboBox(
																mLNBOttico.DeLNBOttico.AttenuatoriCompatibiliPerProperty, 
																null, 
																"",
																EmbeddedData2.ReadInt32(71404) != 0);

			// The filter category is shown or hidden by a flag from embedded data.
			rowCategoryFiltro.Visible = EmbeddedData2.ReadInt32(71408) != 0;
			propertyGrid.Refresh();
		}

		private void CaricaLNBSingloloIncrociato_Click(object sender, ButtonPressedEventArgs e)
		{
			InitializeDefaults();
		}

		private void CaricaLNB_Click(object sender, ButtonPressedEventArgs e)
		{
			// With no LNB assigned, the user gets an alert instead of the viewer.
			if (mLNBOttico.DeLNBOttico != null)
            {
				LnbDialogs.ShowLnb(Owner, mLNBOttico.DeLNBOttico, EmbeddedData2.ReadInt32(71412) != 0);
			}
			else { Notifier.DigitalAlert(ResourceDataReader.ReadPackedString(59586)); }
		}

		private void CaricaParabola_Click(object sender, ButtonPressedEventArgs e)
		{
			// Carico la parabola 
			AntennaSpec lParabola = ParabolaDialogs.EditParabola(Owner, mLNBOttico.DeParabola, null, EmbeddedData2.ReadInt32(71416) != 0);

			// Aggiorno 
			if (lParabola != mLNBOttico.DeParabola)
            {
				// Salvo e ricalcolo segnale
				mLNBOttico.DeParabola = lParabola;
				// The four signal values are recomputed from the new dish before RefreshGrid, so
				// the grid shows values that match it.
				mLNBOttico.SegnaleLNB950 = AntennaSpec.GetFactorB(mLNBOttico.DeParabola);
				mLNBOttico.SegnaleLNB1350 = AntennaSpec.GetFactorC(mLNBOttico.DeParabola);
				mLNBOttico.SegnaleLNB1750 = AntennaSpec.GetFactorD(mLNBOttico.DeParabola);
				mLNBOttico.SegnaleLNB2150 = AntennaSpec.GetFactorE(mLNBOttico.DeParabola);

				RefreshGrid();
			}
		}

		private void VisualizzaParabola_Click(object sender, ButtonPressedEventArgs e)
		{
			if (mLNBOttico.DeParabola != null)
            {
				ParabolaDialogs.ShowParabola(Owner, mLNBOttico.DeParabola, EmbeddedData2.ReadInt32(71420) != 0);
				// The grid is rebuilt after the viewer closes.
				RefreshGrid();
			}
			else { Notifier.DigitalAlert(ResourceDataReader.ReadPackedString(59586)); }
		}
		#endregion


		#region Protected Metodi

		protected override void Dispose(bool disposing)
		{
			// The components container can be null, so it is disposed only when it exists and only
			// on an explicit dispose.
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion


		#region Codice generato da Progettazione componenti

		/// <summary>
		/// Metodo richiesto per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.generalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbCodeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbTypeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbSerialRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.parabolaButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCategoryFiltro = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowFiltro = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCategoryDenominazioneAttenuatoreRete = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowAttenuatoriOpzionali = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), 10F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.lnbLabel.Appearance.Image = ImageResources5.LNBOttico24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
            this.lnbLabel.Size = new System.Drawing.Size(500, 21);
            this.lnbLabel.TabIndex = 90;
            this.lnbLabel.Text = ResourceDataReader.ReadPackedString(65707);
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerLabel.Location = new System.Drawing.Point(0, 356);
            this.footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
            this.footerLabel.Size = new System.Drawing.Size(500, 33);
            this.footerLabel.TabIndex = 96;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = true;
            this.propertyGrid.Appearance.Category.Options.UseFont = true;
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.Empty.Options.UseFont = true;
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGrid.Location = new System.Drawing.Point(0, 21);
            this.propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 0;
            this.propertyGrid.RecordWidth = 323;
            this.propertyGrid.RowHeaderWidth = 177;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalCategory,
            this.lnbCategory,
            this.deviceCategory,
            this.rowCategoryFiltro,
            this.rowCategoryDenominazioneAttenuatoreRete});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propertyGrid.Size = new System.Drawing.Size(500, 330);
            this.propertyGrid.TabIndex = 94;
            // 
            // generalCategory
            // 
            this.generalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow});
            this.generalCategory.Name = ResourceDataReader.ReadPackedString(59279);
            this.generalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(17584);
            // 
            // generalRow
            // 
            this.generalRow.Name = ResourceDataReader.ReadPackedString(59304);
            this.generalRow.Properties.Caption = ResourceDataReader.ReadPackedString(59335);
            this.generalRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59335);
            // 
            // lnbCategory
            // 
            this.lnbCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbCodeRow,
            this.lnbTypeRow,
            this.lnbSerialRow,
            this.parabolaButtonRow});
            this.lnbCategory.Name = ResourceDataReader.ReadPackedString(65828);
            this.lnbCategory.Properties.Caption = ResourceDataReader.ReadPackedString(65873);
            // 
            // lnbCodeRow
            // 
            this.lnbCodeRow.Name = ResourceDataReader.ReadPackedString(65900);
            this.lnbCodeRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.lnbCodeRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65933);
            // 
            // lnbTypeRow
            // 
            this.lnbTypeRow.Name = ResourceDataReader.ReadPackedString(65962);
            this.lnbTypeRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.lnbTypeRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65993);
            // 
            // lnbSerialRow
            // 
            this.lnbSerialRow.Name = ResourceDataReader.ReadPackedString(66020);
            this.lnbSerialRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.lnbSerialRow.Properties.FieldName = ResourceDataReader.ReadPackedString(66063);
            // 
            // parabolaButtonRow
            // 
            this.parabolaButtonRow.Name = ResourceDataReader.ReadPackedString(66102);
            this.parabolaButtonRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.parabolaButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(66143);
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Height = 21;
            this.deviceCategory.Name = ResourceDataReader.ReadPackedString(61346);
            this.deviceCategory.Properties.Caption = ResourceDataReader.ReadPackedString(60563);
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = ResourceDataReader.ReadPackedString(61402);
            this.lnbSelectorRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11808);
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = ResourceDataReader.ReadPackedString(61419);
            this.lnbModelRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.lnbModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(35716);
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = ResourceDataReader.ReadPackedString(61434);
            this.lnbPowerRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.lnbPowerRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11840);
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = ResourceDataReader.ReadPackedString(61461);
            this.lnbButtonRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61486);
            // 
            // rowCategoryFiltro
            // 
            this.rowCategoryFiltro.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowFiltro});
            this.rowCategoryFiltro.Name = ResourceDataReader.ReadPackedString(66180);
            this.rowCategoryFiltro.Properties.Caption = ResourceDataReader.ReadPackedString(66211);
            // 
            // rowFiltro
            // 
            this.rowFiltro.Name = ResourceDataReader.ReadPackedString(66252);
            this.rowFiltro.Properties.Caption = ResourceDataReader.ReadPackedString(10518);
            this.rowFiltro.Properties.FieldName = ResourceDataReader.ReadPackedString(62307);
            this.rowFiltro.Properties.ReadOnly = true;
            // 
            // rowCategoryDenominazioneAttenuatoreRete
            // 
            this.rowCategoryDenominazioneAttenuatoreRete.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowAttenuatoriOpzionali});
            this.rowCategoryDenominazioneAttenuatoreRete.Name = ResourceDataReader.ReadPackedString(64590);
            this.rowCategoryDenominazioneAttenuatoreRete.Properties.Caption = ResourceDataReader.ReadPackedString(64617);
            // 
            // rowAttenuatoriOpzionali
            // 
            this.rowAttenuatoriOpzionali.Name = ResourceDataReader.ReadPackedString(64650);
            this.rowAttenuatoriOpzionali.Properties.Caption = ResourceDataReader.ReadPackedString(64677);
            this.rowAttenuatoriOpzionali.Properties.FieldName = ResourceDataReader.ReadPackedString(64700);
            // 
            // LnbSettingsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = ResourceDataReader.ReadPackedString(66283);
            this.Size = new System.Drawing.Size(500, 389);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
