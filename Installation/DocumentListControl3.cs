/*
 * Shows a list of OpticalEquipment items in a DevExpress grid, with a toolbar to add, remove,
 * duplicate, view, archive and export rows. SetDocuments stores the list and RefreshGrid binds it
 * to the grid, then updates the toolbar from the row count and IsReadOnly. Toolbar handlers work
 * on the focused row and pass the current DocumentType, cast to QuoteDocument, to LnbDialogs or
 * ArchiveHelper. After a change they rebind the grid and focus the affected row. ArchiveSelected
 * passes its result to listeners through SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Installation {
	public partial class DocumentListControl3:BaseListControl, IRefreshable {
		/// <summary>
		/// Raised by OnDocumentSelected, which ArchiveSelected calls to hand its created item to
		/// listeners.
		/// </summary>
		public event EventHandler<ItemEventArgs> SelectionChanged;
		/// <summary>
		/// Assigned only in SetDocuments. RefreshGrid binds this list, and AddItem and
		/// DuplicateSelected look up new rows in it.
		/// </summary>
		List<OpticalEquipment> items;
		System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
		private DevExpress.XtraEditors.PanelControl gridPanel;
		private TitledPanel2 headerControl;
		private ButtonToolbar actionBar;
		private PermissionGridPanel listGrid;

		public DocumentListControl3() {
			InitializeComponent();
			this.stepTitle = UiStrings.CtrlElenco;
			// The minimum scroll area comes from embedded data, so the panel scrolls when the
			// control is smaller than that.
			scrollPanel.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(151071), EmbeddedData2.ReadInt32(151075));
			this.actionBar.PlusButton.Click += new EventHandler(OnAddClick);
			this.actionBar.MinusButton.Click += new EventHandler(OnCheckClick);
			this.actionBar.DuplicateButton.Click += new EventHandler(OnApplyClick);
			this.actionBar.ViewButton.Click += new EventHandler(OnOpenClick);
			this.actionBar.CopyToArchiveButton.Click += new EventHandler(OnNotifyClick);
			this.actionBar.ExportButton.Click += new EventHandler(OnGridActionClick);
			((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).DoubleClick += new EventHandler(OnGridDoubleClick);
			// The grid layout mode depends on the IsVersioneInterna flag.
			if (VersionInfo.IsVersioneInterna)
				listGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(151079));
			else
				listGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(151083));
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		public void OnDocumentSelected(ItemEventArgs e) {
			if (SelectionChanged != null)
				SelectionChanged(this, e);
		}
		public override void SetDocuments(object value) {
			base.SetDocuments(value);
			// Any other value passed here leaves the previously stored list unchanged.
			if (value is List<OpticalEquipment>)
				items = value as List<OpticalEquipment>;
		}
		public override void RefreshGrid() {
			// Clearing the source first makes the grid rebind even when items is the same list
			// instance that was changed in place.
			listGrid.GridControl.DataSource = null;
			listGrid.GridControl.DataSource = items;
			actionBar.UpdateButtons(DocumentType.TipoDocumento, ((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).RowCount, IsReadOnly);
		}
		protected override void ApplyReadOnlyState() {
			((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).OptionsBehavior.ReadOnly = IsReadOnly;
			actionBar.UpdateButtons(DocumentType.TipoDocumento, ((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).RowCount, IsReadOnly);
		}
		/// <summary>
		/// Is null when no row is focused or the focused row is not an OpticalEquipment.
		/// </summary>
		private OpticalEquipment SelectedItem {
			get { return ((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).GetFocusedRow() as OpticalEquipment; }
		}
		private void AddItem() {
			OpticalEquipment nuovo = LnbDialogs.CreateLnb(DocumentType as QuoteDocument);
			// A null result leaves the grid as it is.
			if (nuovo != null) {
				RefreshGrid();
				((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).FocusedRowHandle = ((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).GetRowHandle(items.IndexOf(nuovo));
			}
		}
		private void RemoveSelected() {
			if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, SelectedItem))
				RefreshGrid();
		}
		/// <summary>
		/// Unlike AddItem, this rebinds the grid whatever CopyItem returns.
		/// </summary>
		private void DuplicateSelected() {
			CatalogItem2 clona = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, SelectedItem);
			RefreshGrid();
			((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).FocusedRowHandle = ((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).GetRowHandle(items.IndexOf(clona as OpticalEquipment));
		}
		private void ArchiveSelected() {
			CatalogItem2 reportGruppi = ArchiveHelper.CreateArchiveItem(SelectedItem);
			OnDocumentSelected(new ItemEventArgs(reportGruppi));
		}
		/// <summary>
		/// Redraws the rows of the current source without rebinding, so the toolbar state is not
		/// recomputed.
		/// </summary>
		public void Refresh() {
			listGrid.GridControl.RefreshDataSource();
		}
		public void SelectDocument(OpticalEquipment oldItem) {
			// Searches the grid's bound list rather than items. GetRowHandle then turns the list
			// index into a row handle, because sorting can change row order.
			int index = (((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).DataSource as List<OpticalEquipment>).IndexOf(oldItem);
			int rowHandle = ((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).GetRowHandle(index);
			((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).SelectRow(rowHandle);
			((DevExpress.XtraGrid.Views.Grid.GridView)listGrid.GridView).FocusedRowHandle = rowHandle;
		}
		private void OnAddClick(object sender, EventArgs e) { 
			AddItem(); 
		}
		private void OnCheckClick(object sender, EventArgs e) { 
			RemoveSelected(); 
		}
		private void OnApplyClick(object sender, EventArgs e) { 
			DuplicateSelected(); 
		}
		private void OnOpenClick(object sender, EventArgs e) { 
			OpenSelected(); 
		}
		private void OnNotifyClick(object sender, EventArgs e) { 
			ArchiveSelected(); 
		}
		private void OnGridDoubleClick(object sender, EventArgs e) { 
			OpenSelected(); 
		}
		private void OnGridActionClick(object sender, EventArgs e) { 
			listGrid.ExportToSpreadsheet(); 
		}
		/// <summary>
		/// Designer layout. Every BeginInit and SuspendLayout here is matched by an EndInit or
		/// ResumeLayout at the end.
		/// </summary>
		private void InitializeComponent() {
			this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
			this.gridPanel = new DevExpress.XtraEditors.PanelControl();
			this.listGrid = new PermissionGridPanel();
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
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(150719), EmbeddedData2.ReadInt32(150723), EmbeddedData2.ReadInt32(150727));
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(150731), EmbeddedData2.ReadInt32(150735), EmbeddedData2.ReadInt32(150739));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = (EmbeddedData2.ReadInt32(150743) == 0) ? false : true;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = (EmbeddedData2.ReadInt32(150747) == 0) ? false : true;
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(150751), EmbeddedData2.ReadInt32(150755), EmbeddedData2.ReadInt32(150759));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = (EmbeddedData2.ReadInt32(150763) == 0) ? false : true;
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(150767), EmbeddedData2.ReadInt32(150771), EmbeddedData2.ReadInt32(150775));
			this.LabelStyleController2.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(150779) == 0) ? false : true;
			this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(150783), (System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(150787)));
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(150791), EmbeddedData2.ReadInt32(150795), EmbeddedData2.ReadInt32(150799));
			this.FontStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(150803) == 0) ? false : true;
			this.FontStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(150807) == 0) ? false : true;
			this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(150811), (System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(150815)));
			this.FontStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(150819) == 0) ? false : true;
			this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(150823), (System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(150827)));
			this.FontStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(150831) == 0) ? false : true;
			this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(150835), (System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(150839)));
			this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(150843) == 0) ? false : true;
			this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(150847), (System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(150851)));
			this.FontStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(150855) == 0) ? false : true;
			this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(150859), (System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(150863)));
			this.FontStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(150867) == 0) ? false : true;
			this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(150871), EmbeddedData2.ReadInt32(150875), EmbeddedData2.ReadInt32(150879));
			this.ItemStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(150883) == 0) ? false : true;
			this.scrollPanel.Controls.Add(this.gridPanel);
			this.scrollPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(150887);
			this.scrollPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(150891), EmbeddedData2.ReadInt32(150895));
			this.scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
			this.scrollPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(150899), EmbeddedData2.ReadInt32(150903));
			this.scrollPanel.TabIndex = EmbeddedData2.ReadInt32(150907);
			this.gridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(150911)));
			this.gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(150915);
			this.gridPanel.Controls.Add(this.listGrid);
			this.gridPanel.Controls.Add(this.actionBar);
			this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(150919), EmbeddedData2.ReadInt32(150923));
			this.gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
			this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(150927), EmbeddedData2.ReadInt32(150931));
			this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(150935);
			this.listGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(150939)));
			this.listGrid.Appearance.BackColor = System.Drawing.Color.White;
			this.listGrid.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(150943) == 0) ? false : true;
			this.listGrid.AutoScroll = (EmbeddedData2.ReadInt32(150947) == 0) ? false : true;
			this.listGrid.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(150951);
			this.listGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(150955), EmbeddedData2.ReadInt32(150959));
			this.listGrid.Name = ResourceDataReader.ReadPackedString(163615);
			this.listGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(150963), EmbeddedData2.ReadInt32(150967));
			this.listGrid.TabIndex = EmbeddedData2.ReadInt32(150971);
			this.actionBar.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(150975)));
			this.actionBar.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(150979), EmbeddedData2.ReadInt32(150983));
			this.actionBar.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(150987), EmbeddedData2.ReadInt32(150991), EmbeddedData2.ReadInt32(150995), EmbeddedData2.ReadInt32(150999));
			this.actionBar.Name = ResourceDataReader.ReadPackedString(162707);
			this.actionBar.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(151003), EmbeddedData2.ReadInt32(151007));
			this.actionBar.TabIndex = EmbeddedData2.ReadInt32(151011);
			this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
			this.headerControl.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(151015) == 0) ? false : true;
			this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(151019);
			this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(151023), EmbeddedData2.ReadInt32(151027));
			this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
			this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(151031), EmbeddedData2.ReadInt32(151035));
			this.headerControl.TabIndex = EmbeddedData2.ReadInt32(151039);
			this.headerControl.Titolo = ResourceDataReader.ReadPackedString(163642);
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(151043) == 0) ? false : true;
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(151047);
			this.Controls.Add(this.scrollPanel);
			this.Controls.Add(this.headerControl);
			this.Name = ResourceDataReader.ReadPackedString(163677);
			this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(151051), EmbeddedData2.ReadInt32(151055));
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			this.scrollPanel.ResumeLayout((EmbeddedData2.ReadInt32(151059) == 0) ? false : true);
			((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
			this.gridPanel.ResumeLayout((EmbeddedData2.ReadInt32(151063) == 0) ? false : true);
			this.ResumeLayout((EmbeddedData2.ReadInt32(151067) == 0) ? false : true);
		}
	}
}
