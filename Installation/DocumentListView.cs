/*
 * Shows a list of OpticalDivider documents in a grid, with a toolbar for adding, removing,
 * copying, opening, exporting and passing the focused item on through the SelectionChanged event.
 * SetDataSource stores the list and BindData pushes it into the grid. After each add, remove or
 * copy, BindData rebinds the grid and updates the toolbar buttons from the new row count and the
 * read-only flag.
 */
namespace Installation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class DocumentListView : BaseListControl, IRefreshable
    {
        public override void SetDataSource(object sender)
        {
            base.SetDataSource(sender);
            // Any other kind of source leaves documents holding the previously stored list.
            if (sender is List<OpticalDivider>) 
            {
                documents = sender as List<OpticalDivider>;
            }
        }
        
        public override void BindData()
        {
            // Clearing first means the next assignment is a change even when documents is the same
            // list instance that is already bound.
            grid.GridControl.DataSource = null;
            grid.GridControl.DataSource = documents;
            // Runs after binding so RowCount reflects the new list.
            actionBar.UpdateButtons(DocumentType.TipoDocumento, grid.GridView.RowCount, IsReadOnly);
        }
        
        protected override void ApplyReadOnly()
        {
            grid.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            // The buttons depend on the read-only flag as well as the row count, so they are
            // refreshed together with the grid setting.
            actionBar.UpdateButtons(DocumentType.TipoDocumento, grid.GridView.RowCount, IsReadOnly);
        }
        
        public DocumentListView()
            : base()
        {
            this.InitializeComponent();
            this.stepTitle = UiStrings.CtrlElenco;
            // Sets the minimum scrollable area; the scroll panel shows scrollbars when the control
            // is made smaller than this.
            this.scrollPanel.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(150683), EmbeddedData2.ReadInt32(150687));
            this.actionBar.PlusButton.Click += this.OnAddClick;
            this.actionBar.MinusButton.Click += this.OnCheckClick;
            this.actionBar.DuplicateButton.Click += this.OnApplyClick;
            this.actionBar.ViewButton.Click += this.OnOpenClick;
            this.actionBar.CopyToArchiveButton.Click += this.OnNotifyClick;
            this.actionBar.ExportButton.Click += this.OnGridActionClick;
            this.grid.GridView.DoubleClick += this.OnGridDoubleClick;
            // The grid layout mode follows the VersionInfo flag and is fixed once the control is
            // built.
            if (VersionInfo.IsVersioneInterna)
            {
                this.grid.SetMode(GridSettingsForm.LayoutMode.Internal);
            }
            else
            {
                this.grid.SetMode(GridSettingsForm.LayoutMode.Standard);
            }
        }

        public event EventHandler<ItemEventArgs> SelectionChanged;

        public void OnSelectionChanged(ItemEventArgs eventArgs)
        {
            // Copying to a local keeps a handler that unsubscribes between the null check and the
            // call from causing a null dereference.
            EventHandler<ItemEventArgs> handler = this.SelectionChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.scrollPanel = new XtraScrollableControl();
            this.gridPanel = new PanelControl();
            this.grid = new GridPanel();
            this.actionBar = new ButtonToolbar();
            this.headerControl = new TitledPanel2();
            ((ISupportInitialize)this.FieldStyleController).BeginInit();
            ((ISupportInitialize)this.LabelStyleController2).BeginInit();
            ((ISupportInitialize)this.FontStyleController).BeginInit();
            ((ISupportInitialize)this.ItemStyleController).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((ISupportInitialize)this.gridPanel).BeginInit();
            this.gridPanel.SuspendLayout();
            base.SuspendLayout();
            this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(0xfd, 240, 0xf8);
            this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(0, 0, 0);
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(0xfd, 240, 0xf8);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            this.FontStyleController.Appearance.Font = new Font("Arial Rounded MT Bold", 10f);
            this.FontStyleController.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new Font("Arial Rounded MT Bold", 10f);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new Font("Arial Rounded MT Bold", 10f);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new Font("Arial Rounded MT Bold", 10f);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new Font("Arial Rounded MT Bold", 10f);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new Font("Arial Rounded MT Bold", 10f);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            this.ItemStyleController.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = DockStyle.Fill;
            this.scrollPanel.Location = new Point(0, 0);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new Size(0x4ff, 0x167);
            this.scrollPanel.TabIndex = 0;
            this.gridPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridPanel.BorderStyle = BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.grid);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new Point(0, 0);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new Size(0x4ff, 0x167);
            this.gridPanel.TabIndex = 0x10;
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.Appearance.BackColor = Color.White;
            this.grid.Appearance.Options.UseBackColor = true;
            this.grid.AutoScroll = false;
            this.grid.BackgroundImageLayout = ImageLayout.None;
            this.grid.Location = new Point(2, 30);
            this.grid.Name = "grid";
            this.grid.Size = new Size(0x4fb, 0x138);
            this.grid.TabIndex = 110;
            this.actionBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.actionBar.Location = new Point(0, 0);
            this.actionBar.Margin = new Padding(4, 5, 4, 5);
            this.actionBar.Name = "actionBar";
            this.actionBar.Size = new Size(0x500, 0x1f);
            this.actionBar.TabIndex = 4;
            this.headerControl.Appearance.BackColor = Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = DockStyle.Bottom;
            this.headerControl.Location = new Point(0, 0x167);
            this.headerControl.Name = "headerControl";
            this.headerControl.Size = new Size(0x4ff, 0x3e);
            this.headerControl.TabIndex = 0x10;
            this.headerControl.Titolo = "La Prima Nota è stata inviata al Back-Office. I dati visualizzati non vengono aggiornati in tempo reale.";
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.scrollPanel);
            base.Controls.Add(this.headerControl);
            base.Name = "DocumentListView";
            base.Size = new Size(0x4ff, 0x1a5);
            ((ISupportInitialize)this.FieldStyleController).EndInit();
            ((ISupportInitialize)this.LabelStyleController2).EndInit();
            ((ISupportInitialize)this.FontStyleController).EndInit();
            ((ISupportInitialize)this.ItemStyleController).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((ISupportInitialize)this.gridPanel).EndInit();
            this.gridPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private List<OpticalDivider> documents;
        private TitledPanel2 headerControl;
        private IContainer components;
        private XtraScrollableControl scrollPanel;
        private PanelControl gridPanel;
        private GridPanel grid;
        private ButtonToolbar actionBar;

        private OpticalDivider FocusedDocument
        {
            get
            {
                // Null when no row is focused or the focused row is not an OpticalDivider.
                return this.grid.GridView.GetFocusedRow() as OpticalDivider;
            }
        }

        private void AddDocument()
        {
            OpticalDivider divider = OpticalSplitterDialogs.CreateOpticalSplitter(DocumentType as QuoteDocument);
            // A null result means nothing was created, so the grid is left as it is.
            if (divider != null)
            {
                this.BindData();
                // Turns the list index into a grid row handle, because handles can differ from
                // list positions when the view is sorted or grouped.
                this.grid.GridView.FocusedRowHandle = this.grid.GridView.GetRowHandle(this.documents.IndexOf(divider));
            }
        }

        private void RemoveDocument()
        {
            // The grid is rebound only when the helper reports that the item was removed.
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, this.FocusedDocument))
            {
                this.BindData();
            }
        }

        private void CopyDocument()
        {
            CatalogItem2 value = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, this.FocusedDocument);
            // Rebinds before moving focus, so the copy's row exists when its handle is looked up.
            this.BindData();
            this.grid.GridView.FocusedRowHandle = this.grid.GridView.GetRowHandle(this.documents.IndexOf(value as OpticalDivider));
        }

        private void NotifySelection()
        {
            // The archive item is built from the focused document at the moment the toolbar button
            // is clicked.
            CatalogItem2 item = ArchiveHelper.CreateArchiveItem(this.FocusedDocument);
            this.OnSelectionChanged(new ItemEventArgs(item));
        }

        public void SelectDocument(OpticalDivider value)
        {
            // Looks up the index in the list the grid view is bound to, not in the documents
            // field.
            int index = (this.grid.GridView.DataSource as List<OpticalDivider>).IndexOf(value);
            int num2 = this.grid.GridView.GetRowHandle(index);
            this.grid.GridView.SelectRow(num2);
            this.grid.GridView.FocusedRowHandle = num2;
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            this.AddDocument();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            this.RemoveDocument();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            this.grid.ExportToSpreadsheet();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            this.CopyDocument();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            this.OpenFocusedDocument();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            this.OpenFocusedDocument();
        }

        public void Refresh()
        {
            // Redraws rows from the current source without rebinding, so the toolbar buttons are
            // not updated here.
            this.grid.GridControl.RefreshDataSource();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            this.NotifySelection();
        }
    }
}
