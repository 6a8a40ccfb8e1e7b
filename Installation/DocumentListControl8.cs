/*
 * Shows a list of OpticalDerivator items in a grid and lets the user add, remove, duplicate, open,
 * copy to archive and export them from a button toolbar. SetDataSource stores the list, and
 * ReloadGrid binds it to the grid. After a change made through OpticalDerivatorDialogs or
 * ArchiveHelper, the edit methods call ReloadGrid and then focus the affected row by its index in
 * the list. The toolbar's button state follows the grid row count and the inherited read-only
 * flag.
 */
namespace Installation {
	public class DocumentListControl8 : BaseListControl, IRefreshable {
		/// <summary>
		/// Set only when SetDataSource receives a List&lt;OpticalDerivator&gt;. Any other source
		/// leaves the previous value, and ReloadGrid then binds that older list, or null.
		/// </summary>
		private System.Collections.Generic.List<OpticalDerivator> items;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
		private DevExpress.XtraEditors.PanelControl gridPanel;
		private ItemGridPanel itemGrid;
		private TitledPanel2 headerControl;
		private ButtonToolbar actionBar;
		public DocumentListControl8() {
			InitializeComponent();
			stepTitle = UiStrings.CtrlElenco;
			scrollPanel.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(149719), EmbeddedData2.ReadInt32(149723));
			// The handler names do not match their work: OnCheckClick removes, OnApplyClick
			// duplicates, OnNotifyClick copies to archive and OnGridActionClick exports.
			actionBar.PlusButton.Click += OnAddClick;
			actionBar.MinusButton.Click += OnCheckClick;
			actionBar.DuplicateButton.Click += OnApplyClick;
			actionBar.ViewButton.Click += OnOpenClick;
			actionBar.CopyToArchiveButton.Click += OnNotifyClick;
			actionBar.ExportButton.Click += OnGridActionClick;
			itemGrid.GridView.DoubleClick += OnGridDoubleClick;
			// The grid layout mode depends on VersionInfo.IsVersioneInterna, and each branch reads
			// a different stored value.
			if (VersionInfo.IsVersioneInterna) {
				itemGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(149727));
			} else {
				itemGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(149731));
			}
		}
		public event System.EventHandler<ItemEventArgs> SelectionChanged;
		public void OnSelectionChanged(ItemEventArgs e) {
			if (null != SelectionChanged) {
				SelectionChanged(this, e);
			}
		}
		public override void SetDataSource(object dataSource) {
			base.SetDataSource(dataSource);
			if (dataSource is System.Collections.Generic.List<OpticalDerivator>) {
				items = dataSource as System.Collections.Generic.List<OpticalDerivator>;
			}
		}
		public override void ReloadGrid() {
			// Clearing the source first makes the grid rebind even when items is the same list
			// instance it already shows.
			itemGrid.GridControl.DataSource = null;
			itemGrid.GridControl.DataSource = items;
			// The toolbar is updated after the rebind, so RowCount counts the new rows.
			actionBar.UpdateButtons(DocumentType.TipoDocumento, itemGrid.GridView.RowCount, base.IsReadOnly);
		}
		protected override void ApplyReadOnlyState() {
			itemGrid.GridView.OptionsBehavior.ReadOnly = base.IsReadOnly;
			actionBar.UpdateButtons(DocumentType.TipoDocumento, itemGrid.GridView.RowCount, base.IsReadOnly);
		}
		public void Refresh() {
			// Re-reads the current source without rebinding, and unlike ReloadGrid it leaves the
			// toolbar as it is.
			itemGrid.GridControl.RefreshDataSource();
		}
		private OpticalDerivator SelectedDerivator {
			get {
				return itemGrid.GridView.GetFocusedRow() as OpticalDerivator;
			}
		}
		private void AddDerivator() {
			OpticalDerivator derivator = OpticalDerivatorDialogs.CreateOpticalDerivator(DocumentType as QuoteDocument);
			// A null result means nothing was created, so the grid is not reloaded. On success the
			// list index is mapped to a grid row handle, for example the third item has index 2.
			if (null != derivator) {
				ReloadGrid();
				itemGrid.GridView.FocusedRowHandle = itemGrid.GridView.GetRowHandle(items.IndexOf(derivator));
			}
		}
		private void RemoveSelected() {
			// The grid is reloaded only when RemoveItem reports success.
			if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, SelectedDerivator)) {
				ReloadGrid();
			}
		}
		private void DuplicateSelected() {
			CatalogItem2 copy = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, SelectedDerivator);
			ReloadGrid();
			itemGrid.GridView.FocusedRowHandle = itemGrid.GridView.GetRowHandle(items.IndexOf(copy as OpticalDerivator));
		}
		private void CopySelectedToArchive() {
			// The archive item is not added to this grid. It reaches the outside only through
			// SelectionChanged.
			CatalogItem2 archiveItem = ArchiveHelper.CreateArchiveItem(SelectedDerivator);
			OnSelectionChanged(new ItemEventArgs(archiveItem));
		}
		public void SelectDocument(OpticalDerivator derivator) {
			// Looks up the row in the list the grid is bound to, then both selects and focuses
			// that row.
			int index = (itemGrid.GridView.DataSource as System.Collections.Generic.List<OpticalDerivator>).IndexOf(derivator);
			int handle = itemGrid.GridView.GetRowHandle(index);
			itemGrid.GridView.SelectRow(handle);
			itemGrid.GridView.FocusedRowHandle = handle;
		}
		private void OnAddClick(object sender, System.EventArgs e) {
			AddDerivator();
		}
		private void OnCheckClick(object sender, System.EventArgs e) {
			RemoveSelected();
		}
		private void OnApplyClick(object sender, System.EventArgs e) {
			DuplicateSelected();
		}
		private void OnOpenClick(object sender, System.EventArgs e) {
			OpenSelected();
		}
		private void OnNotifyClick(object sender, System.EventArgs e) {
			CopySelectedToArchive();
		}
		private void OnGridDoubleClick(object sender, System.EventArgs e) {
			OpenSelected();
		}
		private void OnGridActionClick(object sender, System.EventArgs e) {
			itemGrid.ExportToSpreadsheet();
		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (null != components) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Style controllers and panels stay in BeginInit or SuspendLayout until the end, so all
		/// these property settings take effect together.
		/// </summary>
		private void InitializeComponent() {
			scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
			gridPanel = new DevExpress.XtraEditors.PanelControl();
			itemGrid = new ItemGridPanel();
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
			FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(149367), EmbeddedData2.ReadInt32(149371), EmbeddedData2.ReadInt32(149375));
			FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(149379), EmbeddedData2.ReadInt32(149383), EmbeddedData2.ReadInt32(149387));
			FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(149391) != 0;
			FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(149395) != 0;
			FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(149399), EmbeddedData2.ReadInt32(149403), EmbeddedData2.ReadInt32(149407));
			FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(149411) != 0;
			LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(149415), EmbeddedData2.ReadInt32(149419), EmbeddedData2.ReadInt32(149423));
			LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(149427) != 0;
			FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149431), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(149435));
			FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(149439), EmbeddedData2.ReadInt32(149443), EmbeddedData2.ReadInt32(149447));
			FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(149451) != 0;
			FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(149455) != 0;
			FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149459), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(149463));
			FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(149467) != 0;
			FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149471), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(149475));
			FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(149479) != 0;
			FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149483), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(149487));
			FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(149491) != 0;
			FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149495), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(149499));
			FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(149503) != 0;
			FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149507), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(149511));
			FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(149515) != 0;
			ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(149519), EmbeddedData2.ReadInt32(149523), EmbeddedData2.ReadInt32(149527));
			ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(149531) != 0;
			scrollPanel.Controls.Add(gridPanel);
			scrollPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(149535);
			scrollPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(149539), EmbeddedData2.ReadInt32(149543));
			scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
			scrollPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(149547), EmbeddedData2.ReadInt32(149551));
			scrollPanel.TabIndex = EmbeddedData2.ReadInt32(149555);
			gridPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(149559);
			gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(149563);
			gridPanel.Controls.Add(itemGrid);
			gridPanel.Controls.Add(actionBar);
			gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(149567), EmbeddedData2.ReadInt32(149571));
			gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
			gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(149575), EmbeddedData2.ReadInt32(149579));
			gridPanel.TabIndex = EmbeddedData2.ReadInt32(149583);
			itemGrid.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(149587);
			itemGrid.Appearance.BackColor = System.Drawing.Color.White;
			itemGrid.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(149591) != 0;
			itemGrid.AutoScroll = EmbeddedData2.ReadInt32(149595) != 0;
			itemGrid.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(149599);
			itemGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(149603), EmbeddedData2.ReadInt32(149607));
			itemGrid.Name = ResourceDataReader.ReadPackedString(163198);
			itemGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(149611), EmbeddedData2.ReadInt32(149615));
			itemGrid.TabIndex = EmbeddedData2.ReadInt32(149619);
			actionBar.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(149623);
			actionBar.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(149627), EmbeddedData2.ReadInt32(149631));
			actionBar.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(149635), EmbeddedData2.ReadInt32(149639), EmbeddedData2.ReadInt32(149643), EmbeddedData2.ReadInt32(149647));
			actionBar.Name = ResourceDataReader.ReadPackedString(162707);
			actionBar.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(149651), EmbeddedData2.ReadInt32(149655));
			actionBar.TabIndex = EmbeddedData2.ReadInt32(149659);
			headerControl.Appearance.BackColor = System.Drawing.Color.White;
			headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(149663) != 0;
			headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(149667);
			headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(149671), EmbeddedData2.ReadInt32(149675));
			headerControl.Name = ResourceDataReader.ReadPackedString(16762);
			headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(149679), EmbeddedData2.ReadInt32(149683));
			headerControl.TabIndex = EmbeddedData2.ReadInt32(149687);
			headerControl.Titolo = ResourceDataReader.ReadPackedString(163239);
			Appearance.BackColor = System.Drawing.Color.White;
			Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(149691) != 0;
			AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(149695);
			Controls.Add(scrollPanel);
			Controls.Add(headerControl);
			Name = ResourceDataReader.ReadPackedString(163288);
			Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(149699), EmbeddedData2.ReadInt32(149703));
			((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
			((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
			scrollPanel.ResumeLayout(EmbeddedData2.ReadInt32(149707) != 0);
			((System.ComponentModel.ISupportInitialize)gridPanel).EndInit();
			gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(149711) != 0);
			ResumeLayout(EmbeddedData2.ReadInt32(149715) != 0);
		}
	}
}
