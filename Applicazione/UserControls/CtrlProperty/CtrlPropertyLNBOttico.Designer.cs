namespace Applicazione.UserControls.CtrlProperty
{
    partial class CtrlPropertyLNBOttico
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crComponente;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticoloParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiParabola;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOttico;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPotenzaOttica;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crAttenuatore;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erAttenuatore;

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
               
        #region Component Designer generated code

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crComponente = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticoloParabola = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodiceParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOttico = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erPotenzaOttica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crAttenuatore = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erAttenuatore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.Black;
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Appearance.Image = global::Applicazione.ResVarie.LNBOttico24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(206, 26);
            this.lblTitle.TabIndex = 147;
            this.lblTitle.Text = "LNB Ottico";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFiller.Location = new System.Drawing.Point(0, 433);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(206, 13);
            this.lblFiller.TabIndex = 149;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 26);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 2;
            this.propGrid.RecordWidth = 108;
            this.propGrid.RowHeaderWidth = 98;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crComponente,
            this.crDatiArticoloParabola,
            this.crDatiArticolo,
            this.crSegnaleOttico,
            this.crAttenuatore});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(206, 407);
            this.propGrid.TabIndex = 150;
            // 
            // crComponente
            // 
            this.crComponente.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
            this.crComponente.Name = "crComponente";
            this.crComponente.Properties.Caption = "LNB ottico";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "Rif. catalogo";
            this.erDenominazione.Properties.FieldName = "Rif. catalogo";
            // 
            // crDatiArticoloParabola
            // 
            this.crDatiArticoloParabola.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodiceParabola,
            this.erMarcaParabola,
            this.erDescrizioneParabola,
            this.erDatiEstesiParabola});
            this.crDatiArticoloParabola.Name = "crDatiArticoloParabola";
            this.crDatiArticoloParabola.Properties.Caption = "Antenna parabolica";
            // 
            // erCodiceParabola
            // 
            this.erCodiceParabola.Name = "erCodiceParabola";
            this.erCodiceParabola.Properties.Caption = "Codice";
            this.erCodiceParabola.Properties.FieldName = "Codice";
            // 
            // erMarcaParabola
            // 
            this.erMarcaParabola.Name = "erMarcaParabola";
            this.erMarcaParabola.Properties.Caption = "Marca";
            this.erMarcaParabola.Properties.FieldName = "Marca";
            // 
            // erDescrizioneParabola
            // 
            this.erDescrizioneParabola.Name = "erDescrizioneParabola";
            this.erDescrizioneParabola.Properties.Caption = "Descrizione";
            this.erDescrizioneParabola.Properties.FieldName = "Descrizione";
            // 
            // erDatiEstesiParabola
            // 
            this.erDatiEstesiParabola.Name = "erDatiEstesiParabola";
            this.erDatiEstesiParabola.Properties.Caption = "Dati estesi";
            this.erDatiEstesiParabola.Properties.FieldName = "Dati estesi";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            this.crDatiArticolo.Height = 14;
            this.crDatiArticolo.Name = "crDatiArticolo";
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
            this.erDatiEstesi.Properties.FieldName = "Dati estesi";
            // 
            // crSegnaleOttico
            // 
            this.crSegnaleOttico.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPotenzaOttica});
            this.crSegnaleOttico.Name = "crSegnaleOttico";
            this.crSegnaleOttico.Properties.Caption = "Ricezione ottica";
            // 
            // erPotenzaOttica
            // 
            this.erPotenzaOttica.Name = "erPotenzaOttica";
            this.erPotenzaOttica.Properties.Caption = "Potenza ottica";
            this.erPotenzaOttica.Properties.FieldName = "Ricezione ottica";
            this.erPotenzaOttica.Properties.ReadOnly = true;
            // 
            // crAttenuatore
            // 
            this.crAttenuatore.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erAttenuatore});
            this.crAttenuatore.Name = "crAttenuatore";
            this.crAttenuatore.Properties.Caption = "Attenuatore ottico";
            // 
            // erAttenuatore
            // 
            this.erAttenuatore.Name = "erAttenuatore";
            this.erAttenuatore.Properties.Caption = "Attenuatore";
            this.erAttenuatore.Properties.FieldName = "Attenuazione";
            // 
            // CtrlPropertyLNBOttico
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyLNBOttico";
            this.Size = new System.Drawing.Size(206, 446);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
