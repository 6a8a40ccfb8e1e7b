using Alma.ControlStyles;

namespace Installation
{
  partial class FiberEdgeEditor
  {
    /// <summary> 
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Pulire le risorse in uso.
    /// </summary>
    /// <param name="disposing">ein Wert, der angibt, ob verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Codice generato da Progettazione componenti

    /// <summary> 
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
      this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
      this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.rowAvvioCertificazioneOtdr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.rowModificabile50_20m = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.rowModificabileMenoDi20m = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.categoryRow5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.footerLabel = new DevExpress.XtraEditors.LabelControl();
      this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
      this.accessoriesPanel = new Installation.AccessoriesPanel2();
      this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
      this.xtraScrollableControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // repositoryItemSpinEdit1
      // 
      this.repositoryItemSpinEdit1.AutoHeight = false;
      this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemSpinEdit1.Name = ResourceDataReader.ReadPackedString(62422);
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
      this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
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
      this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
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
      this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
      this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
      this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
      this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
      this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
      this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
      this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
      this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
      this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
      this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
      this.propertyGrid.Location = new System.Drawing.Point(0, 0);
      this.propertyGrid.Name = "propertyGridControlX1";
      this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
      this.propertyGrid.OptionsView.LevelIndent = 0;
      this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.deviceCategory,
            this.categoryRow3,
            this.signalCategory,
            this.categoryRow5});
      this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
      this.propertyGrid.Size = new System.Drawing.Size(375, 202);
      this.propertyGrid.TabIndex = 1;
      // 
      // categoryRow1
      // 
      this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowAvvioCertificazioneOtdr});
      this.categoryRow1.Name = "categoryRow1";
      this.categoryRow1.Properties.Caption = "Configurazione Analisi";
      // 
      // rowAvvioCertificazioneOtdr
      // 
      this.rowAvvioCertificazioneOtdr.Name = "rowAvvioCertificazioneOtdr";
      this.rowAvvioCertificazioneOtdr.Properties.Caption = "Avvio Certificazione OTDR :";
      this.rowAvvioCertificazioneOtdr.Properties.FieldName = "AvvioCertTDR";
      // 
      // deviceCategory
      // 
      this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
      this.deviceCategory.Height = 17;
      this.deviceCategory.Name = "categoryRow2";
      this.deviceCategory.Properties.Caption = "Caratteristiche Bretella";
      // 
      // lnbSelectorRow
      // 
      this.lnbSelectorRow.Name = "rowModificaConnettore";
      this.lnbSelectorRow.Properties.Caption = "ConnettoreA";
      this.lnbSelectorRow.Properties.FieldName = "ConnettoreA";
      // 
      // lnbModelRow
      // 
      this.lnbModelRow.Name = "rowCopiaNormative";
      this.lnbModelRow.Properties.Caption = "Copia da normative .sor";
      this.lnbModelRow.Properties.FieldName = "Copia da normative .sor";
      // 
      // lnbPowerRow
      // 
      this.lnbPowerRow.Name = "rowOpzioniInsertion";
      this.lnbPowerRow.Properties.Caption = "CopiaRiferimenti";
      this.lnbPowerRow.Properties.FieldName = "CopiaRiferimenti";
      // 
      // lnbButtonRow
      // 
      this.lnbButtonRow.Name = "rowModificaAccessori";
      this.lnbButtonRow.Properties.Caption = "Modifica Accessori";
      this.lnbButtonRow.Properties.FieldName = "Accessorizzazione";
      // 
      // categoryRow3
      // 
      this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowModificabile50_20m});
      this.categoryRow3.Height = 17;
      this.categoryRow3.Name = "categoryRow3";
      this.categoryRow3.Properties.Caption = "Se cavo 50m-20m";
      // 
      // rowModificabile50_20m
      // 
      this.rowModificabile50_20m.Name = "rowModificabile50_20m";
      this.rowModificabile50_20m.Properties.Caption = "Modifica Connettore";
      this.rowModificabile50_20m.Properties.FieldName = "ModificaConnettore50_20";
      this.rowModificabile50_20m.Properties.ReadOnly = true;
      // 
      // signalCategory
      // 
      this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowModificabileMenoDi20m});
      this.signalCategory.Height = 17;
      this.signalCategory.Name = "categoryRow4";
      this.signalCategory.Properties.Caption = "Se cavo meno di 20m";
      // 
      // rowModificabileMenoDi20m
      // 
      this.rowModificabileMenoDi20m.Name = "rowModificabileMenoDi20m";
      this.rowModificabileMenoDi20m.Properties.Caption = "Modifica Connettore";
      this.rowModificabileMenoDi20m.Properties.FieldName = "ModificaConnettoreMenoDi20";
      this.rowModificabileMenoDi20m.Properties.ReadOnly = true;
      // 
      // categoryRow5
      // 
      this.categoryRow5.Height = 17;
      this.categoryRow5.Name = "categoryRow5";
      this.categoryRow5.Properties.Caption = "Opzioni Certificazione";
      // 
      // footerLabel
      // 
      this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.footerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.footerLabel.Location = new System.Drawing.Point(0, 0);
      this.footerLabel.Name = "labelControl1";
      this.footerLabel.Size = new System.Drawing.Size(881, 68);
      this.footerLabel.TabIndex = 17;
      // 
      // lnbLabel
      // 
      this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
      this.lnbLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.2F);
      this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
      this.lnbLabel.Appearance.Image = ((System.Drawing.Image)(global::Installation.ImageResources5.FibraOttica24));
      this.lnbLabel.Appearance.Options.UseBorderColor = true;
      this.lnbLabel.Appearance.Options.UseFont = true;
      this.lnbLabel.Appearance.Options.UseForeColor = true;
      this.lnbLabel.Appearance.Options.UseImage = true;
      this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopLeft;
      this.lnbLabel.Location = new System.Drawing.Point(0, 321);
      this.lnbLabel.Name = "labelControlInformativa";
      this.lnbLabel.Size = new System.Drawing.Size(397, 69);
      this.lnbLabel.TabIndex = 18;
      this.lnbLabel.Text = "NB: Il connettore è modificabile solo per bretelle superiori a 250m, in difetto v" +
    "errà implementato quello di default.";
      // 
      // accessoriesPanel
      // 
      this.accessoriesPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.accessoriesPanel.Location = new System.Drawing.Point(0, 202);
      this.accessoriesPanel.Name = "gridControlAccessori";
      this.accessoriesPanel.Size = new System.Drawing.Size(375, 102);
      this.accessoriesPanel.TabIndex = 20;
      // 
      // xtraScrollableControl1
      // 
      this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 483);
      this.xtraScrollableControl1.Controls.Add(this.accessoriesPanel);
      this.xtraScrollableControl1.Controls.Add(this.propertyGrid);
      this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 68);
      this.xtraScrollableControl1.Name = "xtraScrollableControl1";
      this.xtraScrollableControl1.Size = new System.Drawing.Size(397, 253);
      this.xtraScrollableControl1.TabIndex = 21;
      // 
      // FiberEdgeEditor
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.xtraScrollableControl1);
      this.Controls.Add(this.footerLabel);
      this.Controls.Add(this.lnbLabel);
      this.Name = "EditorBretellaCertificazione";
      this.Size = new System.Drawing.Size(397, 390);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
      this.xtraScrollableControl1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAvvioCertificazioneOtdr;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow3;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModificabile50_20m;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModificabileMenoDi20m;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow5;
    private DevExpress.XtraEditors.LabelControl footerLabel;
    private DevExpress.XtraEditors.LabelControl lnbLabel;
      private AccessoriesPanel2 accessoriesPanel;
      private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
  }
}
