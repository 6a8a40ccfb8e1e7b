namespace Applicazione.UserControls.CtrlProperty
    {
    partial class CtrlPropertyEdgeFO
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erLunghezza = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crAccessoriAggiunti = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.ctrlGridAccessori1 = new CtrlGridAccessori();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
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
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUT,
            this.crAccessoriAggiunti});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.TabIndex = 0;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erLunghezza});
            this.crDatiGenerali.Name = "crDatiGenerali";
            // 
            // erLunghezza
            // 
            this.erLunghezza.Name = "erLunghezza";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            this.crDatiArticolo.Name = "crDatiArticolo";
            // 
            // erCodice
            // 
            this.erCodice.Name = "erCodice";
            // 
            // erMarca
            // 
            this.erMarca.Name = "erMarca";
            // 
            // erDescrizione
            // 
            this.erDescrizione.Name = "erDescrizione";
            // 
            // erDatiEstesi
            // 
            this.erDatiEstesi.Name = "erDatiEstesi";
            // 
            // crSegnaleIN
            // 
            this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale});
            this.crSegnaleIN.Name = "crSegnaleIN";
            // 
            // erSegnale
            // 
            this.erSegnale.Name = "erSegnale";
            this.erSegnale.Properties.ReadOnly = true;
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            // 
            // erSegnaleOUT
            // 
            this.erSegnaleOUT.Name = "erSegnaleOUT";
            this.erSegnaleOUT.Properties.ReadOnly = true;
            // 
            // crAccessoriAggiunti
            // 
            this.crAccessoriAggiunti.Name = "crAccessoriAggiunti";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Image = ResVarie.FibraOttica24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            // 
            // ctrlGridAccessori1
            // 
            this.ctrlGridAccessori1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlGridAccessori1.Name = "ctrlGridAccessori1";
            this.ctrlGridAccessori1.TabIndex = 1;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.ctrlGridAccessori1);
            this.xtraScrollableControl1.Controls.Add(this.propGrid);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // CtrlPropertyEdgeFO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyEdgeFO";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            }

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erLunghezza;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crAccessoriAggiunti;
        private CtrlGridAccessori ctrlGridAccessori1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        }
    }
