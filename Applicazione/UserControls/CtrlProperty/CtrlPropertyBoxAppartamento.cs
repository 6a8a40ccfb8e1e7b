/*
 * Shows an apartment junction box in a side panel. SetData takes either the document, which goes
 * to the accessory grid, or the box, which is wrapped in a PropertyBoxAppartamento. LoadData then
 * binds that wrapper and its accessory list, and fits the property grid to its rows so the
 * accessory grid sits directly below it.
 */
using Applicazione.Common.FTTH;
using Applicazione.Common.Property;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Forms;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyBoxAppartamento : CtrlPropertyBase
    {
        /// <summary>
        /// Null until SetData receives a BoxAppartamento; each later box replaces it with a new
        /// wrapper, while a Documento leaves it unchanged.
        /// </summary>
        private PropertyBoxAppartamento property;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private PropertyGridControl propGrid;
        private CategoryRow crComponente;
        private EditorRow erDenominazione;
        private CtrlGridAccessori ctrlGridAccessori1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private CategoryRow crAccessoriAggiunti;

        public CtrlPropertyBoxAppartamento()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // The base handling runs first, before either type check.
            base.SetData(obj);

            // Each branch updates only its own part, so the document and the box can arrive in
            // separate calls.
            if (obj is Documento doc)
            {
                ctrlGridAccessori1.SetDocumento(doc);
            }

            if (obj is BoxAppartamento bap)
            {
                property = new PropertyBoxAppartamento(bap);
            }
        }

        /// <summary>
        /// SetData must have received a box first, because property is read here with no null
        /// check.
        /// </summary>
        public override void LoadData()
        {
            // Clearing first means that assigning the same wrapper again still counts as a new
            // selection, so the grid reads its values again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            // The accessory grid shows the wrapper's own list, so rows it edits are edits to that
            // list.
            ctrlGridAccessori1.GridAccessori.DataSource = property.ListaAccessori;
            // Runs after binding so the height matches the rows the grid shows at that moment.
            SetVisibleRow();
        }

        /// <summary>
        /// Each category row counts 25 pixels and every other row counts 20. The designer rows give
        /// 25 + 20 + 25 = 70, which is the grid's starting height.
        /// </summary>
        private void SetVisibleRow()
        {
            int height = 0;
            // Only visible rows count: if the name row were hidden, the height would be 25 + 25 =
            // 50.
            foreach (var row in propGrid.VisibleRows)
            {
                if (row is CategoryRow)
                    height += 25;
                else
                    height += 20;
            }
            // Both grids dock to the top of the scrollable panel, so this height also sets where
            // the accessory grid starts.
            this.propGrid.Height = height;
        }

        public override void ApplyReadOnly(bool readOnly)
        {
            // Only the name row is locked; the accessory grid is left unchanged.
            erDenominazione.Enabled = readOnly == false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added later dock first, so the title (32) and filler (6) stack at the top and
        /// the panel fills the remaining 500 - 38 = 462 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new PropertyGridControl();
            this.crComponente = new CategoryRow();
            this.erDenominazione = new EditorRow();
            this.crAccessoriAggiunti = new CategoryRow();
            this.ctrlGridAccessori1 = new CtrlGridAccessori();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTitle.Appearance.Image = ResVarie.Accessori24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = BorderStyles.Simple;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 32);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Box appartamento";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 32);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(300, 6);
            this.lblFiller.TabIndex = 1;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = BorderStyles.NoBorder;
            this.propGrid.Cursor = Cursors.Default;
            this.propGrid.Dock = DockStyle.Top;
            this.propGrid.Location = new System.Drawing.Point(0, 0);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.RecordWidth = 150;
            this.propGrid.RowHeaderWidth = 100;
            this.propGrid.Rows.AddRange(new BaseRow[] {
            this.crComponente,
            this.crAccessoriAggiunti});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(300, 70);
            this.propGrid.TabIndex = 2;
            // 
            // crComponente
            // 
            this.crComponente.ChildRows.AddRange(new BaseRow[] {
            this.erDenominazione});
            this.crComponente.Name = "crComponente";
            this.crComponente.Properties.Caption = "Componente";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "Denominazione";
            this.erDenominazione.Properties.FieldName = "Denominazione";
            // 
            // crAccessoriAggiunti
            // 
            this.crAccessoriAggiunti.Name = "crAccessoriAggiunti";
            this.crAccessoriAggiunti.Properties.Caption = "Accessori aggiunti";
            // 
            // ctrlGridAccessori1
            // 
            this.ctrlGridAccessori1.Dock = DockStyle.Top;
            this.ctrlGridAccessori1.Location = new System.Drawing.Point(0, 70);
            this.ctrlGridAccessori1.Margin = new Padding(4, 4, 4, 4);
            this.ctrlGridAccessori1.Name = "ctrlGridAccessori1";
            this.ctrlGridAccessori1.Size = new System.Drawing.Size(300, 200);
            this.ctrlGridAccessori1.TabIndex = 3;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 270);
            this.xtraScrollableControl1.Controls.Add(this.ctrlGridAccessori1);
            this.xtraScrollableControl1.Controls.Add(this.propGrid);
            this.xtraScrollableControl1.Dock = DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(300, 462);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // CtrlPropertyBoxAppartamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyBoxAppartamento";
            this.Size = new System.Drawing.Size(300, 500);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
