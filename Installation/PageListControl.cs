/*
 * A WinForms page that shows a document's accessories in a DevExpress grid, with a toolbar for
 * adding, removing, duplicating, opening, archiving and exporting rows. The list passed to
 * SetDataSource is kept and rebound by RefreshGrid after each change. After adding or duplicating,
 * the focus moves to the affected row by turning its list index into a grid row handle. Archiving
 * raises SelectionChanged with the new archive item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

namespace Installation
{
    public partial class PageListControl : BaseListControl, IRefreshable
    {
        /// <summary>
        /// Raised through OnRowActivated; CopyToArchive uses it to hand the created archive item to
        /// listeners.
        /// </summary>
        public event EventHandler<ItemEventArgs> SelectionChanged;
        /// <summary>
        /// Last list given to SetDataSource; RefreshGrid rebinds it and its indexes are used to
        /// find rows to focus.
        /// </summary>
        private List<Accessory> accessories;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private GridEditorPanel gridEditor;

        public PageListControl()
        {
            InitializeComponent();

            stepTitle = UiStrings.CtrlElenco;

            // With the default width of 1042, this minimum of 1280 makes the panel show a
            // horizontal scrollbar.
            scrollPanel.AutoScrollMinSize = new System.Drawing.Size(1280, 530);

            // Each toolbar button calls one private action below; the Export button goes to the
            // grid editor's spreadsheet export.
            actionBar.PlusButton.Click += OnAddClick;
            actionBar.MinusButton.Click += OnCheckClick;
            actionBar.DuplicateButton.Click += OnApplyClick;
            actionBar.ViewButton.Click += OnOpenClick;
            actionBar.CopyToArchiveButton.Click += OnNotifyClick;
            actionBar.ExportButton.Click += OnGridActionClick;

            // Doppio click sulla grriglia per la visualizzzione del dettazglio
            gridEditor.GridView.DoubleClick += OnGridDoubleClick;  
            

            // Internal builds get the advanced grid layout settings and all others the standard
            // ones.
            if (VersionInfo.IsVersioneInterna)
            {
                gridEditor.SetMode(GridSettingsForm.LayoutMode.Advanced);
            }
            else
            {
                gridEditor.SetMode(GridSettingsForm.LayoutMode.Standard);
            }
        }

        public void OnRowActivated(ItemEventArgs ega)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, ega);
        }

        public override void SetDataSource(object dataSource)
        {
            base.SetDataSource(dataSource);

            // Any other kind of data source leaves the stored list as it was, so RefreshGrid keeps
            // binding the previous list.
            if (dataSource is List<Accessory>)
            {
                accessories = dataSource as List<Accessory>;
            }
        }

        public override void RefreshGrid()
        {
            // Clearing first makes the grid rebind even though the same list instance is assigned
            // again, then the row count in the summary is updated.
            gridEditor.GridControl.DataSource = null;
            gridEditor.GridControl.DataSource = accessories;

            // Aggiornamento del riepilogo
            actionBar.UpdateSummary(DocumentType.TipoDocumento, gridEditor.GridView.RowCount, this.IsReadOnly);
        }

        protected override void ApplyReadOnlyState()
        {
            // The summary is refreshed too because it also depends on the read-only state.
            gridEditor.GridView.OptionsBehavior.ReadOnly = this.IsReadOnly;

            // Aggiornamento del riepilogo
            actionBar.UpdateSummary(DocumentType.TipoDocumento, gridEditor.GridView.RowCount, this.IsReadOnly);
        }

        /// <summary>
        /// Only reloads values from the bound source; unlike RefreshGrid it neither rebinds nor
        /// updates the summary.
        /// </summary>
        public void Refresh()
        {
            gridEditor.GridControl.RefreshDataSource();
        }
        
		#region Private Methods

        private Accessory FocusedAccessory
        {
            get { return gridEditor.GridView.GetFocusedRow() as Accessory; }
        }

        private void AddAccessory()
        {
            Accessory added = AccessoryDialogs.AddAccessory(DocumentType as QuoteDocument);

            if (added != null)
            {
                RefreshGrid();

                // GetRowHandle maps the item's index in the list to the grid's row handle, which
                // can differ once the view is sorted or grouped.
                gridEditor.GridView.FocusedRowHandle = gridEditor.GridView.GetRowHandle(accessories.IndexOf(added));
            }
        }

        private void RemoveAccessory()
        {
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, FocusedAccessory))
            {
                RefreshGrid();
            }
        }

        private void DuplicateAccessory()
        {
            // The grid is rebound whatever the copy call returns, then focus moves to the copy's
            // row.
            CatalogItem2 duplicate = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, FocusedAccessory);

            RefreshGrid();

            gridEditor.GridView.FocusedRowHandle = gridEditor.GridView.GetRowHandle(accessories.IndexOf(duplicate as Accessory));
        }

        private void CopyToArchive()
        {
            // The grid is left unchanged; the new archive item only goes out through
            // SelectionChanged.
            CatalogItem2 archived = ArchiveHelper.CreateArchiveItem(FocusedAccessory);

            this.OnRowActivated(new ItemEventArgs(archived));
        }

        public void FocusRow(Accessory accessory)
        {
            // Looks the item up in the view's own data source, which must be a List of Accessory.
            int index = (gridEditor.GridView.DataSource as List<Accessory>).IndexOf(accessory);
            int rowHandle = gridEditor.GridView.GetRowHandle(index);

            gridEditor.GridView.SelectRow(rowHandle);
            gridEditor.GridView.FocusedRowHandle = rowHandle;
        }

		#endregion

		#region Event Handlers Methods

        private void OnAddClick(object sender, EventArgs e)
        {
            AddAccessory();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            RemoveAccessory();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            DuplicateAccessory();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            OpenFocusedAccessory();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            CopyToArchive();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            OpenFocusedAccessory();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            gridEditor.ExportToSpreadsheet();   
        }

		#endregion

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base class disposes the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and styles are set between BeginInit/SuspendLayout and the matching
        /// EndInit/ResumeLayout calls so they are applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.gridEditor = new GridEditorPanel();
            this.actionBar = new ButtonToolbar();
            this.headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Location = new System.Drawing.Point(0, 0);
            this.scrollPanel.Name = "grp_container";
            this.scrollPanel.Size = new System.Drawing.Size(1042, 530);
            this.scrollPanel.TabIndex = 5;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.gridEditor);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new System.Drawing.Point(0, 26);
            this.gridPanel.Name = "grp_center";
            this.gridPanel.Size = new System.Drawing.Size(1042, 504);
            this.gridPanel.TabIndex = 0;
            // 
            // gridEditor
            // 
            this.gridEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gridEditor.Appearance.BackColor = System.Drawing.Color.White;
            this.gridEditor.Appearance.Options.UseBackColor = true;
            this.gridEditor.AutoScroll = true;
            this.gridEditor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridEditor.Location = new System.Drawing.Point(3, 3);
            this.gridEditor.Name = "gridViewRicerche";
            this.gridEditor.Size = new System.Drawing.Size(1036, 76);
            this.gridEditor.TabIndex = 127;
            // 
            // actionBar
            // 
            this.actionBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionBar.Location = new System.Drawing.Point(3, 385);
            this.actionBar.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.actionBar.Name = "cruscottoRicerche";
            this.actionBar.Size = new System.Drawing.Size(1036, 112);
            this.actionBar.TabIndex = 126;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "ctrl_Titolo";
            this.headerControl.Size = new System.Drawing.Size(1042, 22);
            this.headerControl.TabIndex = 4;
            this.headerControl.Titolo = "Documenti";
            // 
            // PageListControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "PageListControl";
            this.Size = new System.Drawing.Size(1042, 555);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
