/*
 * A user control for editing an accessory in a property grid and a panel of accessories. SetOwner
 * wraps an AtticBox owner in a new ProductAccessoryModel, and passes a QuoteDocument owner to the
 * accessories panel as its context. ApplyDefaults then binds that model to the property grid and
 * its ListaAccessori to the panel's grid, and afterwards resizes the property grid. SetOwner must
 * run first: until an AtticBox owner arrives, accessory is null and both grids show nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;

using static Installation.ResourceDataReader;

namespace Installation
{
    /// <summary>
    /// Modifica dati accessorio
    /// </summary>
    public class AccessoryEditorControl3 : GridSettingsControl
    {
        /// <summary>
        /// Accessorio
        /// </summary>
        private ProductAccessoryModel accessory;

		/// <summary>
		/// Controllo di default
		/// </summary>
		public AccessoryEditorControl3()
        {
            // Builds every child control, so it must run before SetOwner or ApplyDefaults use
            // accessoriesPanel or propertyGrid.
            InitializeComponent();
        }

        /// <summary>
        /// Recupero comando
        /// </summary>
        public override void SetOwner(object owner)
        {
            base.SetOwner(owner);

            // The owner can be a quote or an attic box; each check runs on its own, and an owner
            // of any other type leaves the current accessory unchanged.
            QuoteDocument quote = owner as QuoteDocument;
            if (quote != null)
            {
                //  Carica l'elenco degli accessori
                accessoriesPanel.SetOwnerContext(quote);
            }

            var atticBox = owner as AtticBox;
            if (atticBox != null)
            {
                // A new model is built on each call, so the grid edits a fresh wrapper of the
                // attic box, not an earlier one.
                accessory = new ProductAccessoryModel(atticBox);
            }
        }

        /// <summary>
        /// Reload oggetti selezionati
        /// </summary>
        public override void ApplyDefaults()
        {
            //  Tabella principale
            propertyGrid.SelectedObject = null;
            // Resetting to null before assigning the same object forces the grid to rebuild its
            // rows, so values changed since the last load are shown.
            propertyGrid.SelectedObject = accessory;

            //  Tabella accessori
            accessoriesPanel.GridAccessori.DataSource = accessory != null ? accessory.ListaAccessori : null;
            
            //  Configurazione
            UpdateLayout();
        }

        /// <summary>
        /// Called after the data sources are set, so the grid height is applied to the filled
        /// layout.
        /// </summary>
        private void UpdateLayout()
        {
            //  Imposta altezza griglia dati accessorio
            propertyGrid.Height = EmbeddedData2.ReadInt32(64300);
        }

        /// <summary>
        /// The designer container is released only on the disposing path. Child controls in
        /// Controls are left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.accessoriesPanel = new AccessoriesPanel2();
            this.scrollableContainer = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.scrollableContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(236)))), ((int)(((byte)(235)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font(ReadPackedString(13150), 14.25F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(141)))), ((int)(((byte)(203)))));
            this.lnbLabel.Appearance.Image = global::Installation.ImageResources5.Accessori24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = ReadPackedString(59185);
            this.lnbLabel.Size = new System.Drawing.Size(492, 35);
            this.lnbLabel.TabIndex = 118;
            this.lnbLabel.Text = ReadPackedString(61149);
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerLabel.Location = new System.Drawing.Point(0, 579);
            this.footerLabel.Name = ReadPackedString(59243);
            this.footerLabel.Size = new System.Drawing.Size(496, 35);
            this.footerLabel.TabIndex = 119;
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(141)))), ((int)(((byte)(203)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = ReadPackedString(59262);
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 5;
            this.propertyGrid.RecordWidth = 270;
            this.propertyGrid.RowHeaderWidth = 120;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propertyGrid.Size = new System.Drawing.Size(492, 250);
            this.propertyGrid.TabIndex = 0;
            // 
            // categoryRow
            // 
            this.categoryRow.Name = ReadPackedString(59362);
            this.categoryRow.Properties.Caption = ReadPackedString(59401);
            // 
            // accessoriesPanel
            // 
            this.accessoriesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.accessoriesPanel.Location = new System.Drawing.Point(5, 255);
            this.accessoriesPanel.Margin = new System.Windows.Forms.Padding(5);
            this.accessoriesPanel.Name = ReadPackedString(59430);
            this.accessoriesPanel.Size = new System.Drawing.Size(482, 240);
            this.accessoriesPanel.TabIndex = 251;
            // 
            // scrollableContainer
            // 
            this.scrollableContainer.AutoScrollMinSize = new System.Drawing.Size(0, 25);
            this.scrollableContainer.Controls.Add(this.accessoriesPanel);
            this.scrollableContainer.Controls.Add(this.propertyGrid);
            this.scrollableContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.scrollableContainer.Location = new System.Drawing.Point(0, 35);
            this.scrollableContainer.Name = ReadPackedString(59467);
            this.scrollableContainer.Size = new System.Drawing.Size(492, 500);
            this.scrollableContainer.TabIndex = 250;
            // 
            // AccessoryEditorControl3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableContainer);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = ReadPackedString(61186);
            this.Size = new System.Drawing.Size(496, 614);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.scrollableContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        /// <summary>
        /// The design-time height of 250 is replaced by UpdateLayout each time ApplyDefaults runs.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        /// <summary>
        /// Docked to the bottom of the scrollable container, below the property grid docked to the
        /// top.
        /// </summary>
        private AccessoriesPanel2 accessoriesPanel;
        /// <summary>
        /// Holds both the property grid and the accessories panel, so they scroll together below
        /// the top label.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollableContainer;
        /// <summary>
        /// This is the only row added at design time. Its name and caption are read with
        /// ReadPackedString.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow;
    }
}
