namespace Applicazione.UserControls.CtrlProperty
{
    partial class CtrlPropertyDerivatoreOttico
    {
        #region Form
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnalePassaggio = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(81)))), ((int)(((byte)(121)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Image = global::Applicazione.ResVarie.DerivatoreOttico24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(284, 25);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "  Derivatore";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 25);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(284, 4);
            this.lblFiller.TabIndex = 3;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(81)))), ((int)(((byte)(121)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(81)))), ((int)(((byte)(121)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 29);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnalePassaggio});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propGrid.Size = new System.Drawing.Size(284, 429);
            this.propGrid.TabIndex = 18;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano});
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "DATI GENERALI";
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
            this.erScala.Properties.ReadOnly = true;
            // 
            // erPiano
            // 
            this.erPiano.Name = "erPiano";
            this.erPiano.Properties.Caption = "Piano";
            this.erPiano.Properties.FieldName = "Piano";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "DATI ARTICOLO";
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
            this.erDatiEstesi.Height = 16;
            this.erDatiEstesi.Name = "erDatiEstesi";
            this.erDatiEstesi.Properties.Caption = "Dati Estesi";
            this.erDatiEstesi.Properties.FieldName = "Brivolin XML";
            // 
            // crSegnaleIN
            // 
            this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale});
            this.crSegnaleIN.Name = "crSegnaleIN";
            this.crSegnaleIN.Properties.Caption = "SEGNALE IN INPUT";
            // 
            // erSegnale
            // 
            this.erSegnale.Name = "erSegnale";
            this.erSegnale.Properties.Caption = "Segnale";
            this.erSegnale.Properties.FieldName = "Dati Tecnici";
            this.erSegnale.Properties.ReadOnly = true;
            // 
            // crSegnalePassaggio
            // 
            this.crSegnalePassaggio.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT});
            this.crSegnalePassaggio.Name = "crSegnalePassaggio";
            this.crSegnalePassaggio.Properties.Caption = "SEGNALE IN PASSAGGIO";
            // 
            // erSegnaleOUT
            // 
            this.erSegnaleOUT.Name = "erSegnaleOUT";
            this.erSegnaleOUT.Properties.Caption = "Segnale";
            this.erSegnaleOUT.Properties.FieldName = "Dati Tecnici";
            this.erSegnaleOUT.Properties.ReadOnly = true;
            // 
            // CtrlPropertyDerivatoreOttico
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyDerivatoreOttico";
            this.Size = new System.Drawing.Size(284, 458);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Controls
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
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnalePassaggio;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT;
        #endregion
    }
}
