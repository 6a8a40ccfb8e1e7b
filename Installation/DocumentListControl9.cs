/*
 * A DevExpress user control that lists LnbSettings items in a grid, with a toolbar to add, remove,
 * duplicate, open, export, or turn the focused item into an archive item. ApplyDataSource stores
 * the list, and RefreshView binds the grid to it and resets the toolbar from the row count and
 * read-only state. After adding or duplicating, the view is rebound and focus moves to the new
 * item by its list index. CopyToArchive passes the archive item it creates to SelectionChanged
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation
{
	public partial class DocumentListControl9 : BaseListControl, IRefreshable
	{
		/// <summary>
		/// Stays null until ApplyDataSource receives a List&lt;LnbSettings&gt;; other data source
		/// types leave the previous value unchanged.
		/// </summary>
		private List<LnbSettings> documents2;

		public DocumentListControl9()
		{
			InitializeComponent();

			stepTitle = UiStrings.CtrlElenco;
			scrollPanel.AutoScrollMinSize = new Size(EmbeddedData2.ReadInt32(155511), EmbeddedData2.ReadInt32(155515));

			// Handler names do not match the buttons: minus removes, duplicate copies, view opens,
			// copy-to-archive builds an archive item, and export writes the grid to a spreadsheet.
			actionBar.PlusButton.Click += OnAddClick;
			actionBar.MinusButton.Click += OnCheckClick;
			actionBar.DuplicateButton.Click += OnApplyClick;
			actionBar.ViewButton.Click += OnOpenClick;
			actionBar.CopyToArchiveButton.Click += OnNotifyClick;
			actionBar.ExportButton.Click += OnGridActionClick;
			documentGrid.GridView.DoubleClick += OnGridDoubleClick;

			// The grid's layout mode depends on VersionInfo.IsVersioneInterna.
			if (VersionInfo.IsVersioneInterna)
			{
				documentGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(155519));
			}
			else
			{
				documentGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(155523));
			}
		}

		public event EventHandler<ItemEventArgs> SelectionChanged;

		public void OnDocumentSelected(ItemEventArgs e)
		{
			if (this.SelectionChanged != null)
			{
				this.SelectionChanged(this, e);
			}
		}

		public override void ApplyDataSource(object dataSource)
		{
			base.ApplyDataSource(dataSource);
			if (dataSource is List<LnbSettings>)
			{
				this.documents2 = (dataSource as List<LnbSettings>);
			}
		}

		public override void RefreshView()
		{
			// Clearing DataSource first makes the grid rebind even when the same list instance is
			// assigned again, so rows added or removed in place appear.
			documentGrid.GridControl.DataSource = null;
			documentGrid.GridControl.DataSource = this.documents2;
			// Button states come from the row count after rebinding, so this call must follow the
			// rebind.
			actionBar.UpdateButtons(DocumentType.TipoDocumento, documentGrid.GridView.RowCount, base.IsReadOnly);
		}

		protected override void ApplyReadOnly()
		{
			documentGrid.GridView.OptionsBehavior.ReadOnly = base.IsReadOnly;
			actionBar.UpdateButtons(DocumentType.TipoDocumento, documentGrid.GridView.RowCount, base.IsReadOnly);
		}

		private LnbSettings FocusedDocument
		{
			get
			{
				// Gives null when no row is focused or the focused row is not an LnbSettings.
				return documentGrid.GridView.GetFocusedRow() as LnbSettings;
			}
		}

		private void AddDocument()
		{
			LnbSettings created = LnbDialogs2.CreateLnb((object)DocumentType as QuoteDocument);
			// A null result leaves the grid and focus untouched.
			if (created != null)
			{
				RefreshView();
				// GetRowHandle turns the list index into a grid row handle; for example, a new
				// item at list index 3 is focused through the handle for data row 3.
				documentGrid.GridView.FocusedRowHandle = documentGrid.GridView.GetRowHandle(this.documents2.IndexOf(created));
			}
		}

		private void RemoveDocument()
		{
			if (ArchiveHelper.RemoveItem((object)DocumentType as QuoteDocument, this.FocusedDocument))
			{
				RefreshView();
			}
		}

		private void DuplicateDocument()
		{
			CatalogItem2 copy = ArchiveHelper.CopyItem((object)DocumentType as QuoteDocument, this.FocusedDocument);
			RefreshView();
			// If the copy is not an LnbSettings, the cast yields null and IndexOf returns -1.
			documentGrid.GridView.FocusedRowHandle = documentGrid.GridView.GetRowHandle(this.documents2.IndexOf((object)copy as LnbSettings));
		}

		private void CopyToArchive()
		{
			CatalogItem2 archiveItem = ArchiveHelper.CreateArchiveItem(this.FocusedDocument);
			// The archive item is not added to this list; it only goes to SelectionChanged
			// subscribers.
			this.OnDocumentSelected(new ItemEventArgs((object)archiveItem));
		}

		public void Refresh()
		{
			// Repaints rows from the current data without rebinding, and unlike RefreshView it
			// leaves the toolbar buttons as they are.
			documentGrid.GridControl.RefreshDataSource();
		}

		public void SelectDocument(LnbSettings document)
		{
			// The index comes from the list the grid view is bound to; for an item not in that
			// list, IndexOf gives -1.
			int index = (documentGrid.GridView.DataSource as List<LnbSettings>).IndexOf(document);
			int rowHandle = documentGrid.GridView.GetRowHandle(index);
			documentGrid.GridView.SelectRow(rowHandle);
			documentGrid.GridView.FocusedRowHandle = rowHandle;
		}

		private void OnAddClick(object sender, EventArgs e)
		{
			AddDocument();
		}

		private void OnCheckClick(object sender, EventArgs e)
		{
			RemoveDocument();
		}

		private void OnApplyClick(object sender, EventArgs e)
		{
			DuplicateDocument();
		}

		private void OnOpenClick(object sender, EventArgs e)
		{
			OpenDocument();
		}

		private void OnNotifyClick(object sender, EventArgs e)
		{
			CopyToArchive();
		}

		private void OnGridDoubleClick(object sender, EventArgs e)
		{
			OpenDocument();
		}

		private void OnGridActionClick(object sender, EventArgs e)
		{
			documentGrid.ExportToSpreadsheet();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.scrollPanel = new XtraScrollableControl();
			this.gridPanel = new PanelControl();
			this.documentGrid = new PermissionGridControl();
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
			this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(155159), EmbeddedData2.ReadInt32(155163), EmbeddedData2.ReadInt32(155167));
			this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(155171), EmbeddedData2.ReadInt32(155175), EmbeddedData2.ReadInt32(155179));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = (EmbeddedData2.ReadInt32(155183) != 0);
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = (EmbeddedData2.ReadInt32(155187) != 0);
			this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(155191), EmbeddedData2.ReadInt32(155195), EmbeddedData2.ReadInt32(155199));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = (EmbeddedData2.ReadInt32(155203) != 0);
			this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(155207), EmbeddedData2.ReadInt32(155211), EmbeddedData2.ReadInt32(155215));
			this.LabelStyleController2.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(155219) != 0);
			this.FontStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(155223), (FontStyle)EmbeddedData2.ReadInt32(155227));
			this.FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(155231), EmbeddedData2.ReadInt32(155235), EmbeddedData2.ReadInt32(155239));
			this.FontStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(155243) != 0);
			this.FontStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(155247) != 0);
			this.FontStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(155251), (FontStyle)EmbeddedData2.ReadInt32(155255));
			this.FontStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(155259) != 0);
			this.FontStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(155263), (FontStyle)EmbeddedData2.ReadInt32(155267));
			this.FontStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(155271) != 0);
			this.FontStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(155275), (FontStyle)EmbeddedData2.ReadInt32(155279));
			this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(155283) != 0);
			this.FontStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(155287), (FontStyle)EmbeddedData2.ReadInt32(155291));
			this.FontStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(155295) != 0);
			this.FontStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(155299), (FontStyle)EmbeddedData2.ReadInt32(155303));
			this.FontStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(155307) != 0);
			this.ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(155311), EmbeddedData2.ReadInt32(155315), EmbeddedData2.ReadInt32(155319));
			this.ItemStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(155323) != 0);
			this.scrollPanel.Controls.Add(this.gridPanel);
			this.scrollPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(155327);
			this.scrollPanel.Location = new Point(EmbeddedData2.ReadInt32(155331), EmbeddedData2.ReadInt32(155335));
			this.scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
			this.scrollPanel.Size = new Size(EmbeddedData2.ReadInt32(155339), EmbeddedData2.ReadInt32(155343));
			this.scrollPanel.TabIndex = EmbeddedData2.ReadInt32(155347);
			this.gridPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(155351);
			this.gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(155355);
			this.gridPanel.Controls.Add(this.documentGrid);
			this.gridPanel.Controls.Add(this.actionBar);
			this.gridPanel.Location = new Point(EmbeddedData2.ReadInt32(155359), EmbeddedData2.ReadInt32(155363));
			this.gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
			this.gridPanel.Size = new Size(EmbeddedData2.ReadInt32(155367), EmbeddedData2.ReadInt32(155371));
			this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(155375);
			this.documentGrid.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(155379);
			this.documentGrid.Appearance.BackColor = Color.White;
			this.documentGrid.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(155383) != 0);
			this.documentGrid.AutoScroll = (EmbeddedData2.ReadInt32(155387) != 0);
			this.documentGrid.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(155391);
			this.documentGrid.Location = new Point(EmbeddedData2.ReadInt32(155395), EmbeddedData2.ReadInt32(155399));
			this.documentGrid.Name = ResourceDataReader.ReadPackedString(164872);
			this.documentGrid.Size = new Size(EmbeddedData2.ReadInt32(155403), EmbeddedData2.ReadInt32(155407));
			this.documentGrid.TabIndex = EmbeddedData2.ReadInt32(155411);
			this.actionBar.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(155415);
			this.actionBar.Location = new Point(EmbeddedData2.ReadInt32(155419), EmbeddedData2.ReadInt32(155423));
			this.actionBar.Margin = new Padding(EmbeddedData2.ReadInt32(155427), EmbeddedData2.ReadInt32(155431), EmbeddedData2.ReadInt32(155435), EmbeddedData2.ReadInt32(155439));
			this.actionBar.Name = ResourceDataReader.ReadPackedString(162707);
			this.actionBar.Size = new Size(EmbeddedData2.ReadInt32(155443), EmbeddedData2.ReadInt32(155447));
			this.actionBar.TabIndex = EmbeddedData2.ReadInt32(155451);
			this.headerControl.Appearance.BackColor = Color.White;
			this.headerControl.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(155455) != 0);
			this.headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(155459);
			this.headerControl.Location = new Point(EmbeddedData2.ReadInt32(155463), EmbeddedData2.ReadInt32(155467));
			this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
			this.headerControl.Size = new Size(EmbeddedData2.ReadInt32(155471), EmbeddedData2.ReadInt32(155475));
			this.headerControl.TabIndex = EmbeddedData2.ReadInt32(155479);
			this.headerControl.Titolo = ResourceDataReader.ReadPackedString(164887);
			base.Appearance.BackColor = Color.White;
			base.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(155483) != 0);
			this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(155487);
			base.Controls.Add(this.scrollPanel);
			base.Controls.Add(this.headerControl);
			base.Name = ResourceDataReader.ReadPackedString(164908);
			base.Size = new Size(EmbeddedData2.ReadInt32(155491), EmbeddedData2.ReadInt32(155495));
			((ISupportInitialize)this.FieldStyleController).EndInit();
			((ISupportInitialize)this.LabelStyleController2).EndInit();
			((ISupportInitialize)this.FontStyleController).EndInit();
			((ISupportInitialize)this.ItemStyleController).EndInit();
			this.scrollPanel.ResumeLayout(EmbeddedData2.ReadInt32(155499) != 0);
			((ISupportInitialize)this.gridPanel).EndInit();
			this.gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(155503) != 0);
			base.ResumeLayout(EmbeddedData2.ReadInt32(155507) != 0);
		}

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private IContainer components;

		private XtraScrollableControl scrollPanel;

		private PanelControl gridPanel;

		private TitledPanel2 headerControl;

		private ButtonToolbar actionBar;

		private PermissionGridControl documentGrid;
	}
}
