/*
 * Shows accessory data in two views, a property grid bound to an AccessoriesModel and an
 * accessories panel that lists items. SetOwner reads the owner's type: a QuoteDocument becomes the
 * panel's context, and an AtticBox2 is wrapped in a new AccessoriesModel. ApplyDefaults then binds
 * the model to both views and fixes the grid height, so SetOwner must run before it. The layout is
 * written as literal designer values.
 */
using ADF;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
    public class AccessoriesEditor2 : GridSettingsControl
    {
        /// <summary>
        /// Built in SetOwner from an AtticBox2, so each such owner replaces it with a new model.
        /// ApplyDefaults binds it to both the property grid and the panel.
        /// </summary>
        private AccessoriesModel _accessoriClone;
        private IContainer components = null;

        #region Controlli
        private LabelControl lnbLabel;
        private LabelControl footerLabel;
        private PropertyGridControl propertyGrid;
        private AccessoriesPanel2 ctlGridAccessori;
        private XtraScrollableControl ctlContenitore;
        private CategoryRow categoryRow1;
        #endregion

        public AccessoriesEditor2() : base()
        {
            InitializeComponent();
        }

        #region Gestione Info

        public override void SetOwner(object obj)
        {
            base.SetOwner(obj);

            var document = obj as QuoteDocument;
            if (document != null)
            {
                ctlGridAccessori.SetOwnerContext(document);
            }

            // The owner can be a QuoteDocument, an AtticBox2 or something else; each match is
            // handled on its own, and a miss keeps the previous value.
            var accResult = obj as AtticBox2;
            if (accResult != null)
            {
                _accessoriClone = new AccessoriesModel(accResult);
            }

        }

        public override void ApplyDefaults()
        {
            // Assigning null first makes the grid drop its bound object, so it rebuilds its rows
            // even when the same instance is selected again.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _accessoriClone;
            // Left empty if no AtticBox2 has been passed to SetOwner, because _accessoriClone is still
            // null.
            ctlGridAccessori.GridAccessori.DataSource = _accessoriClone != null ? _accessoriClone.ListaAccessori : null;

            setGridProprietaAccessoreSize();
        }

        /// <summary>
        /// Called at the end of ApplyDefaults, so the height is set again each time the views are
        /// rebound.
        /// </summary>
        private void setGridProprietaAccessoreSize()
        {        
            // Fixed at 423, larger than the 187 height set in the designer.
            this.propertyGrid.Height = 423;
        }

        #endregion

        /// <summary>
        /// Disposes the component container only when disposing is true; with false, only the base
        /// class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Docking takes controls in the reverse of the order they are added. lnbLabel is therefore
        /// placed at the top first, footerLabel goes under it, and ctlContenitore docks to the left
        /// in the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
                this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
                this.footerLabel = new DevExpress.XtraEditors.LabelControl();
                this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
                this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
                this.ctlGridAccessori = new AccessoriesPanel2();
                this.ctlContenitore = new DevExpress.XtraEditors.XtraScrollableControl();
                ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
                this.ctlContenitore.SuspendLayout();
                this.SuspendLayout();
                // 
                // lnbLabel
                // 
                this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(85)))), ((int)(((byte)(151)))));
                this.lnbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
                this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.White;
                this.lnbLabel.Appearance.Image = ImageResources5.Accessori24;
                this.lnbLabel.Appearance.Options.UseBorderColor = true;
                this.lnbLabel.Appearance.Options.UseFont = true;
                this.lnbLabel.Appearance.Options.UseForeColor = true;
                this.lnbLabel.Appearance.Options.UseImage = true;
                this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
                this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                this.lnbLabel.Location = new System.Drawing.Point(0, 0);
                this.lnbLabel.Name = "ctlTitoloPulsanti";
                this.lnbLabel.Size = new System.Drawing.Size(336, 50);
                this.lnbLabel.TabIndex = 17;
                this.lnbLabel.Text = "Lista Accessori";
                // 
                // footerLabel
                // 
                this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
                this.footerLabel.Location = new System.Drawing.Point(0, 196);
                this.footerLabel.Name = "ctlTitoloProprieta";
                this.footerLabel.Size = new System.Drawing.Size(336, 40);
                this.footerLabel.TabIndex = 18;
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
                this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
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
                this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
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
                this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
                this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
                this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
                this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
                this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
                this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
                this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(54)))), ((int)(((byte)(54)))));
                this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
                this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
                this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
                this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
                this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
                this.propertyGrid.Location = new System.Drawing.Point(0, 236);
                this.propertyGrid.Name = "ctlProprietaAccessorio";
                this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
                this.propertyGrid.OptionsView.LevelIndent = 0;
                this.propertyGrid.RecordWidth = 170;
                this.propertyGrid.RowHeaderWidth = 160;
                this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                this.categoryRow1});
                this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
                this.propertyGrid.Size = new System.Drawing.Size(336, 187);
                this.propertyGrid.TabIndex = 8;
                // 
                // categoryRow1
                // 
                this.categoryRow1.Name = "categoryRow1";
                this.categoryRow1.Properties.Caption = "categoryRow1";
                // 
                // ctlGridAccessori
                // 
                this.ctlGridAccessori.Dock = System.Windows.Forms.DockStyle.Top;
                this.ctlGridAccessori.Location = new System.Drawing.Point(0, 50);
                this.ctlGridAccessori.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
                this.ctlGridAccessori.Name = "ctlGridAccessori";
                this.ctlGridAccessori.Size = new System.Drawing.Size(336, 146);
                this.ctlGridAccessori.TabIndex = 22;
                // 
                // ctlContenitore
                // 
                this.ctlContenitore.AutoScrollMinSize = new System.Drawing.Size(0, 378);
                this.ctlContenitore.Controls.Add(this.ctlGridAccessori);
                this.ctlContenitore.Controls.Add(this.propertyGrid);
                this.ctlContenitore.Dock = System.Windows.Forms.DockStyle.Left;
                this.ctlContenitore.Location = new System.Drawing.Point(0, 40);
                this.ctlContenitore.Name = "ctlContenitore";
                this.ctlContenitore.Size = new System.Drawing.Size(336, 626);
                this.ctlContenitore.TabIndex = 0;
                // 
                // AccessoriesEditor2
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.ctlContenitore);
                this.Controls.Add(this.footerLabel);
                this.Controls.Add(this.lnbLabel);
                this.Name = "EditorInfo_GenericoComponenti";
                this.Size = new System.Drawing.Size(336, 723);
                ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
                this.ctlContenitore.ResumeLayout(false);
                this.ResumeLayout(false);

        }
        #endregion
    }
}
