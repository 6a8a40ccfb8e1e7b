namespace Applicazione.UserControls.CtrlProperty
{
  partial class CtrlPropertyDivisore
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
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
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
      this.lblTitle = new DevExpress.XtraEditors.LabelControl();
      this.lblFiller = new DevExpress.XtraEditors.LabelControl();
      this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
      this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erUnitaImmobiliare = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnale950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnale1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnale1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnale2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnaleOUT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnaleOUT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnaleOUT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erSegnaleOUT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // lblTitle
      // 
      this.lblTitle.Appearance.BorderColor = System.Drawing.Color.White;
      this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
      this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(48)))));
      this.lblTitle.Appearance.Image = global::Applicazione.ResVarie.Divisore24;
      this.lblTitle.Appearance.Options.UseBorderColor = true;
      this.lblTitle.Appearance.Options.UseFont = true;
      this.lblTitle.Appearance.Options.UseForeColor = true;
      this.lblTitle.Appearance.Options.UseImage = true;
      this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.lblTitle.Location = new System.Drawing.Point(0, 0);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(192, 24);
      this.lblTitle.TabIndex = 38;
      this.lblTitle.Text = "     Dati Divisore     ";
      // 
      // lblFiller
      // 
      this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblFiller.Location = new System.Drawing.Point(0, 292);
      this.lblFiller.Name = "lblFiller";
      this.lblFiller.Size = new System.Drawing.Size(192, 8);
      this.lblFiller.TabIndex = 39;
      // 
      // propGrid
      // 
      this.propGrid.Appearance.BandBorder.Options.UseFont = true;
      this.propGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
      this.propGrid.Appearance.Category.Options.UseBackColor = true;
      this.propGrid.Appearance.Category.Options.UseFont = true;
      this.propGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
      this.propGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
      this.propGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
      this.propGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
      this.propGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
      this.propGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
      this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.propGrid.Appearance.DisabledRow.Options.UseFont = true;
      this.propGrid.Appearance.DisabledRow.Options.UseForeColor = true;
      this.propGrid.Appearance.Empty.Options.UseFont = true;
      this.propGrid.Appearance.ExpandButton.Options.UseFont = true;
      this.propGrid.Appearance.FixedLine.Options.UseFont = true;
      this.propGrid.Appearance.FocusedCell.Options.UseFont = true;
      this.propGrid.Appearance.FocusedRecord.Options.UseFont = true;
      this.propGrid.Appearance.FocusedRow.Options.UseFont = true;
      this.propGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
      this.propGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.propGrid.Appearance.HideSelectionRow.Options.UseFont = true;
      this.propGrid.Appearance.HorzLine.Options.UseFont = true;
      this.propGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
      this.propGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
      this.propGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
      this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.propGrid.Appearance.ModifiedRow.Options.UseFont = true;
      this.propGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
      this.propGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
      this.propGrid.Appearance.PressedRow.Options.UseBackColor = true;
      this.propGrid.Appearance.PressedRow.Options.UseFont = true;
      this.propGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
      this.propGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
      this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
      this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
      this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
      this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
      this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
      this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
      this.propGrid.Appearance.RecordValue.Options.UseFont = true;
      this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
      this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
      this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
      this.propGrid.Appearance.VertLine.Options.UseFont = true;
      this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
      this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.propGrid.Location = new System.Drawing.Point(0, 24);
      this.propGrid.Name = "propGrid";
      this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
      this.propGrid.OptionsView.LevelIndent = 0;
      this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUT});
      this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForSelectedCell;
      this.propGrid.Size = new System.Drawing.Size(192, 268);
      this.propGrid.TabIndex = 40;
      // 
      // crDatiGenerali
      // 
      this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano,
            this.erUnitaImmobiliare});
      this.crDatiGenerali.Height = 20;
      this.crDatiGenerali.Name = "crDatiGenerali";
      this.crDatiGenerali.Properties.Caption = "Dati Generali";
      // 
      // erDenominazione
      // 
      this.erDenominazione.Name = "erDenominazione";
      this.erDenominazione.Properties.Caption = "Denominazione";
      this.erDenominazione.Properties.FieldName = "Denominazione";
      // 
      // erScala
      // 
      this.erScala.Name = "erScala";
      this.erScala.Properties.Caption = "Scala";
      this.erScala.Properties.FieldName = "Scala";
      this.erScala.Properties.ReadOnly = false;
      // 
      // erPiano
      // 
      this.erPiano.Name = "erPiano";
      this.erPiano.Properties.Caption = "Piano";
      this.erPiano.Properties.FieldName = "Piano";
      this.erPiano.Properties.ReadOnly = false;
      // 
      // erUnitaImmobiliare
      // 
      this.erUnitaImmobiliare.Name = "erUnitaImmobiliare";
      this.erUnitaImmobiliare.Properties.Caption = "U.I.";
      this.erUnitaImmobiliare.Properties.FieldName = "UnitaImmobiliare";
      this.erUnitaImmobiliare.Properties.ReadOnly = false;
      // 
      // crDatiArticolo
      // 
      this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
      this.crDatiArticolo.Name = "crDatiArticolo";
      this.crDatiArticolo.Properties.Caption = "Dati Articolo";
      // 
      // erCodice
      // 
      this.erCodice.Name = "erCodice";
      this.erCodice.Properties.Caption = "Codice";
      this.erCodice.Properties.FieldName = "Codice";
      // 
      // erMarca
      // 
      this.erMarca.Name = "erMarca";
      this.erMarca.Properties.Caption = "Marca";
      this.erMarca.Properties.FieldName = "Marca";
      // 
      // erDescrizione
      // 
      this.erDescrizione.Name = "erDescrizione";
      this.erDescrizione.Properties.Caption = "Descrizione";
      this.erDescrizione.Properties.FieldName = "Descrizione";
      // 
      // erDatiEstesi
      // 
      this.erDatiEstesi.Name = "erDatiEstesi";
      this.erDatiEstesi.Properties.Caption = "Dati Estesi";
      this.erDatiEstesi.Properties.FieldName = "Visualizza";
      // 
      // crSegnaleIN
      // 
      this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale200,
            this.erSegnale470,
            this.erSegnale862,
            this.erSegnale950,
            this.erSegnale1350,
            this.erSegnale1750,
            this.erSegnale2150});
      this.crSegnaleIN.Name = "crSegnaleIN";
      this.crSegnaleIN.Properties.Caption = "Segnale IN";
      // 
      // erSegnale200
      // 
      this.erSegnale200.Height = 16;
      this.erSegnale200.Name = "erSegnale200";
      this.erSegnale200.Properties.Caption = "200";
      this.erSegnale200.Properties.FieldName = "Segnale200";
      this.erSegnale200.Properties.ReadOnly = false;
      // 
      // erSegnale470
      // 
      this.erSegnale470.Name = "erSegnale470";
      this.erSegnale470.Properties.Caption = "470";
      this.erSegnale470.Properties.FieldName = "Segnale470";
      this.erSegnale470.Properties.ReadOnly = false;
      // 
      // erSegnale862
      // 
      this.erSegnale862.Name = "erSegnale862";
      this.erSegnale862.Properties.Caption = "862";
      this.erSegnale862.Properties.FieldName = "Segnale862";
      this.erSegnale862.Properties.ReadOnly = false;
      // 
      // erSegnale950
      // 
      this.erSegnale950.Name = "erSegnale950";
      this.erSegnale950.Properties.Caption = "950Mhz";
      this.erSegnale950.Properties.FieldName = "Segnale950";
      this.erSegnale950.Properties.ReadOnly = false;
      // 
      // erSegnale1350
      // 
      this.erSegnale1350.Name = "erSegnale1350";
      this.erSegnale1350.Properties.Caption = "1350Mhz";
      this.erSegnale1350.Properties.FieldName = "Segnale1350";
      this.erSegnale1350.Properties.ReadOnly = false;
      // 
      // erSegnale1750
      // 
      this.erSegnale1750.Name = "erSegnale1750";
      this.erSegnale1750.Properties.Caption = "1750Mhz";
      this.erSegnale1750.Properties.FieldName = "Segnale1750";
      this.erSegnale1750.Properties.ReadOnly = false;
      // 
      // erSegnale2150
      // 
      this.erSegnale2150.Name = "erSegnale2150";
      this.erSegnale2150.Properties.Caption = "2150Mhz";
      this.erSegnale2150.Properties.FieldName = "Segnale2150";
      this.erSegnale2150.Properties.ReadOnly = false;
      // 
      // crSegnaleOUT
      // 
      this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862,
            this.erSegnaleOUT950,
            this.erSegnaleOUT1350,
            this.erSegnaleOUT1750,
            this.erSegnaleOUT2150});
      this.crSegnaleOUT.Name = "crSegnaleOUT";
      this.crSegnaleOUT.Properties.Caption = "Segnale OUT";
      // 
      // erSegnaleOUT200
      // 
      this.erSegnaleOUT200.Name = "erSegnaleOUT200";
      this.erSegnaleOUT200.Properties.Caption = "200";
      this.erSegnaleOUT200.Properties.FieldName = "SegnaleOUT200";
      this.erSegnaleOUT200.Properties.ReadOnly = false;
      // 
      // erSegnaleOUT470
      // 
      this.erSegnaleOUT470.Name = "erSegnaleOUT470";
      this.erSegnaleOUT470.Properties.Caption = "470";
      this.erSegnaleOUT470.Properties.FieldName = "SegnaleOUT470";
      this.erSegnaleOUT470.Properties.ReadOnly = false;
      // 
      // erSegnaleOUT862
      // 
      this.erSegnaleOUT862.Name = "erSegnaleOUT862";
      this.erSegnaleOUT862.Properties.Caption = "862";
      this.erSegnaleOUT862.Properties.FieldName = "SegnaleOUT862";
      this.erSegnaleOUT862.Properties.ReadOnly = false;
      // 
      // erSegnaleOUT950
      // 
      this.erSegnaleOUT950.Name = "erSegnaleOUT950";
      this.erSegnaleOUT950.Properties.Caption = "950Mhz";
      this.erSegnaleOUT950.Properties.FieldName = "SegnaleOUT950";
      this.erSegnaleOUT950.Properties.ReadOnly = false;
      // 
      // erSegnaleOUT1350
      // 
      this.erSegnaleOUT1350.Name = "erSegnaleOUT1350";
      this.erSegnaleOUT1350.Properties.Caption = "1350Mhz";
      this.erSegnaleOUT1350.Properties.FieldName = "SegnaleOUT1350";
      this.erSegnaleOUT1350.Properties.ReadOnly = false;
      // 
      // erSegnaleOUT1750
      // 
      this.erSegnaleOUT1750.Name = "erSegnaleOUT1750";
      this.erSegnaleOUT1750.Properties.Caption = "1750Mhz";
      this.erSegnaleOUT1750.Properties.FieldName = "SegnaleOUT1750";
      this.erSegnaleOUT1750.Properties.ReadOnly = false;
      // 
      // erSegnaleOUT2150
      // 
      this.erSegnaleOUT2150.Name = "erSegnaleOUT2150";
      this.erSegnaleOUT2150.Properties.Caption = "2150Mhz";
      this.erSegnaleOUT2150.Properties.FieldName = "SegnaleOUT2150";
      this.erSegnaleOUT2150.Properties.ReadOnly = false;
      // 
      // CtrlPropertyDivisore
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.propGrid);
      this.Controls.Add(this.lblFiller);
      this.Controls.Add(this.lblTitle);
      this.Name = "CtrlPropertyDivisore";
      this.Size = new System.Drawing.Size(192, 300);
      ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraEditors.LabelControl lblFiller;
    private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale950;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1350;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1750;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2150;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT950;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1350;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1750;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT2150;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale200;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale470;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale862;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT200;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT470;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT862;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow erUnitaImmobiliare;
  }
}
