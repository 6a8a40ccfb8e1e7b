/*
 * Shows a basement box's properties in a vertical property grid, with its accessory list in a
 * second grid below. SetData takes objects of different types: a document goes to the accessory
 * grid, and a box is wrapped in a new property object kept in a field. LoadData then binds that
 * property object to both grids, so it must follow a SetData call that passed a box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Applicazione.Global;
using Applicazione.Common;
using Applicazione.Common.FTTH;
using DevExpress.XtraVerticalGrid.Rows;

namespace Applicazione.UserControls.CtrlProperty
{
    /// <summary>
    /// Stacks a title label, a three-pixel filler and a scrollable panel, all docked to the top,
    /// with the property grid and the accessory grid inside that panel.
    /// </summary>
    public class CtrlPropertyBoxScantinato : CtrlPropertyBase
    {
        #region campi privati

        /// <summary>
        /// Null until SetData receives a BoxScantinato; later boxes replace it, and passing any
        /// other object leaves it as it was.
        /// </summary>
        private Common.Property.PropertyBoxScantinato property;

		#endregion

		public CtrlPropertyBoxScantinato()
        {
            InitializeComponent();

		}

		/// <param name="obj"></param>
		public override void SetData(Object obj)
        {
            // The base call runs for every object before either type check below.
            base.SetData(obj);

            // The two checks are independent and both use as, so a null or unrelated object
            // matches neither and only the base call has any effect.
            Documento doc1 = obj as Documento;
            if (doc1 != null)
            {
                ctrlGridAccessori1.SetDocumento(doc1);
            }

            // A box leaves the accessory grid's document alone, so a document set by an earlier
            // call stays in place.
            BoxScantinato boxScan1 = obj as BoxScantinato;
            if (boxScan1 != null)
            {
                // Each box passed here replaces the wrapper, so LoadData shows the most recently
                // passed box.
                this.property = new Common.Property.PropertyBoxScantinato(boxScan1);
            }
        }

		/// <summary>
		/// Each call rebinds both grids to whatever wrapper the field holds at that moment, so
		/// calling it again after a new box refreshes the view.
		/// </summary>
		public override void LoadData()
        {
            // Clearing first makes the grid rebuild its rows even when the same object is assigned
            // again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = this.property;

            // The rows come from the box wrapper, while the document passed earlier only reaches
            // the accessory grid through SetDocumento.
            this.ctrlGridAccessori1.GridAccessori.DataSource = this.property.ListaAccessori;

            // Runs after the rebinding, so the 85-pixel height is applied again on every load.
            SetVisibleRow();
        }

		private void SetVisibleRow()
        {
            // Both grids dock to the top, so this height fixes where the accessory grid starts: 85
            // pixels down, matching its designer location.
            this.propGrid.Height = 85;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true, that is on an explicit
            // Dispose; the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
            this.lblTitle.Appearance.Image = global::Applicazione.Global.ResVarie.Accessori24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblTitle.Location = new System.Drawing.Point(4, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(290, 29);
            this.lblTitle.TabIndex = 62;
            this.lblTitle.Text = "Box su  scantinato";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(4, 33);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(290, 3);
            this.lblFiller.TabIndex = 63;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propGrid.Location = new System.Drawing.Point(0, 0);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 1;
            this.propGrid.RecordWidth = 120;
            this.propGrid.RowHeaderWidth = 123;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crAccessoriAggiunti});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propGrid.Size = new System.Drawing.Size(288, 85);
            this.propGrid.TabIndex = 65;
            // 
            // crAccessoriAggiunti
            // 
            this.crAccessoriAggiunti.Name = "crAccessoriAggiunti";
            this.crAccessoriAggiunti.Properties.Caption = "Acces.aggiunti";
            // 
            // ctrlGridAccessori1
            // 
            this.ctrlGridAccessori1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlGridAccessori1.Location = new System.Drawing.Point(0, 85);
            this.ctrlGridAccessori1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlGridAccessori1.Name = "ctrlGridAccessori1";
            this.ctrlGridAccessori1.Size = new System.Drawing.Size(288, 448);
            this.ctrlGridAccessori1.TabIndex = 63;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(291, 545);
            this.xtraScrollableControl1.Controls.Add(this.ctrlGridAccessori1);
            this.xtraScrollableControl1.Controls.Add(this.propGrid);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 36);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(290, 533);
            this.xtraScrollableControl1.TabIndex = 64;
            // 
            // CtrlPropertyBoxScantinato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyBoxScantinato";
            this.Size = new System.Drawing.Size(298, 573);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private UserControls.CtrlProperty.CtrlGridAccessori ctrlGridAccessori1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crAccessoriAggiunti;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
    }
}
