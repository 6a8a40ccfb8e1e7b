using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
    partial class SatellitePropertiesControl
    {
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
            // Only components held in the container are disposed here. Child controls are released
            // by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must always run, even when the method is not disposing, so that
            // Windows Forms releases the control handle.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erP1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erP1Campo2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erP1Campo3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erP1Dettaglio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiHardware = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erP2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erP2Campo2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erP2Campo3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erP2Dettaglio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiLNB = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erLNB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erLNBCampo2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erLNBCampo3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erLNBDettaglio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiCavo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erTipoMotore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erCavo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erCavoCampo2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erCavoCampo3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erCavoDettaglio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.cPanelAccessori1 = new AccessoriesPanel2();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(81)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(194)))));
            this.lnbLabel.Appearance.Image = ImageResources5.Accessori24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "lblNomeCategoria";
            this.lnbLabel.Size = new System.Drawing.Size(480, 30);
            this.lnbLabel.TabIndex = 0;
            this.lnbLabel.Text = "Titolo";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerLabel.Location = new System.Drawing.Point(0, 30);
            this.footerLabel.Name = "lblDescrizione";
            this.footerLabel.Size = new System.Drawing.Size(480, 22);
            this.footerLabel.TabIndex = 0;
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.None;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "pgDatiImpianto";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 1;
            this.propertyGrid.RecordWidth = 120;
            this.propertyGrid.RowHeaderWidth = 220;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiHardware,
            this.crDatiLNB,
            this.crDatiCavo,
            this.categoryRow1});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propertyGrid.Size = new System.Drawing.Size(460, 215);
            this.propertyGrid.TabIndex = 5;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erP1,
            this.erP1Campo2,
            this.erP1Campo3,
            this.erP1Dettaglio});
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "Dati generali impianto";
            // 
            // erP1
            // 
            this.erP1.Name = "erP1";
            this.erP1.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.erP1.Properties.FieldName = "RP1";
            // 
            // erP1Campo2
            // 
            this.erP1Campo2.Name = ResourceDataReader.ReadPackedString(59933);
            this.erP1Campo2.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.erP1Campo2.Properties.FieldName = ResourceDataReader.ReadPackedString(59966);
            // 
            // erP1Campo3
            // 
            this.erP1Campo3.Name = ResourceDataReader.ReadPackedString(59995);
            this.erP1Campo3.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.erP1Campo3.Properties.FieldName = ResourceDataReader.ReadPackedString(60040);
            // 
            // erP1Dettaglio
            // 
            this.erP1Dettaglio.Name = ResourceDataReader.ReadPackedString(60081);
            this.erP1Dettaglio.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.erP1Dettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(60147);
            // 
            // crDatiHardware
            // 
            this.crDatiHardware.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erP2,
            this.erP2Campo2,
            this.erP2Campo3,
            this.erP2Dettaglio});
            this.crDatiHardware.Name = "crDatiHardware";
            this.crDatiHardware.Properties.Caption = "Hardware";
            // 
            // erP2
            // 
            this.erP2.Name = "erP2";
            this.erP2.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.erP2.Properties.FieldName = "RP2";
            // 
            // erP2Campo2
            // 
            this.erP2Campo2.Name = ResourceDataReader.ReadPackedString(60314);
            this.erP2Campo2.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.erP2Campo2.Properties.FieldName = ResourceDataReader.ReadPackedString(60347);
            // 
            // erP2Campo3
            // 
            this.erP2Campo3.Name = ResourceDataReader.ReadPackedString(60376);
            this.erP2Campo3.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.erP2Campo3.Properties.FieldName = ResourceDataReader.ReadPackedString(60421);
            // 
            // erP2Dettaglio
            // 
            this.erP2Dettaglio.Name = ResourceDataReader.ReadPackedString(60462);
            this.erP2Dettaglio.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.erP2Dettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(60505);
            // 
            // crDatiLNB
            // 
            this.crDatiLNB.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erLNB,
            this.erLNBCampo2,
            this.erLNBCampo3,
            this.erLNBDettaglio});
            this.crDatiLNB.Name = ResourceDataReader.ReadPackedString(60544);
            this.crDatiLNB.Properties.Caption = ResourceDataReader.ReadPackedString(60563);
            // 
            // erLNB
            // 
            this.erLNB.Name = "erLNB";
            this.erLNB.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.erLNB.Properties.FieldName = "RLNB";
            // 
            // erLNBCampo2
            // 
            this.erLNBCampo2.Name = ResourceDataReader.ReadPackedString(60622);
            this.erLNBCampo2.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.erLNBCampo2.Properties.FieldName = ResourceDataReader.ReadPackedString(60643);
            // 
            // erLNBCampo3
            // 
            this.erLNBCampo3.Name = ResourceDataReader.ReadPackedString(60660);
            this.erLNBCampo3.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.erLNBCampo3.Properties.FieldName = ResourceDataReader.ReadPackedString(60693);
            // 
            // erLNBDettaglio
            // 
            this.erLNBDettaglio.Name = ResourceDataReader.ReadPackedString(60722);
            this.erLNBDettaglio.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.erLNBDettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(60753);
            // 
            // crDatiCavo
            // 
            this.crDatiCavo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erTipoMotore,
            this.erCavo,
            this.erCavoCampo2,
            this.erCavoCampo3,
            this.erCavoDettaglio});
            this.crDatiCavo.Name = ResourceDataReader.ReadPackedString(60780);
            this.crDatiCavo.Properties.Caption = ResourceDataReader.ReadPackedString(60801);
            // 
            // erTipoMotore
            // 
            this.erTipoMotore.Name = "erTipoMotore";
            this.erTipoMotore.Properties.Caption = "Tipo motore:";
            this.erTipoMotore.Properties.FieldName = "CodiceTipoMotore";
            // 
            // erCavo
            // 
            this.erCavo.Name = "erCavo";
            this.erCavo.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.erCavo.Properties.FieldName = "RCavo";
            // 
            // erCavoCampo2
            // 
            this.erCavoCampo2.Name = ResourceDataReader.ReadPackedString(60916);
            this.erCavoCampo2.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.erCavoCampo2.Properties.FieldName = ResourceDataReader.ReadPackedString(60939);
            // 
            // erCavoCampo3
            // 
            this.erCavoCampo3.Name = ResourceDataReader.ReadPackedString(60958);
            this.erCavoCampo3.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.erCavoCampo3.Properties.FieldName = ResourceDataReader.ReadPackedString(60993);
            // 
            // erCavoDettaglio
            // 
            this.erCavoDettaglio.Name = ResourceDataReader.ReadPackedString(61024);
            this.erCavoDettaglio.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.erCavoDettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(61057);
            // 
            // categoryRow1
            // 
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Accessori disponibili e utilizzati nell\'impianto";
            // 
            // cPanelAccessori1
            // 
            this.cPanelAccessori1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cPanelAccessori1.Location = new System.Drawing.Point(10, 225);
            this.cPanelAccessori1.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.cPanelAccessori1.Name = "cPanelAccessori1";
            this.cPanelAccessori1.Size = new System.Drawing.Size(460, 150);
            this.cPanelAccessori1.TabIndex = 6;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(150, 0);
            this.xtraScrollableControl1.Controls.Add(this.cPanelAccessori1);
            this.xtraScrollableControl1.Controls.Add(this.propertyGrid);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 52);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(480, 494);
            this.xtraScrollableControl1.TabIndex = 7;
            // 
            // SatellitePropertiesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "cImpiantoAntenne";
            this.Size = new System.Drawing.Size(480, 546);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
