using Applicazione.Common.Property;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Drawing;

namespace Applicazione.UserControls.CtrlProperty
{
  partial class CtrlPropertyDivisoreTestaOttico
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private LabelControl lblTitle;

    private LabelControl lblFiller;

    private PropertyGridControl propGrid;

    private CategoryRow crDatiGenerali;
    private EditorRow erMarca;
    private EditorRow erDescrizione;
    private EditorRow erDenominazione;

    private CategoryRow crDatiArticolo;
    private EditorRow erCodice;
    private EditorRow erDatiEstesi;

    private CategoryRow crSegnaleIN;
    private CategoryRow crSegnaleOUT;
    private EditorRow erSegnale;
    private EditorRow erSegnaleOUT;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
      this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erSegnale = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.erSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.lblFiller = new DevExpress.XtraEditors.LabelControl();
      this.lblTitle = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
      this.SuspendLayout();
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
      this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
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
      this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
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
      this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
      this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
      this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
      this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
      this.propGrid.Appearance.RecordValue.Options.UseFont = true;
      this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
      this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
      this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
      this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
      this.propGrid.Appearance.VertLine.Options.UseFont = true;
      this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
      this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.propGrid.Location = new System.Drawing.Point(0, 24);
      this.propGrid.Name = "propGrid";
      this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
      this.propGrid.OptionsView.LevelIndent = 0;
      this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUT});
      this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
      this.propGrid.Size = new System.Drawing.Size(421, 335);
      this.propGrid.TabIndex = 4;
      // 
      // crDatiGenerali
      // 
      this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
      this.crDatiGenerali.Name = "crDatiGenerali";
      this.crDatiGenerali.Properties.Caption = "Dati generali";
      // 
      // erDenominazione
      // 
      this.erDenominazione.Name = "erDenominazione";
      this.erDenominazione.Properties.Caption = "Denominazione";
      this.erDenominazione.Properties.FieldName = "Denominazione";
      // 
      // crDatiArticolo
      // 
      this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
      this.crDatiArticolo.Name = "crArticolo";
      this.crDatiArticolo.Properties.Caption = "Dati articolo";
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
      this.erDatiEstesi.Properties.Caption = "Dati estesi";
      this.erDatiEstesi.Properties.FieldName = "IdDeDivisoreOttico";
      // 
      // crSegnaleIN
      // 
      this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale});
      this.crSegnaleIN.Name = "crSegnaleIN";
      this.crSegnaleIN.Properties.Caption = "Segnale in ingresso";
      // 
      // erSegnale
      // 
      this.erSegnale.Name = "erSegnale";
      this.erSegnale.Properties.Caption = "Segnale";
      this.erSegnale.Properties.FieldName = "Dati[SegnaleIN]|SS|9";
      this.erSegnale.Properties.ReadOnly = false;
      // 
      // crSegnaleOUT
      // 
      this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT});
      this.crSegnaleOUT.Name = "crSegnaleOUT";
      this.crSegnaleOUT.Properties.Caption = "Segnale in uscita";
      // 
      // erSegnaleOUT
      // 
      this.erSegnaleOUT.Name = "erSegnaleOUT";
      this.erSegnaleOUT.Properties.Caption = "Segnale";
      this.erSegnaleOUT.Properties.FieldName = "Dati[SegnaleOUT]|SS|9";
      this.erSegnaleOUT.Properties.ReadOnly = false;
      // 
      // lblFiller
      // 
      this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblFiller.Location = new System.Drawing.Point(0, 22);
      this.lblFiller.Name = "lblFiller";
      this.lblFiller.Size = new System.Drawing.Size(421, 2);
      this.lblFiller.TabIndex = 5;
      // 
      // lblTitle
      // 
      this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(70)))), ((int)(((byte)(124)))));
      this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
      this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblTitle.Appearance.Image = global::Applicazione.Resources.ResVarie.DivisoreOttico24;
      this.lblTitle.Appearance.Options.UseBorderColor = true;
      this.lblTitle.Appearance.Options.UseFont = true;
      this.lblTitle.Appearance.Options.UseForeColor = true;
      this.lblTitle.Appearance.Options.UseImage = true;
      this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.lblTitle.Location = new System.Drawing.Point(0, 0);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(421, 22);
      this.lblTitle.TabIndex = 3;
      this.lblTitle.Text = "       Divisore Testa Ottico";
      // 
      // CtrlPropertyDivisoreTestaOttico
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.propGrid);
      this.Controls.Add(this.lblFiller);
      this.Controls.Add(this.lblTitle);
      this.Name = "CtrlPropertyDivisoreTestaOttico";
      this.Size = new System.Drawing.Size(421, 359);
      ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
