/*
 * Shows an attic box's settings in a categorized property grid, with an accessory table beneath
 * it, both inside a scrolling area under a title label. SetData stores the incoming object.
 * LoadData must follow it, because it binds the wrapper built by SetData to the grid and that
 * wrapper's accessory list to the table.
 */
namespace Applicazione.UserControls.CtrlProperty
{
    using Applicazione.Common;
    using Applicazione.Common.FibraStandard;
    using Applicazione.Common.Property;
    using DevExpress.XtraEditors;
    using DevExpress.XtraVerticalGrid.Rows;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CtrlPropertyBoxSottotettoFS : CtrlPropertyBase
    {
        /// <summary>
        /// Wrapper built by SetData from the most recent BoxSottotettoFS; LoadData reads its
        /// ListaAccessori, so a box must have been passed to SetData before LoadData runs.
        /// </summary>
        private PropertyBoxSottotettoFS property;
        private IContainer components;
        private LabelControl lblTitle;
        private LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private CtrlGridAccessori ctrlGridAccessori1;
        private XtraScrollableControl xtraScrollableControl1;
        private CategoryRow crAccessoriAggiunti;

        public CtrlPropertyBoxSottotettoFS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two type checks are independent. An object of neither type leaves the earlier
        /// wrapper and document in place.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);

            Documento doc = obj as Documento;
            if (doc != null)
            {
                // Only a Documento reaches the accessory table here; a box object alone leaves the
                // table's document unchanged.
                ctrlGridAccessori1.SetDocumento(doc);
            }

            BoxSottotettoFS boxSottotettoFS = obj as BoxSottotettoFS;
            if (boxSottotettoFS != null)
            {
                property = new PropertyBoxSottotettoFS(boxSottotettoFS);
            }
        }

        public override void LoadData()
        {
            // Clearing first makes the grid rebind even when the same wrapper is assigned again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            // The table edits the wrapper's own accessory list, the same one the grid's object
            // holds.
            ctrlGridAccessori1.GridAccessori.DataSource = property.ListaAccessori;
            SetVisibleRow();
        }

        /// <summary>
        /// The height is fixed rather than fitted to the rows, so the accessory table, docked to
        /// fill, gets whatever the scroll area has left below the grid.
        /// </summary>
        private void SetVisibleRow()
        {
            // The value 480 matches the designer height and the scroll area's AutoScrollMinSize.
            this.propGrid.Height = 480;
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
        /// Docking follows reverse add order: lblTitle, added last, takes the top 40 pixels, and
        /// lblFiller takes the bottom 19. That leaves the scroll area 670 - 40 - 19 = 611 pixels.
        /// Inside it, propGrid sits on top and the accessory table fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crAccessoriAggiunti = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.ctrlGridAccessori1 = new Applicazione.UserControls.CtrlProperty.CtrlGridAccessori();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
            this.lblTitle.Appearance.Image = global::Applicazione.ResVarie.Accessori24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(550, 40);
            this.lblTitle.TabIndex = 78;
            this.lblTitle.Text = "Box sottotetto";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFiller.Location = new System.Drawing.Point(0, 651);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(550, 19);
            this.lblFiller.TabIndex = 79;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propGrid.Location = new System.Drawing.Point(0, 0);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.RecordWidth = 140;
            this.propGrid.RowHeaderWidth = 50;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crAccessoriAggiunti});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(550, 480);
            this.propGrid.TabIndex = 80;
            // 
            // crAccessoriAggiunti
            // 
            this.crAccessoriAggiunti.Name = "crAccessoriAggiunti";
            this.crAccessoriAggiunti.Properties.Caption = "Accessori aggiunti";
            // 
            // ctrlGridAccessori1
            // 
            this.ctrlGridAccessori1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlGridAccessori1.Location = new System.Drawing.Point(0, 479);
            this.ctrlGridAccessori1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ctrlGridAccessori1.Name = "ctrlGridAccessori1";
            this.ctrlGridAccessori1.Size = new System.Drawing.Size(550, 172);
            this.ctrlGridAccessori1.TabIndex = 82;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 480);
            this.xtraScrollableControl1.Controls.Add(this.ctrlGridAccessori1);
            this.xtraScrollableControl1.Controls.Add(this.propGrid);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 40);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(550, 612);
            this.xtraScrollableControl1.TabIndex = 83;
            // 
            // CtrlPropertyBoxSottotettoFS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyBoxSottotettoFS";
            this.Size = new System.Drawing.Size(550, 670);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
