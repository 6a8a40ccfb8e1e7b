/*
 * Shows a list of ConverterItem rows in a grid and wires a button toolbar to add, remove,
 * duplicate, open, archive-copy and export actions. BindData stores the list in items, and
 * RebindGrid pushes it into the grid and resets the toolbar from the row count and read-only
 * state. Editing actions call helpers on DocumentType as QuoteDocument, then rebind and refocus
 * the affected row by its index in items. The archive copy does not touch the grid; it raises
 * SelectionChanged with the new item.
 */
namespace Installation
{
    public partial class ListingControl : BaseListControl, IRefreshable
    {
        /// <summary>
        /// Created in InitializeComponent, so the constructor can only subscribe to its GridView
        /// after that call.
        /// </summary>
        private ReceiverGridPanel grid;
        /// <summary>
        /// Costruttore di classe (Default)
        /// </summary> 
        public ListingControl()
        {
            // Must run first: it creates grid and actionBar, which the subscriptions below
            // dereference.
            InitializeComponent();


            this.stepTitle = UiStrings.CtrlElenco;



            this.scrollPanel.AutoScrollMinSize = new System.Drawing.Size(150, 90);

            // Button and handler names differ: Minus removes, Duplicate duplicates, CopyToArchive
            // copies to the archive, and Export exports the grid.
            actionBar.PlusButton.Click +=
                new System.EventHandler(OnAddClick);

            actionBar.MinusButton.Click +=
              new System.EventHandler(OnCheckClick);

            actionBar.DuplicateButton.Click +=
              new System.EventHandler(OnApplyClick);

            actionBar.ViewButton.Click +=
               new System.EventHandler(OnOpenClick);

            actionBar.CopyToArchiveButton.Click +=
                new System.EventHandler(OnNotifyClick);

            actionBar.ExportButton.Click +=
                new System.EventHandler(OnGridActionClick);

            grid.GridView.DoubleClick
            += new System.EventHandler(OnGridDoubleClick);

            // The grid layout is picked once, at construction, from VersionInfo.IsVersioneInterna.
            if (VersionInfo.IsVersioneInterna)
            {
                grid.SetMode(GridSettingsForm.LayoutMode.VersioneInterna);
            }

            else
            {
                grid.SetMode(GridSettingsForm.LayoutMode.VersioneNonInterna);
            }
        }

        /// <summary>
        /// Evento di selezione di una riga dalla maschera di elenco principale
        /// </summary> 
        public event System.EventHandler<ItemEventArgs> SelectionChanged;
        public void OnSelectionChanged(ItemEventArgs e)
        {
            // With no subscribers the event is simply not raised.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        /// <summary> Datasource locale alla maschera di elenco </summary>
        private System.Collections.Generic.List<ConverterItem> items;

        public override void BindData(object data)
        {
            base.BindData(data);

            // Data of any other type, including null, leaves items as it was, though base.BindData
            // has already run.
            if (data is System.Collections.Generic.List<ConverterItem>)
            {
                items = data as System.Collections.Generic.List<ConverterItem>;
            }
        }

        public override void RebindGrid()
        {
            // Clearing the source first makes the grid take the same list instance as a new
            // source, so items added or removed by the helpers show up.
            grid.GridControl.DataSource = null;
            grid.GridControl.DataSource = items;
            // The button states depend on the row count, so they are recomputed after every
            // rebind.
            actionBar.UpdateButtons(DocumentType.TipoDocumento, grid.GridView.RowCount, IsReadOnly);

        }

        // Attiva/disattiva i pulsanti in base allo stato di Read Only impostato
        protected override void ApplyReadOnly()
        {
            grid.GridView.OptionsBehavior.ReadOnly = IsReadOnly;

            actionBar.UpdateButtons(DocumentType.TipoDocumento, grid.GridView.RowCount, IsReadOnly);

        }

        /// <summary>
        /// Hides Control.Refresh with new, so it runs only through a ListingControl-typed
        /// reference; it reloads rows without reassigning the source.
        /// </summary>
        public new void Refresh()
        {
            grid.GridControl.RefreshDataSource();
        }

        private ConverterItem FocusedItem
        {
            get
            {
                // Null when no row has focus or the row is not a ConverterItem.
                return grid.GridView.GetFocusedRow() as ConverterItem;
            }
        }

        // Aggiunge una nuova riga
        private void AddItem()
        {

        // A null result leaves the grid unchanged; otherwise the new item is found in items to
        // move focus onto its row.
        ConverterItem n = OpticalReceiverDialogs.CreateOpticalReceiver(DocumentType as QuoteDocument);

            if (n != null)
            {
                RebindGrid();

                grid.GridView.FocusedRowHandle = grid.GridView.GetRowHandle(items.IndexOf(n));

            }
        }

        private void RemoveSelectedItem()
        {       

            // The grid is rebound only when the helper reports that it removed the item.
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, FocusedItem))
            {
                RebindGrid();
            }
        }


