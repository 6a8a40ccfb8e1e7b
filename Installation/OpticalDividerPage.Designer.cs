namespace Installation {
	partial class OpticalDividerPage {
		private OpticalDividerSettings dividerSettings;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.materialCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.outputsCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.outputsCountRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.lastLossRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.footerLabel = new DevExpress.XtraEditors.LabelControl();
			this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
			this.SuspendLayout();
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
			this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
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
			this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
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
			this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
			this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
			this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
			this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
			this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.propertyGrid.Location = new System.Drawing.Point(0, 0);
			this.propertyGrid.Name = "_propertyGridControl";
			this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
			this.propertyGrid.OptionsView.LevelIndent = 0;
			this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.materialCategory,
			this.deviceCategory,
			this.outputsCategory,
			this.signalCategory});
			this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
			this.propertyGrid.Size = new System.Drawing.Size(450, 320);
			this.propertyGrid.TabIndex = 103;
			// 
			// materialCategory
			// 
			this.materialCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.generalRow});
			this.materialCategory.Name = "_categoryRowMATERIALE";
			this.materialCategory.Properties.Caption = "MATERIALE";
			// 
			// generalRow
			// 
			this.generalRow.Name = "_rowColore";
			this.generalRow.Properties.Caption = "Colore";
			this.generalRow.Properties.FieldName = "Colore";
			// 
			// deviceCategory
			// 
			this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.lnbSelectorRow,
			this.lnbModelRow,
			this.lnbPowerRow,
			this.lnbButtonRow});
			this.deviceCategory.Name = "_categoryRowOTTICA";
			this.deviceCategory.Properties.Caption = "OTTICA";
			// 
			// lnbSelectorRow
			// 
			this.lnbSelectorRow.Name = "_cellCodice";
			this.lnbSelectorRow.Properties.Caption = "Codice";
			this.lnbSelectorRow.Properties.FieldName = "Codice";
			// 
			// lnbModelRow
			// 
			this.lnbModelRow.Name = "_rowRapporto";
			this.lnbModelRow.Properties.Caption = "Rapporto";
			this.lnbModelRow.Properties.FieldName = "Rapporto";
			// 
			// lnbPowerRow
			// 
			this.lnbPowerRow.Name = "_rowIndiceDirezionalit□";
			this.lnbPowerRow.Properties.Caption = "IndiceDirezionalità";
			this.lnbPowerRow.Properties.FieldName = "IndiceDirezionalità";
			// 
			// lnbButtonRow
			// 
			this.lnbButtonRow.Name = "_cellConnettoreOttico";
			this.lnbButtonRow.Properties.Caption = "Connettore Ottico";
			this.lnbButtonRow.Properties.FieldName = "ConnettoreOtticoEntrata";
			// 
			// outputsCategory
			// 
			this.outputsCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.outputsCountRow});
			this.outputsCategory.Name = "_categoryRowCommuta_Uscite";
			this.outputsCategory.Properties.Caption = "Commuta/Uscite";
			// 
			// outputsCountRow
			// 
			this.outputsCountRow.Name = "_cellNUsciteUsateCommuta";
			this.outputsCountRow.Properties.Caption = "N. Uscite";
			this.outputsCountRow.Properties.FieldName = "NumeroUsciteUsate";
			this.outputsCountRow.Properties.ReadOnly = true;
			// 
			// signalCategory
			// 
			this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			this.lastLossRow});
			this.signalCategory.Name = "_categoryRowPerdita";
			this.signalCategory.Properties.Caption = "Perdita";
			// 
			// lastLossRow
			// 
			this.lastLossRow.Name = "_cellPerditaUltimaVerificataCommuta";
			this.lastLossRow.Properties.Caption = "N. Uscite";
			this.lastLossRow.Properties.FieldName = "PerditaUltimaVerificata";
			this.lastLossRow.Properties.ReadOnly = true;
			// 
			// footerLabel
			// 
			this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.footerLabel.Location = new System.Drawing.Point(0, 340);
			this.footerLabel.Name = "_labelDivisoreOttico";
			this.footerLabel.Size = new System.Drawing.Size(450, 2);
			this.footerLabel.TabIndex = 106;
			// 
			// lnbLabel
			// 
			this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(160)))), ((int)(((byte)(193)))));
			this.lnbLabel.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(160)))), ((int)(((byte)(193)))));
			this.lnbLabel.Appearance.Image = global::Installation.ImageResources5.DivisoreOttico24;
			this.lnbLabel.Appearance.Options.UseBorderColor = true;
			this.lnbLabel.Appearance.Options.UseFont = true;
			this.lnbLabel.Appearance.Options.UseForeColor = true;
			this.lnbLabel.Appearance.Options.UseImage = true;
			this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lnbLabel.Location = new System.Drawing.Point(0, 342);
			this.lnbLabel.Name = "_labelDivisoreOtticoTitle";
			this.lnbLabel.Size = new System.Drawing.Size(450, 30);
			this.lnbLabel.TabIndex = 107;
			this.lnbLabel.Text = "Divisore ottico";
			// 
			// OpticalDividerPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.footerLabel);
			this.Controls.Add(this.lnbLabel);
			this.Name = "DivisoreOtticoControl";
			this.Size = new System.Drawing.Size(450, 372);
			((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl lnbLabel;
		private DevExpress.XtraEditors.LabelControl footerLabel;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow materialCategory;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow outputsCategory;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow outputsCountRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow lastLossRow;
	}
}
