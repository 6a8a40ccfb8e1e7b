using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.ComponentModel;
using System.Windows.Forms;

namespace Installation
{
    partial class SplitterEditor
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components = null;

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
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRow3DCad = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowcl_esecuzione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowPosizione = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPosizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowEdificio = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(163)))), ((int)(((byte)(224)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.lnbLabel.Appearance.Image = ImageResources5.DerivatoreOttico24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "labelTitleName";
            this.lnbLabel.Size = new System.Drawing.Size(340, 28);
            this.lnbLabel.TabIndex = 3;
            this.lnbLabel.Text = " Derivatore Ottico";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerLabel.Location = new System.Drawing.Point(0, 28);
            this.footerLabel.Name = "labelTitleType";
            this.footerLabel.Size = new System.Drawing.Size(340, 18);
            this.footerLabel.TabIndex = 4;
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(177)))), ((int)(((byte)(74)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(158)))), ((int)(((byte)(198)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGrid.Location = new System.Drawing.Point(0, 46);
            this.propertyGrid.Name = "propertyGridControl";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 0;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow3DCad,
            this.deviceCategory,
            this.categoryRowPosizione,
            this.categoryRowEdificio});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propertyGrid.Size = new System.Drawing.Size(340, 586);
            this.propertyGrid.TabIndex = 5;
            // 
            // categoryRow3DCad
            // 
            this.categoryRow3DCad.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow,
            this.rowDenominazione,
            this.rowcl_esecuzione});
            this.categoryRow3DCad.Name = "categoryRow3DCad";
            this.categoryRow3DCad.Properties.Caption = "Dati derivatore ottico";
            // 
            // generalRow
            // 
            this.generalRow.Name = "rowNredim";
            this.generalRow.Properties.Caption = "Desc. su doc.";
            this.generalRow.Properties.FieldName = "Desc. su doc.";
            // 
            // rowDenominazione
            // 
            this.rowDenominazione.Name = "rowDenominazione";
            this.rowDenominazione.Properties.Caption = "Nome";
            this.rowDenominazione.Properties.FieldName = "Nome";
            this.rowDenominazione.Properties.ReadOnly = true;
            // 
            // rowcl_esecuzione
            // 
            this.rowcl_esecuzione.Name = "rowcl_esecuzione";
            this.rowcl_esecuzione.Properties.Caption = "Classe esecuzione";
            this.rowcl_esecuzione.Properties.FieldName = "Classe esecuzione";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Name = "categoryRowCatalogo";
            this.deviceCategory.Properties.Caption = "Catalogo";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "rowDeDerivatore";
            this.lnbSelectorRow.Properties.Caption = "Derivatore";
            this.lnbSelectorRow.Properties.FieldName = "Derivatore";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "rowNumeroUscite";
            this.lnbModelRow.Properties.Caption = "Numero uscite";
            this.lnbModelRow.Properties.FieldName = "Numero uscite";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "rowTipoMontaggio";
            this.lnbPowerRow.Properties.Caption = "Tipo montaggio";
            this.lnbPowerRow.Properties.FieldName = "Tipo montaggio";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Height = 54;
            this.lnbButtonRow.Name = "rowSelezionaScheda";
            this.lnbButtonRow.Properties.Caption = "Scheda tecnica";
            this.lnbButtonRow.Properties.FieldName = "Visualizza";
            // 
            // categoryRowPosizione
            // 
            this.categoryRowPosizione.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPosizione});
            this.categoryRowPosizione.Name = "categoryRowPosizione";
            this.categoryRowPosizione.Properties.Caption = "Posizione";
            // 
            // rowPosizione
            // 
            this.rowPosizione.Name = "rowPosizione";
            this.rowPosizione.Properties.Caption = "Piano";
            this.rowPosizione.Properties.FieldName = "Piano";
            this.rowPosizione.Properties.ReadOnly = true;
            // 
            // categoryRowEdificio
            // 
            this.categoryRowEdificio.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPiano});
            this.categoryRowEdificio.Name = "categoryRowEdificio";
            this.categoryRowEdificio.Properties.Caption = "Edificio";
            // 
            // rowPiano
            // 
            this.rowPiano.Name = "rowPiano";
            this.rowPiano.Properties.Caption = "Piano";
            this.rowPiano.Properties.FieldName = "Piano";
            this.rowPiano.Properties.ReadOnly = true;
            // 
            // SplitterEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "NodeDerivatoreOtticoUI";
            this.Size = new System.Drawing.Size(340, 623);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #region Field

        private LabelControl lnbLabel;

        private LabelControl footerLabel;

        /// <summary>
        /// Griglia dei parametri
        /// </summary>
        private PropertyGridControl propertyGrid;

        /// <summary>
        /// Righe per l'UI
        /// </summary>
        private CategoryRow categoryRow3DCad;
        private EditorRow generalRow;
        private EditorRow rowDenominazione;
        private EditorRow rowcl_esecuzione;
        private CategoryRow deviceCategory;
        private EditorRow lnbSelectorRow;
        private EditorRow lnbModelRow;
        private EditorRow lnbPowerRow;
        private EditorRow lnbButtonRow;
        private CategoryRow categoryRowPosizione;
        private EditorRow rowPosizione;
        private CategoryRow categoryRowEdificio;
        private EditorRow rowPiano;

        #endregion

        #endregion
    }
}