        private void DuplicateSelectedItem()
        {

            // Unlike removal, this rebinds unconditionally, then focuses the copy's row via its
            // position in items.
            CatalogItem2 copy = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, FocusedItem);
            RebindGrid();

            grid.GridView.FocusedRowHandle = 
                grid.GridView.GetRowHandle(items.IndexOf(copy as ConverterItem));
        }

        private void CopyToArchive()
        {
            CatalogItem2 n =
                ArchiveHelper.CreateArchiveItem(FocusedItem);

            OnSelectionChanged(new ItemEventArgs(n));
        }

        public void SelectEntry(ConverterItem item)
        {
            // Looks the item up in the grid's current data source rather than in items, then both
            // selects and focuses that row.
            int i = (grid.GridView.DataSource as System.Collections.Generic.List<ConverterItem>)
                .IndexOf(item);

            int gridRowHandle =
                grid.GridView.GetRowHandle(
                 i);

            grid.GridView.SelectRow(gridRowHandle);

            grid.GridView.FocusedRowHandle = gridRowHandle;            
        }

        private void OnAddClick(object sender, System.EventArgs e)
        {
            AddItem();
        }

        private void OnCheckClick(object sender, System.EventArgs e)
        {
            RemoveSelectedItem();
        }

        private void OnApplyClick(object sender, System.EventArgs e)
        {
            DuplicateSelectedItem();
        }

        private void OnOpenClick(object sender, System.EventArgs e)
        {
            OpenItem();
        }

        private void OnNotifyClick(object sender, System.EventArgs e)
        {
            CopyToArchive();
        }

        private void OnGridDoubleClick(object sender, System.EventArgs e)
        {
            OpenItem();
        }

        private void OnGridActionClick(object sender, System.EventArgs e)
        {
            grid.ExportToSpreadsheet();
        }

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;

        #region Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.grid = new ReceiverGridPanel();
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
            this.FieldStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FieldStyleController.Appearance.Options.UseFont = true;
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.FieldStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FieldStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FieldStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FieldStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FieldStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FieldStyleController.AppearanceFocused.Options.UseFont = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.LabelStyleController2.Appearance.Options.UseFont = true;
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            this.LabelStyleController2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LabelStyleController2.AppearanceDisabled.Options.UseFont = true;
            this.LabelStyleController2.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LabelStyleController2.AppearanceDropDown.Options.UseFont = true;
            this.LabelStyleController2.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LabelStyleController2.AppearanceDropDownHeader.Options.UseFont = true;
            this.LabelStyleController2.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LabelStyleController2.AppearanceFocused.Options.UseFont = true;
            this.LabelStyleController2.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.LabelStyleController2.AppearanceReadOnly.Options.UseFont = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.ItemStyleController.Appearance.Options.UseFont = true;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            this.ItemStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ItemStyleController.AppearanceDisabled.Options.UseFont = true;
            this.ItemStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ItemStyleController.AppearanceDropDown.Options.UseFont = true;
            this.ItemStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ItemStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.ItemStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ItemStyleController.AppearanceFocused.Options.UseFont = true;
            this.ItemStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ItemStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Location = new System.Drawing.Point(0, 0);
            this.scrollPanel.Name = "AutoScrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(150, 90);
            this.scrollPanel.TabIndex = 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.grid);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new System.Drawing.Point(8, 3);
            this.gridPanel.Name = "pnlMain";
            this.gridPanel.Size = new System.Drawing.Size(116, 52);
            this.gridPanel.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Appearance.BackColor = System.Drawing.Color.White;
            this.grid.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.grid.Appearance.Options.UseBackColor = true;
            this.grid.Appearance.Options.UseFont = true;
            this.grid.AutoScroll = false;
            this.grid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grid.Location = new System.Drawing.Point(7, 36);
            this.grid.Name = "ctlGrid";
            this.grid.Size = new System.Drawing.Size(103, 9);
            this.grid.TabIndex = 4;
            // 
            // actionBar
            // 
            this.actionBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.actionBar.Location = new System.Drawing.Point(7, 3);
            this.actionBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.actionBar.Name = "barOpzioni";
            this.actionBar.Size = new System.Drawing.Size(103, 27);
            this.actionBar.TabIndex = 1;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Appearance.Options.UseFont = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.headerControl.Location = new System.Drawing.Point(0, 90);
            this.headerControl.Name = "ctrlStato";
            this.headerControl.Titolo = "Elenco Righe";
            // 
            // ListingControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "ListingControl";
            this.Size = new System.Drawing.Size(150, 90);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
