/*
 * Shows a list of Switch items in a DevExpress grid, with a toolbar to add, remove, duplicate,
 * open, copy to archive and export. SetData stores the list, and RefreshGrid binds the grid to it
 * and updates the toolbar from the row count and read-only flag. Each toolbar handler passes the
 * current document and the focused row to DocumentService or ArchiveHelper, then refreshes and
 * refocuses the grid. Copying to archive hands the new item to listeners through SelectionChanged
 * and leaves the grid alone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Installation
{
    public partial class DocumentListControl6 : BaseListControl, IRefreshable
    {
        public event EventHandler<ItemEventArgs> SelectionChanged;

        /// <summary>
        /// The list last passed to SetData. It is the grid's data source, and AddItem and
        /// DuplicateItem use it to find the index of a new item.
        /// </summary>
        private List<Switch> items;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private GridPanel2 documentGrid;

        /// <summary>
        /// Connects each toolbar button and the grid's double-click to a handler. The early return
        /// means only one of the two SetMode calls runs, chosen by VersionInfo.IsVersioneInterna.
        /// </summary>
        public DocumentListControl6()
        {
            InitializeComponent();
            stepTitle = UiStrings.CtrlElenco;
            scrollPanel.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(155123), EmbeddedData2.ReadInt32(155127));
            actionBar.PlusButton.Click += OnAddClick;
            actionBar.MinusButton.Click += OnCheckClick;
            actionBar.DuplicateButton.Click += OnApplyClick;
            actionBar.ViewButton.Click += OnOpenClick;
            actionBar.CopyToArchiveButton.Click += OnNotifyClick;
            actionBar.ExportButton.Click += OnGridActionClick;
            documentGrid.GridView.DoubleClick += OnGridDoubleClick;
            if (VersionInfo.IsVersioneInterna)
            {
                documentGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(155131));
                return;
            }

            documentGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(155135));
        }

        public void OnSelectedItemChanged(ItemEventArgs args)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, args);
            }
        }

        /// <summary>
        /// The base class handles the data first. items is replaced only when data is a
        /// List&lt;Switch&gt;, so any other value leaves the previous list in place.
        /// </summary>
        public override void SetData(object data)
        {
            base.SetData(data);
            if (data is List<Switch>)
            {
                items = data as List<Switch>;
            }
        }

        /// <summary>
        /// Clearing DataSource before setting the same list again makes the grid rebind even when
        /// the reference has not changed, so items added or removed in place show up. The toolbar
        /// is then updated from the new row count.
        /// </summary>
        public override void RefreshGrid()
        {
            documentGrid.GridControl.DataSource = null;
            documentGrid.GridControl.DataSource = items;
            actionBar.UpdateButtons(DocumentType.TipoDocumento, documentGrid.GridView.RowCount, ReadOnlyMode);
        }

        protected override void ApplyReadOnly()
        {
            documentGrid.GridView.OptionsBehavior.ReadOnly = ReadOnlyMode;
            actionBar.UpdateButtons(DocumentType.TipoDocumento, documentGrid.GridView.RowCount, ReadOnlyMode);
        }

        /// <summary>
        /// Redraws from the current data source without rebinding and without updating the toolbar,
        /// unlike RefreshGrid.
        /// </summary>
        public void Refresh()
        {
            documentGrid.GridControl.RefreshDataSource();
        }

        /// <summary>
        /// Null when no row has focus or the focused row is not a Switch.
        /// </summary>
        private Switch FocusedItem
        {
            get
            {
                return documentGrid.GridView.GetFocusedRow() as Switch;
            }
        }

        /// <summary>
        /// The new item's list index is turned into a grid row handle, so focus moves to that item
        /// even if the view's row order differs. For example, list index 3 becomes GetRowHandle(3).
        /// </summary>
        private void AddItem()
        {
            Switch item = DocumentService.AddItem(DocumentType as QuoteDocument);
            if (item != null)
            {
                RefreshGrid();
                documentGrid.GridView.FocusedRowHandle = documentGrid.GridView.GetRowHandle(items.IndexOf(item));
            }
        }

        /// <summary>
        /// The grid is refreshed only when ArchiveHelper reports that it removed the item.
        /// </summary>
        private void RemoveItem()
        {
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, FocusedItem))
            {
                RefreshGrid();
            }
        }

        private void DuplicateItem()
        {
            CatalogItem2 item = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, FocusedItem);
            RefreshGrid();
            documentGrid.GridView.FocusedRowHandle = documentGrid.GridView.GetRowHandle(items.IndexOf(item as Switch));
        }

        private void CopyToArchive()
        {
            CatalogItem2 item = ArchiveHelper.CreateArchiveItem(FocusedItem);
            OnSelectedItemChanged(new ItemEventArgs(item));
        }

        /// <summary>
        /// Finds the item in the list the grid is bound to, converts its index to a row handle,
        /// then selects and focuses that row.
        /// </summary>
        public void SelectRow3(Switch item)
        {
            int index = (documentGrid.GridView.DataSource as List<Switch>).IndexOf(item);
            int rowHandle = documentGrid.GridView.GetRowHandle(index);
            documentGrid.GridView.SelectRow(rowHandle);
            documentGrid.GridView.FocusedRowHandle = rowHandle;
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            AddItem();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            RemoveItem();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            DuplicateItem();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            OpenSelectedItem();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            CopyToArchive();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            OpenSelectedItem();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            documentGrid.ExportToSpreadsheet();
        }

        /// <summary>
        /// The designer components are released only on explicit disposal, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            gridPanel = new DevExpress.XtraEditors.PanelControl();
            documentGrid = new GridPanel2();
            actionBar = new ButtonToolbar();
            headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
            scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridPanel).BeginInit();
            gridPanel.SuspendLayout();
            SuspendLayout();
            FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154771), EmbeddedData2.ReadInt32(154775), EmbeddedData2.ReadInt32(154779));
            FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154783), EmbeddedData2.ReadInt32(154787), EmbeddedData2.ReadInt32(154791));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(154795) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(154799) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154803), EmbeddedData2.ReadInt32(154807), EmbeddedData2.ReadInt32(154811));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(154815) != 0;
            LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154819), EmbeddedData2.ReadInt32(154823), EmbeddedData2.ReadInt32(154827));
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(154831) != 0;
            FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(154835), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(154839));
            FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154843), EmbeddedData2.ReadInt32(154847), EmbeddedData2.ReadInt32(154851));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(154855) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(154859) != 0;
            FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(154863), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(154867));
            FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(154871) != 0;
            FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(154875), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(154879));
            FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(154883) != 0;
            FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(154887), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(154891));
            FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(154895) != 0;
            FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(154899), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(154903));
            FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(154907) != 0;
            FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(154911), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(154915));
            FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(154919) != 0;
            ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154923), EmbeddedData2.ReadInt32(154927), EmbeddedData2.ReadInt32(154931));
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(154935) != 0;
            scrollPanel.Controls.Add(gridPanel);
            scrollPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(154939);
            scrollPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(154943), EmbeddedData2.ReadInt32(154947));
            scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
            scrollPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(154951), EmbeddedData2.ReadInt32(154955));
            scrollPanel.TabIndex = EmbeddedData2.ReadInt32(154959);
            gridPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(154963);
            gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(154967);
            gridPanel.Controls.Add(documentGrid);
            gridPanel.Controls.Add(actionBar);
            gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(154971), EmbeddedData2.ReadInt32(154975));
            gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(154979), EmbeddedData2.ReadInt32(154983));
            gridPanel.TabIndex = EmbeddedData2.ReadInt32(154987);
            documentGrid.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(154991);
            documentGrid.Appearance.BackColor = System.Drawing.Color.White;
            documentGrid.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(154995) != 0;
            documentGrid.AutoScroll = EmbeddedData2.ReadInt32(154999) != 0;
            documentGrid.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(155003);
            documentGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(155007), EmbeddedData2.ReadInt32(155011));
            documentGrid.Name = ResourceDataReader.ReadPackedString(48695);
            documentGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(155015), EmbeddedData2.ReadInt32(155019));
            documentGrid.TabIndex = EmbeddedData2.ReadInt32(155023);
            actionBar.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(155027);
            actionBar.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(155031), EmbeddedData2.ReadInt32(155035));
            actionBar.Margin = new Padding(EmbeddedData2.ReadInt32(155039), EmbeddedData2.ReadInt32(155043), EmbeddedData2.ReadInt32(155047), EmbeddedData2.ReadInt32(155051));
            actionBar.Name = ResourceDataReader.ReadPackedString(162707);
            actionBar.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(155055), EmbeddedData2.ReadInt32(155059));
            actionBar.TabIndex = EmbeddedData2.ReadInt32(155063);
            headerControl.Appearance.BackColor = System.Drawing.Color.White;
            headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(155067) != 0;
            headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(155071);
            headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(155075), EmbeddedData2.ReadInt32(155079));
            headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(155083), EmbeddedData2.ReadInt32(155087));
            headerControl.TabIndex = EmbeddedData2.ReadInt32(155091);
            headerControl.Titolo = ResourceDataReader.ReadPackedString(48658);
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(155095) != 0;
            AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(155099);
            Controls.Add(scrollPanel);
            Controls.Add(headerControl);
            Name = ResourceDataReader.ReadPackedString(164835);
            Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(155103), EmbeddedData2.ReadInt32(155107));
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
            scrollPanel.ResumeLayout(EmbeddedData2.ReadInt32(155111) != 0);
            ((System.ComponentModel.ISupportInitialize)gridPanel).EndInit();
            gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(155115) != 0);
            ResumeLayout(EmbeddedData2.ReadInt32(155119) != 0);
        }
    }
}
