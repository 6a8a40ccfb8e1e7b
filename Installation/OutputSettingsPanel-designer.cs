/*
 * Lays out the panel as a title label docked at the top, a thin footer label at the bottom and a
 * property grid filling the space between them. The grid's rows sit in two categories and read
 * view model properties by FieldName. The unit row's editor and the view model are attached
 * afterwards, by crea_Editor and SetOwner.
 */
using System.Windows.Forms;

namespace Installation
{
    partial class OutputSettingsPanel
    {
        /// <summary>
        /// Disposes the designer components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-held components, so the
            // check is needed. When disposing is false, managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each FieldName must match a view model property name, or the row shows no value. With
        /// NoSort, rows keep the order given here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.propertiesCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.codeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.nameRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.unitRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.level650Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1050Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1450Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.lnbLabel.Appearance.Image = global::Installation.ToolbarImages.Visualizza;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "lnbLabel";
            this.lnbLabel.Size = new System.Drawing.Size(284, 25);
            this.lnbLabel.TabIndex = 12;
            this.lnbLabel.Text = "Unità";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerLabel.Location = new System.Drawing.Point(0, 451);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(284, 10);
            this.footerLabel.TabIndex = 13;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Appearance.BandBorder.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.Category.Options.UseBackColor = true;
            this.propertyGrid.Appearance.Category.Options.UseFont = true;
            this.propertyGrid.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.DisabledRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.Empty.Options.UseFont = true;
            this.propertyGrid.Appearance.ExpandButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRecord.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ModifiedRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 1;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.propertiesCategory,
            this.signalCategory});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propertyGrid.Size = new System.Drawing.Size(284, 451);
            this.propertyGrid.TabIndex = 16;
            // 
            // propertiesCategory
            // 
            this.propertiesCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow,
            this.codeRow,
            this.nameRow,
            this.unitRow});
            this.propertiesCategory.Height = 17;
            this.propertiesCategory.Name = "propertiesCategory";
            this.propertiesCategory.Properties.Caption = "Proprietà generali";
            // 
            // generalRow
            // 
            this.generalRow.Name = "generalRow";
            this.generalRow.Properties.Caption = "Applicazione esterno";
            this.generalRow.Properties.FieldName = "Denominazione";
            // 
            // codeRow
            // 
            this.codeRow.Name = "codeRow";
            this.codeRow.Properties.Caption = "Codice";
            this.codeRow.Properties.FieldName = "Codice";
            this.codeRow.Properties.ReadOnly = true;
            // 
            // nameRow
            // 
            this.nameRow.Name = "nameRow";
            this.nameRow.Properties.Caption = "Nome";
            this.nameRow.Properties.FieldName = "Nome";
            this.nameRow.Properties.ReadOnly = true;
            // 
            // unitRow
            // 
            this.unitRow.Name = "unitRow";
            this.unitRow.Properties.Caption = "Unità immobiliare";
            this.unitRow.Properties.FieldName = "UI";
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.level650Row,
            this.level1050Row,
            this.level1450Row,
            this.level950Row,
            this.level1350Row,
            this.level1750Row,
            this.level2150Row});
            this.signalCategory.Name = "signalCategory";
            this.signalCategory.Properties.Caption = "Alimentazioni";
            // 
            // level650Row
            // 
            this.level650Row.Name = "level650Row";
            this.level650Row.Properties.Caption = "Livello 650";
            this.level650Row.Properties.FieldName = "StatoFase_650";
            this.level650Row.Properties.ReadOnly = true;
            // 
            // level1050Row
            // 
            this.level1050Row.Name = "level1050Row";
            this.level1050Row.Properties.Caption = "Livello 1050";
            this.level1050Row.Properties.FieldName = "StatoFase_1050";
            this.level1050Row.Properties.ReadOnly = true;
            // 
            // level1450Row
            // 
            this.level1450Row.Name = "level1450Row";
            this.level1450Row.Properties.Caption = "Livello 1450";
            this.level1450Row.Properties.FieldName = "StatoFase_1450";
            this.level1450Row.Properties.ReadOnly = true;
            // 
            // level950Row
            // 
            this.level950Row.Name = "level950Row";
            this.level950Row.Properties.Caption = "Livello 950";
            this.level950Row.Properties.FieldName = "StatoFase_950";
            this.level950Row.Properties.ReadOnly = true;
            // 
            // level1350Row
            // 
            this.level1350Row.Name = "level1350Row";
            this.level1350Row.Properties.Caption = "Livello 1350";
            this.level1350Row.Properties.FieldName = "StatoFase_1350";
            this.level1350Row.Properties.ReadOnly = true;
            // 
            // level1750Row
            // 
            this.level1750Row.Name = "level1750Row";
            this.level1750Row.Properties.Caption = "Livello 1750";
            this.level1750Row.Properties.FieldName = "StatoFase_1750";
            this.level1750Row.Properties.ReadOnly = true;
            // 
            // level2150Row
            // 
            this.level2150Row.Name = "level2150Row";
            this.level2150Row.Properties.Caption = "Livello 2150";
            this.level2150Row.Properties.FieldName = "StatoFase_2150";
            this.level2150Row.Properties.ReadOnly = true;
            // 
            // OutputSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "OutputSettingsPanel";
            this.Size = new System.Drawing.Size(284, 461);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent does not create this editor. crea_Editor builds it after
        /// InitializeComponent and sets it as the unit row's RowEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox unitEditor;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow propertiesCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow level950Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow level1350Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow level1750Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow level2150Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow codeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow nameRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow unitRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow level650Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow level1050Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow level1450Row;
    }
}
