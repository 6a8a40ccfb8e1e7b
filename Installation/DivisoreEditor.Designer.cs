namespace Installation
{
  partial class DivisoreEditor
  {
    /// <summary> 
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Pulire le risorse in uso.
    /// </summary>
    /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
      this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
      this.footerLabel = new DevExpress.XtraEditors.LabelControl();
      this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
      this.rigaSchemiProprietaDivisoreOttico = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rigaScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rigaPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rigaPosizioneDivisoreOttico = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.rigaPosizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.rigaSegnale = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // lnbLabel
      // 
      this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(38)))), ((int)(((byte)(113)))));
      this.lnbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(38)))), ((int)(((byte)(118)))));
      this.lnbLabel.Appearance.Image = global::Installation.ImageResources5.DivisoreOttico24;
      this.lnbLabel.Appearance.Options.UseBorderColor = true;
      this.lnbLabel.Appearance.Options.UseFont = true;
      this.lnbLabel.Appearance.Options.UseForeColor = true;
      this.lnbLabel.Appearance.Options.UseImage = true;
      this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.lnbLabel.Location = new System.Drawing.Point(0, 0);
      this.lnbLabel.Name = "labelTitleProperty";
      this.lnbLabel.Size = new System.Drawing.Size(300, 26);
      this.lnbLabel.TabIndex = 62;
      this.lnbLabel.Text = "   Divisore ottico";
      // 
      // footerLabel
      // 
      this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.footerLabel.Location = new System.Drawing.Point(0, 415);
      this.footerLabel.Name = "descrizioneLabelControl";
      this.footerLabel.Size = new System.Drawing.Size(300, 21);
      this.footerLabel.TabIndex = 63;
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
      this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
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
      this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(121)))), ((int)(((byte)(146)))));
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
      this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(121)))), ((int)(((byte)(146)))));
      this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
      this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
      this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
      this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
      this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
      this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(121)))), ((int)(((byte)(146)))));
      this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
      this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
      this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
      this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
      this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.propertyGrid.Location = new System.Drawing.Point(0, 26);
      this.propertyGrid.Name = "propertyGridControl";
      this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
      this.propertyGrid.OptionsView.LevelIndent = 0;
      this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rigaSchemiProprietaDivisoreOttico,
            this.deviceCategory,
            this.rigaPosizioneDivisoreOttico,
            this.signalCategory});
      this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
      this.propertyGrid.Size = new System.Drawing.Size(300, 436);
      this.propertyGrid.TabIndex = 64;
      // 
      // rigaSchemiProprietaDivisoreOttico
      // 
      this.rigaSchemiProprietaDivisoreOttico.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow,
            this.rigaScala,
            this.rigaPiano});
      this.rigaSchemiProprietaDivisoreOttico.Name = "rigaSchemiProprietaDivisoreOttico";
      this.rigaSchemiProprietaDivisoreOttico.Properties.Caption = "Proprietà divisore ottico";
      // 
      // generalRow
      // 
      this.generalRow.Name = "rigaNumeroUsciteUsate";
      this.generalRow.Properties.Caption = "NumeroUsciteUsate";
      this.generalRow.Properties.FieldName = "NumeroUsciteUsate";
      // 
      // rigaScala
      // 
      this.rigaScala.Name = "rigaScala";
      this.rigaScala.Properties.Caption = "Scala";
      this.rigaScala.Properties.FieldName = "Scala";
      this.rigaScala.Properties.ReadOnly = true;
      // 
      // rigaPiano
      // 
      this.rigaPiano.Name = "rigaPiano";
      this.rigaPiano.Properties.Caption = "Piano";
      this.rigaPiano.Properties.FieldName = "IdPiano";
      // 
      // deviceCategory
      // 
      this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
      this.deviceCategory.Name = "rigaCategoriaPosizionamentoDivisore";
      this.deviceCategory.Properties.Caption = "Divisore ottico";
      // 
      // lnbSelectorRow
      // 
      this.lnbSelectorRow.Name = "rigaSelezione";
      this.lnbSelectorRow.Properties.Caption = "Seleziona";
      this.lnbSelectorRow.Properties.FieldName = "Seleziona";
      // 
      // lnbModelRow
      // 
      this.lnbModelRow.Name = "rigaDescrizioneDivisore";
      this.lnbModelRow.Properties.Caption = "Modello";
      this.lnbModelRow.Properties.FieldName = "Modello";
      // 
      // lnbPowerRow
      // 
      this.lnbPowerRow.Name = "rigaCodice";
      this.lnbPowerRow.Properties.Caption = "Codice";
      this.lnbPowerRow.Properties.FieldName = "Codice";
      // 
      // lnbButtonRow
      // 
      this.lnbButtonRow.Height = 18;
      this.lnbButtonRow.Name = "rigaSchemaAttestazioneRiprese";
      this.lnbButtonRow.Properties.Caption = "Listino";
      this.lnbButtonRow.Properties.FieldName = "DeDivisoreOttico.Listino";
      // 
      // rigaPosizioneDivisoreOttico
      // 
      this.rigaPosizioneDivisoreOttico.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rigaPosizione});
      this.rigaPosizioneDivisoreOttico.Name = "rigaPosizioneDivisoreOttico";
      this.rigaPosizioneDivisoreOttico.Properties.Caption = "Posizione";
      // 
      // rigaPosizione
      // 
      this.rigaPosizione.Name = "rigaPosizione";
      this.rigaPosizione.Properties.Caption = "Valore";
      this.rigaPosizione.Properties.FieldName = "Posizione";
      this.rigaPosizione.Properties.ReadOnly = true;
      // 
      // signalCategory
      // 
      this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rigaSegnale});
      this.signalCategory.Name = "rigaSegnaleDivisoreOttico";
      this.signalCategory.Properties.Caption = "Segnale";
      // 
      // rigaSegnale
      // 
      this.rigaSegnale.Name = "rigaSegnale";
      this.rigaSegnale.Properties.Caption = "Valore";
      this.rigaSegnale.Properties.FieldName = "Segnale";
      this.rigaSegnale.Properties.ReadOnly = true;
      // 
      // DivisoreEditor
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.propertyGrid);
      this.Controls.Add(this.footerLabel);
      this.Controls.Add(this.lnbLabel);
      this.Name = "ProprietaDivisoreOtticoControl";
      this.Size = new System.Drawing.Size(300, 436);
      ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
      this.ResumeLayout(false);

    }

		#endregion

		private DevExpress.XtraEditors.LabelControl lnbLabel;
		private DevExpress.XtraEditors.LabelControl footerLabel;
    private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow rigaSchemiProprietaDivisoreOttico;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rigaScala;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rigaPiano;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow rigaPosizioneDivisoreOttico;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rigaPosizione;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rigaSegnale;
  }
}
