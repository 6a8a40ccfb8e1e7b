/*
 * Shows a vertical property grid and an accessories panel stacked inside a scrollable area, fed by
 * the owner object passed in. SetOwner must run before ApplyDefaults. SetOwner gives a
 * QuoteDocument to the panel and wraps a ReceiverNode in a view model. ApplyDefaults then shows
 * that model in the grid and binds its ListaAccessori to the panel's grid. Finally the grid is
 * resized to its visible rows.
 */
namespace Installation
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class AccessoryEditorControl : GridSettingsControl
    {
        /// <summary>
        /// Set only when SetOwner gets a ReceiverNode; other owners leave the previous model, or
        /// null, in place.
        /// </summary>
        private AccessoryViewModel viewModel;

        public AccessoryEditorControl()
        {
            InitializeComponent();
        }

        public override void SetOwner(object owner)
        {
            base.SetOwner(owner);
            // These two checks are independent, so one owner can feed both the panel and the view
            // model.
            if (owner is QuoteDocument)
                accessoriesPanel.SetOwnerContext((QuoteDocument)owner);
            if (owner is ReceiverNode)
                viewModel = new AccessoryViewModel((ReceiverNode)owner);
        }

        public override void ApplyDefaults()
        {
            // Clearing the grid first makes it rebind even when the same view model is assigned
            // again, so its rows are rebuilt.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = viewModel;
            // This needs a ReceiverNode owner set through SetOwner first; otherwise viewModel is
            // null and the grid is left empty.
            accessoriesPanel.GridAccessori.DataSource = viewModel != null ? viewModel.ListaAccessori : null;
            // This runs after binding because the height is summed from the rows that are visible
            // at that point.
            UpdateGridHeight();
        }

        private void UpdateGridHeight()
        {
            // Starts from a stored base height and adds a per-row amount for each visible row. For
            // example, one category with one editor row adds the category amount once and the
            // editor amount once.
            int height = EmbeddedData2.ReadInt32(63144);
            // Category rows and other rows add different amounts, so collapsing or hiding rows
            // changes the result.
            foreach (var row in propertyGrid.VisibleRows)
            {
                if (row is DevExpress.XtraVerticalGrid.Rows.CategoryRow)
                    height += EmbeddedData2.ReadInt32(63148);
                else
                    height += EmbeddedData2.ReadInt32(63152);
            }
            // Resizing the top-docked grid moves the accessories panel that is docked beneath it.
            propertyGrid.Height = height;
        }

        public override void SetEnabledState(bool enabled)
        {
            // The row is enabled only when the flag, as 1 or 0, equals the stored value.
            generalRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(63156);
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not from the finalizer;
        /// the base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the title and footer labels, the grid with its two category rows, and the panel,
        /// all inside a scrollable control that fills the space between the labels.
        /// </summary>
        private void InitializeComponent()
        {
this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
this.footerLabel = new DevExpress.XtraEditors.LabelControl();
this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
this.generalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
this.accessoriesCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
this.accessoriesPanel = new AccessoriesPanel2();
this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
this.scrollableControl.SuspendLayout();
this.SuspendLayout();
// 
// lnbLabel
// 
this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(189, 201, 203);
this.lnbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(83, 102, 164);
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
this.lnbLabel.Name = "labelTitolo";
this.lnbLabel.Size = new System.Drawing.Size(1124, 26);
this.lnbLabel.TabIndex = 3;
this.lnbLabel.Text = " Accessori Prodotto";
// 
// footerLabel
// 
this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
this.footerLabel.Location = new System.Drawing.Point(0, 867);
this.footerLabel.Name = "labelTot";
this.footerLabel.Size = new System.Drawing.Size(1124, 20);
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
this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(83, 102, 164);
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
this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(83, 102, 164);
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
this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(83, 102, 164);
this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(83, 102, 164);
this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
this.propertyGrid.Location = new System.Drawing.Point(0, 0);
this.propertyGrid.Name = "proprietarioPropertyGridControl";
this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
this.propertyGrid.OptionsView.LevelIndent = 0;
this.propertyGrid.RecordWidth = 337;
this.propertyGrid.RowHeaderWidth = 73;
this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
this.generalCategory,
this.accessoriesCategory});
this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
this.propertyGrid.Size = new System.Drawing.Size(1109, 1000);
this.propertyGrid.TabIndex = 5;
// 
// generalCategory
// 
this.generalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
this.generalRow});
this.generalCategory.Name = "generalCategory";
this.generalCategory.Properties.Caption = "Selezionato";
// 
// generalRow
// 
this.generalRow.Name = "generalRow";
this.generalRow.Properties.Caption = "Accessorio selezionato";
this.generalRow.Properties.FieldName = "Accessorio selezionato";
// 
// accessoriesCategory
// 
this.accessoriesCategory.Name = "accessoriesCategory";
this.accessoriesCategory.Properties.Caption = "Lista accessori associabili";
// 
// accessoriesPanel
// 
this.accessoriesPanel.Dock = System.Windows.Forms.DockStyle.Top;
this.accessoriesPanel.Location = new System.Drawing.Point(0, 1000);
this.accessoriesPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
this.accessoriesPanel.Name = "accessoriesPanel";
this.accessoriesPanel.Size = new System.Drawing.Size(1109, 358);
this.accessoriesPanel.TabIndex = 6;
// 
// scrollableControl
// 
this.scrollableControl.AutoScrollMinSize = new System.Drawing.Size(1124, 1358);
this.scrollableControl.Controls.Add(this.accessoriesPanel);
this.scrollableControl.Controls.Add(this.propertyGrid);
this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
this.scrollableControl.Location = new System.Drawing.Point(0, 26);
this.scrollableControl.Name = "scrollableControl";
this.scrollableControl.Size = new System.Drawing.Size(1124, 841);
this.scrollableControl.TabIndex = 7;
// 
// AccessoryEditorControl
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.scrollableControl);
this.Controls.Add(this.footerLabel);
this.Controls.Add(this.lnbLabel);
this.Name = "Accessori";
this.Size = new System.Drawing.Size(1124, 887);
((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
this.scrollableControl.ResumeLayout(false);
this.ResumeLayout(false);
        }

        private IContainer components;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow generalCategory;
        /// <summary>
        /// The only row that SetEnabledState changes.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private AccessoriesPanel2 accessoriesPanel;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow accessoriesCategory;

    }
}
