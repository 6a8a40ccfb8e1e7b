/*
 * A WinForms list control that shows the Cable objects handed to it through SetData in a grid,
 * with a toolbar to add, remove, duplicate, open, copy to the archive and export them. Each change
 * to the list goes through a dialog or ArchiveHelper with the control's QuoteDocument, then
 * ReloadGrid rebinds the grid, and where an item was created, focus moves to its row. The
 * read-only flag reaches both the grid and the toolbar buttons. Copying to the archive does not
 * touch the list; it raises SelectionChanged with the new archive item.
 */
namespace Installation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;

    public partial class DocumentListView2 : BaseListControl, IRefreshable
    {
        /// <summary>
        /// Stays null until SetData receives a List&lt;Cable&gt;; ReloadGrid binds the grid to this
        /// reference.
        /// </summary>
        private List<Cable> cables;
        private IContainer components;
        private XtraScrollableControl scrollPanel;
        private PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private GridPanel4 grid;

        /// <summary>
        /// Raised through OnDocumentSelected; CopyToArchive passes the newly created archive item
        /// as the event argument.
        /// </summary>
        public event EventHandler<ItemEventArgs> SelectionChanged;

        public DocumentListView2()
        {
            this.InitializeComponent();
            this.stepTitle = UiStrings.CtrlElenco;
            this.scrollPanel.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(154347), EmbeddedData2.ReadInt32(154351));
            ((Control)this.actionBar.PlusButton).Click += new EventHandler(this.OnAddClick);
            ((Control)this.actionBar.MinusButton).Click += new EventHandler(this.OnCheckClick);
            ((Control)this.actionBar.DuplicateButton).Click += new EventHandler(this.OnApplyClick);
            ((Control)this.actionBar.ViewButton).Click += new EventHandler(this.OnOpenClick);
            ((Control)this.actionBar.CopyToArchiveButton).Click += new EventHandler(this.OnNotifyClick);
            ((Control)this.actionBar.ExportButton).Click += new EventHandler(this.OnGridActionClick);
            this.grid.GridView.DoubleClick += new EventHandler(this.OnGridDoubleClick);

            // The grid layout mode depends on the internal-version flag; both mode values are read
            // from embedded data.
            if (VersionInfo.IsVersioneInterna)
            {
                this.grid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(154355));
            }
            else
            {
                this.grid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(154359));
            }
        }

        public void OnDocumentSelected(ItemEventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged((object)this, e);
            }
        }

        /// <summary>
        /// Data of any other type still goes to the base class but leaves the current cable list in
        /// place.
        /// </summary>
        public override void SetData(object data)
        {
            base.SetData(data);
            if (data is List<Cable>)
            {
                this.cables = data as List<Cable>;
            }
        }

        public override void ReloadGrid()
        {
            // Clearing the source first makes the grid rebind even when the same list instance is
            // assigned again, so added or removed rows appear.
            this.grid.GridControl.DataSource = null;
            this.grid.GridControl.DataSource = this.cables;
            // Button availability is recomputed from the row count, for example zero rows, and the
            // read-only flag.
            this.actionBar.UpdateButtons(DocumentType.TipoDocumento, this.grid.GridView.RowCount, base.IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            this.grid.GridView.OptionsBehavior.ReadOnly = base.IsReadOnly;
            this.actionBar.UpdateButtons(DocumentType.TipoDocumento, this.grid.GridView.RowCount, base.IsReadOnly);
        }

        /// <summary>
        /// Redraws the current binding without rebinding, unlike ReloadGrid.
        /// </summary>
        public void Refresh()
        {
            this.grid.GridControl.RefreshDataSource();
        }

        private Cable FocusedCable
        {
            get
            {
                // Null when no row is focused or the focused row is not a Cable.
                return (this.grid.GridView.GetFocusedRow() as Cable);
            }
        }

        private void AddCable()
        {
            Cable cable = CableDialogs.CreateCable(this.DocumentType as QuoteDocument);
            // A null result leaves the grid as it was.
            if (cable != null)
            {
                this.ReloadGrid();
                // The list index is turned into a grid row handle, because sorting or grouping can
                // make the two differ.
                this.grid.GridView.FocusedRowHandle = this.grid.GridView.GetRowHandle(this.cables.IndexOf(cable));
            }
        }

        private void RemoveCable()
        {
            if (ArchiveHelper.RemoveItem(this.DocumentType as QuoteDocument, this.FocusedCable))
            {
                this.ReloadGrid();
            }
        }

        private void DuplicateCable()
        {
            // The grid is reloaded, and focus moves to the row of the returned copy.
            CatalogItem2 item = ArchiveHelper.CopyItem(this.DocumentType as QuoteDocument, this.FocusedCable);
            this.ReloadGrid();
            this.grid.GridView.FocusedRowHandle = this.grid.GridView.GetRowHandle(this.cables.IndexOf(item as Cable));
        }

        private void CopyToArchive()
        {
            CatalogItem2 item = ArchiveHelper.CreateArchiveItem(this.FocusedCable);
            this.OnDocumentSelected(new ItemEventArgs((object)item));
        }

        public void FocusDocumentRow(Cable cable)
        {
            // Looks the cable up in the grid's current data source rather than in the cables
            // field.
            int _userRow = (this.grid.GridView.DataSource as List<Cable>).IndexOf(cable);
            int _gridRow = this.grid.GridView.GetRowHandle(_userRow);
            this.grid.GridView.SelectRow(_gridRow);
            // Sets both selection and focus, so the row is highlighted and becomes the
            // FocusedCable.
            this.grid.GridView.FocusedRowHandle = _gridRow;
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            this.AddCable();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            this.RemoveCable();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            this.DuplicateCable();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            this.OpenFocusedCable();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            this.CopyToArchive();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            this.OpenFocusedCable();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            this.grid.ExportToSpreadsheet();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The style controllers take their colours and flags from embedded data. The header docks
        /// to the top, and the scroll panel fills the rest and holds the grid with the toolbar
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollPanel = new XtraScrollableControl();
            this.gridPanel = new PanelControl();
            this.grid = new GridPanel4();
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
            
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(153995), EmbeddedData2.ReadInt32(153999), EmbeddedData2.ReadInt32(154003));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154007), EmbeddedData2.ReadInt32(154011), EmbeddedData2.ReadInt32(154015));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(154019) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(154023) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154027), EmbeddedData2.ReadInt32(154031), EmbeddedData2.ReadInt32(154035));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(154039) != 0;
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154043), EmbeddedData2.ReadInt32(154047), EmbeddedData2.ReadInt32(154051));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(154055) != 0;
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 9f);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154067), EmbeddedData2.ReadInt32(154071), EmbeddedData2.ReadInt32(154075));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(154079) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(154083) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9f);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(154095) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9f);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(154107) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9f);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(154119) != 0;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9f);
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(154131) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9f);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(154143) != 0;
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(154147), EmbeddedData2.ReadInt32(154151), EmbeddedData2.ReadInt32(154155));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(154159) != 0;
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = DockStyle.Fill;
            this.scrollPanel.Location = new Point(0, 0x1f);
            this.scrollPanel.Name = "xtraScrollableControl1";
            this.scrollPanel.Size = new System.Drawing.Size(0x2b8, 0x177);
            this.scrollPanel.TabIndex = 2;
            this.gridPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridPanel.BorderStyle = BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.grid);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new Point(8, 8);
            this.gridPanel.Name = "panelControl2";
            this.gridPanel.Size = new System.Drawing.Size(0x2ac, 0x16c);
            this.gridPanel.TabIndex = 0x10;
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.Appearance.BackColor = System.Drawing.Color.White;
            this.grid.Appearance.Options.UseBackColor = true;
            this.grid.AutoScroll = true;
            this.grid.BackgroundImageLayout = ImageLayout.None;
            this.grid.Location = new Point(8, 0x20);
            this.grid.Name = "ctrlGriglia6";
            this.grid.Size = new System.Drawing.Size(0x2a4, 0x144);
            this.grid.TabIndex = 0x10;
            this.actionBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.actionBar.Location = new Point(8, 360);
            this.actionBar.Margin = new System.Windows.Forms.Padding(4);
            this.actionBar.Name = "actionBar";
            this.actionBar.Size = new System.Drawing.Size(0x2a0, 0x18);
            this.actionBar.TabIndex = 0x11;
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = DockStyle.Top;
            this.headerControl.Location = new Point(0, 0);
            this.headerControl.Name = "titoloControl1";
            this.headerControl.Size = new System.Drawing.Size(0x2b8, 0x1f);
            this.headerControl.TabIndex = 0;
            this.headerControl.Titolo = "Prima nota";
            base.Appearance.BackColor = System.Drawing.Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.scrollPanel);
            base.Controls.Add(this.headerControl);
            base.Name = "DocumentListView2";
            base.Size = new System.Drawing.Size(0x2b8, 500);
            ((ISupportInitialize)this.FieldStyleController).EndInit();
            ((ISupportInitialize)this.LabelStyleController2).EndInit();
            ((ISupportInitialize)this.FontStyleController).EndInit();
            ((ISupportInitialize)this.ItemStyleController).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((ISupportInitialize)this.gridPanel).EndInit();
            this.gridPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
