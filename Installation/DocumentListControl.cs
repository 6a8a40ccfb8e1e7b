/*
 * Shows a list of SplitterUnit items in a DevExpress grid, with a toolbar to add, remove,
 * duplicate, open, copy to archive and export them. SetData stores the list, and RefreshView binds
 * it to the grid and updates the toolbar buttons from the row count and the read-only flag. Add,
 * remove and duplicate change the list through SplitterDialogs or ArchiveHelper on the
 * QuoteDocument, then rebind and move focus. Copying to the archive makes a new item and passes it
 * to SelectionChanged subscribers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
	public partial class DocumentListControl : BaseListControl, IRefreshable
	{
		public event EventHandler<ItemEventArgs> SelectionChanged;

		private List<SplitterUnit> items;

		private IContainer components;

		private XtraScrollableControl scrollPanel;

		private PanelControl gridPanel;

		private TitledPanel2 headerControl;

		private ButtonToolbar actionBar;

		private GridPanel5 documentGrid;

		public DocumentListControl()
		{
			InitializeComponent();
			listTitle = UiStrings.CtrlElenco;
			// Scrollbars appear once the visible area is smaller than this minimum size.
			scrollPanel.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(153183), EmbeddedData2.ReadInt32(153187));
			actionBar.PlusButton.Click += OnAddClick;
			actionBar.MinusButton.Click += OnCheckClick;
			actionBar.DuplicateButton.Click += OnApplyClick;
			actionBar.ViewButton.Click += OnOpenClick;
			actionBar.CopyToArchiveButton.Click += OnNotifyClick;
			actionBar.ExportButton.Click += OnGridActionClick;
			documentGrid.GridView.DoubleClick += OnGridDoubleClick;
			// The grid layout mode depends on VersionInfo.IsVersioneInterna.
			if (VersionInfo.IsVersioneInterna)
			{
				documentGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(153191));
			}
			else
			{
				documentGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(153195));
			}
		}

		public void OnDocumentSelected(ItemEventArgs e)
		{
			// With no subscribers the delegate is null, and invoking it would throw.
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}

		public override void SetData(object data)
		{
			base.SetData(data);
			// Only a List<SplitterUnit> replaces items; any other data still reaches the base but
			// leaves the previous list bound.
			if (data is List<SplitterUnit>)
			{
				items = (data as List<SplitterUnit>);
			}
		}

		public override void RefreshView()
		{
			// Clearing the source first makes the grid rebind even when items is the same list
			// instance that was changed in place.
			documentGrid.GridControl.DataSource = null;
			documentGrid.GridControl.DataSource = (IList)items;
			// The toolbar enables buttons from the document kind, the current row count and the
			// read-only flag.
			actionBar.UpdateButtons(DocumentKinds.TipoDocumento, documentGrid.GridView.RowCount, base.IsReadOnly);
		}

		protected override void ApplyReadOnlyMode()
		{
			documentGrid.GridView.OptionsBehavior.ReadOnly = base.IsReadOnly;
			actionBar.UpdateButtons(DocumentKinds.TipoDocumento, documentGrid.GridView.RowCount, base.IsReadOnly);
		}

		/// <summary>
		/// This hides Control.Refresh, so a call through a base Control reference runs the base
		/// method instead.
		/// </summary>
		public new void Refresh()
		{
			documentGrid.GridControl.RefreshDataSource();
		}

		private SplitterUnit SelectedItem
		{
			get
			{
				// This is null when no row has focus.
				return (documentGrid.GridView.GetFocusedRow() as SplitterUnit);
			}
		}

		private void AddItem()
		{
			SplitterUnit unit = SplitterDialogs.CreateSplitter(DocumentKinds as QuoteDocument);
			// When the dialog returns null, the view is not rebound.
			if (unit != null)
			{
				RefreshView();
				// GetRowHandle turns a list index into a grid row handle, which can differ from
				// the index when rows are sorted or grouped.
				documentGrid.GridView.FocusedRowHandle = documentGrid.GridView.GetRowHandle(items.IndexOf(unit));
			}
		}

		private void RemoveSelected()
		{
			// The view is rebound only when the helper reports a removal.
			if (ArchiveHelper.RemoveItem(DocumentKinds as QuoteDocument, SelectedItem))
			{
				RefreshView();
			}
		}

		private void DuplicateSelected()
		{
			CatalogItem2 copy = ArchiveHelper.CopyItem(DocumentKinds as QuoteDocument, SelectedItem);
			RefreshView();
			documentGrid.GridView.FocusedRowHandle = documentGrid.GridView.GetRowHandle(items.IndexOf(copy as SplitterUnit));
		}

		private void CopySelectedToArchive()
		{
			CatalogItem2 archiveItem = ArchiveHelper.CreateArchiveItem(SelectedItem);
			// The archive copy is not added to this list; it only reaches the subscribers.
			OnDocumentSelected(new ItemEventArgs(archiveItem));
		}

		public void SelectRow2(SplitterUnit unit)
		{
			int index = (documentGrid.GridView.DataSource as List<SplitterUnit>).IndexOf(unit);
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
			RemoveSelected();
		}

		private void OnApplyClick(object sender, EventArgs e)
		{
			DuplicateSelected();
		}

		private void OnOpenClick(object sender, EventArgs e)
		{
			OpenSelected();
		}

		private void OnNotifyClick(object sender, EventArgs e)
		{
			CopySelectedToArchive();
		}

		private void OnGridDoubleClick(object sender, EventArgs e)
		{
			OpenSelected();
		}

		private void OnGridActionClick(object sender, EventArgs e)
		{
			documentGrid.ExportToSpreadsheet();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			scrollPanel = new XtraScrollableControl();
			gridPanel = new PanelControl();
			documentGrid = new GridPanel5();
			actionBar = new ButtonToolbar();
			headerControl = new TitledPanel2();
			((ISupportInitialize)AppearanceStyler).BeginInit();
			((ISupportInitialize)DefaultStyleController).BeginInit();
			((ISupportInitialize)FontStyleController).BeginInit();
			((ISupportInitialize)ForeColorStyleController).BeginInit();
			scrollPanel.SuspendLayout();
			((ISupportInitialize)gridPanel).BeginInit();
			gridPanel.SuspendLayout();
			SuspendLayout();
			AppearanceStyler.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(152831), EmbeddedData2.ReadInt32(152835), EmbeddedData2.ReadInt32(152839));
			AppearanceStyler.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(152843), EmbeddedData2.ReadInt32(152847), EmbeddedData2.ReadInt32(152851));
			AppearanceStyler.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(152855) != 0;
			AppearanceStyler.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(152859) != 0;
			AppearanceStyler.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(152863), EmbeddedData2.ReadInt32(152867), EmbeddedData2.ReadInt32(152871));
			AppearanceStyler.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(152875) != 0;
			DefaultStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(152879), EmbeddedData2.ReadInt32(152883), EmbeddedData2.ReadInt32(152887));
			DefaultStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(152891) != 0;
			FontStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152895), (FontStyle)EmbeddedData2.ReadInt32(152899));
			FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(152903), EmbeddedData2.ReadInt32(152907), EmbeddedData2.ReadInt32(152911));
			FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(152915) != 0;
			FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(152919) != 0;
			FontStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152923), (FontStyle)EmbeddedData2.ReadInt32(152927));
			FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(152931) != 0;
			FontStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152935), (FontStyle)EmbeddedData2.ReadInt32(152939));
			FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(152943) != 0;
			FontStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152947), (FontStyle)EmbeddedData2.ReadInt32(152951));
			FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(152955) != 0;
			FontStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152959), (FontStyle)EmbeddedData2.ReadInt32(152963));
			FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(152967) != 0;
			FontStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152971), (FontStyle)EmbeddedData2.ReadInt32(152975));
			FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(152979) != 0;
			ForeColorStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(152983), EmbeddedData2.ReadInt32(152987), EmbeddedData2.ReadInt32(152991));
			ForeColorStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(152995) != 0;
			scrollPanel.Controls.Add(gridPanel);
			scrollPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(152999);
			scrollPanel.Location = new Point(EmbeddedData2.ReadInt32(153003), EmbeddedData2.ReadInt32(153007));
			scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
			scrollPanel.Size = new Size(EmbeddedData2.ReadInt32(153011), EmbeddedData2.ReadInt32(153015));
			scrollPanel.TabIndex = EmbeddedData2.ReadInt32(153019);
			gridPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(153023);
			gridPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(153027);
			gridPanel.Controls.Add(documentGrid);
			gridPanel.Controls.Add(actionBar);
			gridPanel.Location = new Point(EmbeddedData2.ReadInt32(153031), EmbeddedData2.ReadInt32(153035));
			gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
			gridPanel.Size = new Size(EmbeddedData2.ReadInt32(153039), EmbeddedData2.ReadInt32(153043));
			gridPanel.TabIndex = EmbeddedData2.ReadInt32(153047);
			documentGrid.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(153051);
			documentGrid.Appearance.BackColor = Color.White;
			documentGrid.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(153055) != 0;
			documentGrid.AutoScroll = EmbeddedData2.ReadInt32(153059) != 0;
			documentGrid.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(153063);
			documentGrid.Location = new Point(EmbeddedData2.ReadInt32(153067), EmbeddedData2.ReadInt32(153071));
			documentGrid.Name = ResourceDataReader.ReadPackedString(164350);
			documentGrid.Size = new Size(EmbeddedData2.ReadInt32(153075), EmbeddedData2.ReadInt32(153079));
			documentGrid.TabIndex = EmbeddedData2.ReadInt32(153083);
			actionBar.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(153087);
			actionBar.Location = new Point(EmbeddedData2.ReadInt32(153091), EmbeddedData2.ReadInt32(153095));
			actionBar.Margin = new Padding(EmbeddedData2.ReadInt32(153099), EmbeddedData2.ReadInt32(153103), EmbeddedData2.ReadInt32(153107), EmbeddedData2.ReadInt32(153111));
			actionBar.Name = ResourceDataReader.ReadPackedString(162707);
			actionBar.Size = new Size(EmbeddedData2.ReadInt32(153115), EmbeddedData2.ReadInt32(153119));
			actionBar.TabIndex = EmbeddedData2.ReadInt32(153123);
			headerControl.Appearance.BackColor = Color.White;
			headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(153127) != 0;
			headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(153131);
			headerControl.Location = new Point(EmbeddedData2.ReadInt32(153135), EmbeddedData2.ReadInt32(153139));
			headerControl.Name = ResourceDataReader.ReadPackedString(16762);
			headerControl.Size = new Size(EmbeddedData2.ReadInt32(153143), EmbeddedData2.ReadInt32(153147));
			headerControl.TabIndex = EmbeddedData2.ReadInt32(153151);
			headerControl.Titolo = ResourceDataReader.ReadPackedString(164375);
			base.Appearance.BackColor = Color.White;
			base.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(153155) != 0;
			base.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(153159);
			base.Controls.Add(scrollPanel);
			base.Controls.Add(headerControl);
			base.Name = ResourceDataReader.ReadPackedString(164406);
			base.Size = new Size(EmbeddedData2.ReadInt32(153163), EmbeddedData2.ReadInt32(153167));
			((ISupportInitialize)AppearanceStyler).EndInit();
			((ISupportInitialize)DefaultStyleController).EndInit();
			((ISupportInitialize)FontStyleController).EndInit();
			((ISupportInitialize)ForeColorStyleController).EndInit();
			scrollPanel.ResumeLayout(EmbeddedData2.ReadInt32(153171) != 0);
			((ISupportInitialize)gridPanel).EndInit();
			gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(153175) != 0);
			base.ResumeLayout(EmbeddedData2.ReadInt32(153179) != 0);
		}
	}
}
