/*
 * Shows the central units computed for the current document in a grid and lets the user choose
 * one, which is kept on the document's wizard state and shown in the detail control. Reload fills
 * the brand combo, then ApplyFilter computes the nodes, rebinds the grid and finds the earlier
 * choice again, and the detail pane is refreshed last. The confirm button and a double-click on a
 * row both go through SelectFocusedNode, which moves the Selezionato flag to the focused node. A
 * brand change only rebinds the grid, while a type change recomputes the nodes. SetContext must
 * supply a QuoteDocument before Reload or Validate runs, because both read CurrentDocument without
 * a null check.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Installation
{
	/// <summary>
	/// Wizard page that picks the central unit for the document's system and shows its details.
	/// </summary>
	public class CentralinoSelectionPanel : WizardPageBase, IWizardStep
	{
		/// <summary>
		/// Null until SetContext receives a QuoteDocument.
		/// </summary>
		private QuoteDocument CurrentDocument;

		private IContainer components;

		private PanelControl PageContainer;

		private ProductDetailControl productDetail;

		private TitledPanel leftPanel;

		private TitledPanel rightPanel;

		private DevExpress.XtraGrid.GridControl amplifierGrid;

		private GridView amplifierView;

		private GridColumn selectedColumn;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox typeImageEdit;

		private GridColumn spacerColumn;

		private GridColumn nameColumn;

		private GridColumn codeColumn;

		private GridColumn uplinkColumn;

		private GridColumn addressColumn;

		private GridColumn portColumn;

		private GridColumn audioOutputColumn;

		private GridColumn priceColumn;

		private GridColumn libraryColumn;

		private SimpleButton confirmButton;

		private TitledPanel settingsPanel;

		private GridColumn verifiedColumn;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit verifiedCheckEdit;

		private GridColumn typeColumn;

		private DevExpress.Utils.ImageCollection amplifierImages;

		private GridColumn groundColumn;

		private GridColumn powerColumn;

		private PanelControl infoPanel;

		private LabelControl messageLabel;

		private PanelControl innerPanel;

		private PanelControl gridPanel2;

		private PanelControl editorPanel;

		private ImageComboBoxEdit typeCombo;

		private LabelControl typeLabel;

		private ImageComboBoxEdit markCombo;

		private LabelControl markLabel;

		/// <summary>
		/// Holds the full unbrand-filtered node set: ApplyFilter hands it to the planner, and
		/// BindGrid reads it to build the rows.
		/// </summary>
		private readonly List<CentralUnitNode> centralinoNodes =new List<CentralUnitNode>();

		/// <summary>
		/// Starts at Tutte, which means no brand filter. It takes the brand combo's text and is
		/// kept across reloads.
		/// </summary>
		private string selectedMark =Constants2.Tutte;

		/// <summary>
		/// The combos are shown, and the type combo's items bound, only in Cyvelia builds, which is
		/// where ApplyFilter casts its SelectedIndex. The status images back the IsOK column's
		/// image editor.
		/// </summary>
		public CentralinoSelectionPanel()
		{
			InitializeComponent();
			editorPanel.Visible =VersionInfo.IsCyvelia;
			if (VersionInfo.IsCyvelia)
			{
				ComboBinder.BindComboItems(typeCombo);
			}
			controlName =UiStrings.CtrlCentralinoSATDTT;
			ComboBinder.BindStatusImages(typeImageEdit, amplifierImages);
		}

		public override void SetContext(object obj)
		{
			// Any other context object is ignored, and the previous document stays.
			if (obj is QuoteDocument)
			{
				CurrentDocument = obj as QuoteDocument;
			}
		}

		public override void Reload()
		{
			LoadArchives();
		}

		/// <summary>
		/// Fails, and shows the error message, only when no unit has been chosen.
		/// </summary>
		public override bool Validate()
		{
			bool flag =true;
			// This step needs SetContext to have been given a document first.
			if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino ==null)
			{
				flag =false;
				Notifier.ShowError(ErrorMessages.CentralinoErrMsg);
			}
			return flag;
		}

		/// <summary>
		/// Outside Cyvelia builds the combos are left untouched, and ApplyFilter uses the
		/// registry's own archive origin.
		/// </summary>
		private void LoadArchives()
		{
			if (VersionInfo.IsCyvelia)
			{
				List<CentralinoData> list =ArchiveRegistry.CollectControlUnits(ArchiveRegistry.OrigineArchivi, CurrentDocument);
				FillMarkCombo(list);
				// Handlers are detached while the combos are set from code, so these assignments
				// do not start a filter of their own; ApplyFilter runs once below instead.
				typeCombo.SelectedIndexChanged -=OnTypeComboChanged;
				markCombo.SelectedIndexChanged -=OnMarkComboChanged;
				typeCombo.SelectedIndex =0;
				// The brand chosen earlier is restored after the combo is refilled, so a reload
				// keeps the user's brand filter.
				markCombo.EditValue =selectedMark;
				typeCombo.SelectedIndexChanged +=OnTypeComboChanged;
				markCombo.SelectedIndexChanged +=OnMarkComboChanged;
			}
			ApplyFilter();
			UpdateProductDetail();
		}

		/// <summary>
		/// Brands A, B, A give the items Tutte, A, B. Each item uses the brand as both its value
		/// and its text, and has no image (-1).
		/// </summary>
		private void FillMarkCombo(List<CentralinoData> centralini)
		{
			// Tutte always comes first, followed by each brand once, in the order it first
			// appears.
			List<string> list =new List<string>
			{
				Constants2.Tutte
			};
			foreach (CentralinoData item in centralini)
			{
				if (!list.Contains(item.Marca))
				{
					list.Add(item.Marca);
				}
			}
			markCombo.Properties.Items.Clear();
			foreach (string item2 in list)
			{
				markCombo.Properties.Items.Add(new ImageComboBoxItem(item2, item2, -1));
			}
		}

		private void SelectFocusedNode()
		{
			// Only a focused row that is a unit node changes the choice. The detail pane is
			// refreshed either way.
			if (amplifierView.GetFocusedRow() is CentralUnitNode node)
			{
				// The old node's flag is cleared first, so at most one row shows as chosen.
				if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino !=null)
				{
					CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.Selezionato =false;
				}
				CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino =node;
				CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.Selezionato =true;
				// RefreshData redraws the existing rows so the check column shows the moved flag.
				// The ordered row list is rebuilt only when BindGrid next runs.
				amplifierView.RefreshData();
			}
			UpdateProductDetail();
		}

		/// <summary>
		/// Passes null to the detail control when no unit is chosen, or when the node's DataElement
		/// is not CentralinoData.
		/// </summary>
		private void UpdateProductDetail()
		{
			CentralinoData centralino =null;
			if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino !=null)
			{
				centralino =(CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.DataElement as CentralinoData);
			}
			productDetail.BindData(CurrentDocument, centralino);
		}

		/// <summary>
		/// Public, so another caller can force a recompute with the current combo state.
		/// </summary>
		public void ApplyFilter()
		{
			AntennaPlanner planner =new AntennaPlanner(CurrentDocument);
			ArchiveEnums.ArchiveOrigin origin =ArchiveRegistry.OrigineArchivi;
			if (VersionInfo.IsCyvelia)
			{
				// The combo's position is cast straight to ArchiveOrigin, so the combo items must
				// keep the same order as that enum.
				origin =(ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
			}
			planner.ComputeCentralinoNodes(origin, centralinoNodes);
			BindGrid();
			// This counts every computed node, not only the brand-filtered ones, so the button can
			// stay enabled over an empty grid.
			confirmButton.Enabled =(centralinoNodes.Count >0);
			if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino !=null)
			{
				CentralinoData target =(CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.DataElement as CentralinoData);
				// The recomputed list holds new node objects, so the earlier choice is found again
				// by brand and code and the document is pointed at the new node. If nothing
				// matches, the old node is dropped from the document.
				CentralUnitNode node =centralinoNodes.Find(delegate(CentralUnitNode candidate)
				{
					if (candidate.Marca ==target.Marca)
					{
						return candidate.Codice ==target.Codice;
					}
					return false;
				});
				if (node !=null)
				{
					CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino =node;
					node.Selezionato =true;
					// Binds again so the ticked node now sorts to the top of the rows.
					BindGrid();
				}
				else
				{
					// The old node is unticked even though it is no longer among the grid's rows.
					CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.Selezionato =false;
					CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino =null;
				}
			}
		}

		/// <summary>
		/// Clearing DataSource first makes the grid drop its old rows before the new list is
		/// assigned.
		/// </summary>
		private void BindGrid()
		{
			DevExpress.XtraGrid.GridControl obj =amplifierGrid;
			obj.DataSource =null;
			List<CentralUnitNode> list =centralinoNodes;
			// The Tutte entry means no brand filter.
			if (selectedMark !=Constants2.Tutte)
			{
				list =list.FindAll((CentralUnitNode node) =>node.Marca ==selectedMark);
			}
			// Rows sort as the ticked unit first, then units with IsOK set, then by brand and
			// code. A new choice moves its row to the top.
			list =list.OrderByDescending((CentralUnitNode node) =>node.Selezionato).ThenByDescending((CentralUnitNode node) =>node.IsOK).ThenBy((CentralUnitNode node) =>node.Marca).ThenBy((CentralUnitNode node) =>node.Codice)
				.ToList();
			obj.DataSource =list;
			// DataSource has just been set to a list, so this enables the grid.
			amplifierGrid.Enabled =(amplifierGrid.DataSource !=null);
			// The message panel replaces the grid whenever the brand filter leaves no rows.
			infoPanel.Visible =(list.Count ==0);
		}

		/// <summary>
		/// The origin may have changed, so the nodes are recomputed and the detail pane follows any
		/// choice that was dropped.
		/// </summary>
		private void OnTypeComboChanged(object sender, EventArgs e)
		{
			ApplyFilter();
			UpdateProductDetail();
		}

		private void OnMarkComboChanged(object sender, EventArgs e)
		{
			// Only the grid is rebound here, because a brand change does not recompute the nodes.
			selectedMark =markCombo.Text;
			BindGrid();
		}

		private void OnConfirmButtonClick(object sender, EventArgs e)
		{
			SelectFocusedNode();
		}

		private void OnGridDoubleClick(object sender, EventArgs e)
		{
			// Double-clicks on headers or empty space are ignored. Only a hit on a row selects.
			Point p =amplifierGrid.PointToClient(Control.MousePosition);
			if (amplifierView.CalcHitInfo(p).InRow)
			{
				SelectFocusedNode();
			}
		}

		public string GetHeaderText()
		{
			return CaptionStrings.CentralinoIntestazione;
		}

		public string GetCaptionText()
		{
			return CaptionStrings.CentralinoDidascalia;
		}

		/// <summary>
		/// Returns the caption assigned in the constructor.
		/// </summary>
		public string GetControlName()
		{
			return controlName;
		}

		/// <summary>
		/// components owns the titled panels and the image collection created with it, so disposing
		/// it releases them too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components !=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The view is not editable, so its check columns only reflect
		/// Selezionato and IsOK, and a choice can only be made through the button or a
		/// double-click. typeColumn and verifiedColumn both bind IsOK, once as an image and once as
		/// a check. The info panel starts hidden until BindGrid finds no rows.
		/// </summary>
		private void InitializeComponent()
		{
			components =new Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CentralinoSelectionPanel));
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.settingsPanel = new TitledPanel(this.components);
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel2 = new DevExpress.XtraEditors.PanelControl();
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.typeImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.amplifierImages = new DevExpress.Utils.ImageCollection(this.components);
            this.verifiedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.verifiedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groundColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.powerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uplinkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.portColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.audioOutputColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.libraryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.editorPanel = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoPanel = new DevExpress.XtraEditors.PanelControl();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.productDetail = new ProductDetailControl();
            this.leftPanel = new TitledPanel(this.components);
            this.rightPanel = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foreStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).BeginInit();
            this.settingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).BeginInit();
            this.gridPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeImageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verifiedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPanel)).BeginInit();
            this.editorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).BeginInit();
            this.infoPanel.SuspendLayout();
            this.productDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // fontStyleController
            // 
            this.fontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.fontStyleController.Appearance.Options.UseFont = true;
            this.fontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // foreStyleController
            // 
            this.foreStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.foreStyleController.Appearance.Options.UseForeColor = true;
            // 
            // textStyleController
            // 
            this.textStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.textStyleController.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.settingsPanel);
            this.PageContainer.Controls.Add(this.productDetail);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "panelControl1";
            this.PageContainer.Size = new System.Drawing.Size(673, 307);
            this.PageContainer.TabIndex = 0;
            // 
            // settingsPanel
            // 
            this.settingsPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.settingsPanel.Appearance.Options.UseBackColor = true;
            this.settingsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.settingsPanel.Controls.Add(this.innerPanel);
            this.settingsPanel.Controls.Add(this.infoPanel);
            this.settingsPanel.Location = new System.Drawing.Point(352, 4);
            this.settingsPanel.Name = "pnlCentralino";
            this.settingsPanel.PanelLineStyleController = null;
            this.settingsPanel.Size = new System.Drawing.Size(317, 299);
            this.settingsPanel.TabIndex = 8;
            this.settingsPanel.Title = "Altro";
            this.settingsPanel.TitleStyleController = null;
            this.settingsPanel.UseDefaultStyle = false;
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.innerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.innerPanel.Controls.Add(this.gridPanel2);
            this.innerPanel.Controls.Add(this.editorPanel);
            this.innerPanel.Location = new System.Drawing.Point(6, 0);
            this.innerPanel.Name = "panelControl4";
            this.innerPanel.Size = new System.Drawing.Size(289, 297);
            this.innerPanel.TabIndex = 16;
            // 
            // gridPanel2
            // 
            this.gridPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel2.Controls.Add(this.amplifierGrid);
            this.gridPanel2.Controls.Add(this.confirmButton);
            this.gridPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel2.Location = new System.Drawing.Point(0, 36);
            this.gridPanel2.Name = "panelControl2";
            this.gridPanel2.Size = new System.Drawing.Size(289, 261);
            this.gridPanel2.TabIndex = 16;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.amplifierGrid.Location = new System.Drawing.Point(2, 2);
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = "gridControl1";
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.selectedCheckEdit,
            this.typeImageEdit,
            this.verifiedCheckEdit});
            this.amplifierGrid.Size = new System.Drawing.Size(284, 211);
            this.amplifierGrid.TabIndex = 15;
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = true;
            this.amplifierView.Appearance.Empty.Options.UseFont = true;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = true;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = true;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = true;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = true;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = true;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = true;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = true;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = true;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = true;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = true;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = true;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = true;
            this.amplifierView.Appearance.OddRow.Options.UseFont = true;
            this.amplifierView.Appearance.Preview.Options.UseFont = true;
            this.amplifierView.Appearance.Row.Options.UseFont = true;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = true;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = true;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = true;
            this.amplifierView.Appearance.VertLine.Options.UseFont = true;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = true;
            this.amplifierView.Columns.AddRange(new GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.verifiedColumn,
            this.spacerColumn,
            this.nameColumn,
            this.codeColumn,
            this.groundColumn,
            this.powerColumn,
            this.uplinkColumn,
            this.addressColumn,
            this.portColumn,
            this.audioOutputColumn,
            this.priceColumn,
            this.libraryColumn});
            this.amplifierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = "gridView1";
            this.amplifierView.OptionsBehavior.Editable = false;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = false;
            this.amplifierView.OptionsNavigation.UseTabKey = false;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = true;
            this.amplifierView.OptionsView.ColumnAutoWidth = false;
            this.amplifierView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.amplifierView.OptionsView.ShowDetailButtons = false;
            this.amplifierView.OptionsView.ShowIndicator = false;
            this.amplifierView.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = "Usa";
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = "Selezionato";
            this.selectedColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.selectedColumn.MaxWidth = 40;
            this.selectedColumn.MinWidth = 40;
            this.selectedColumn.Name = "selectedColumn";
            this.selectedColumn.Visible = true;
            this.selectedColumn.VisibleIndex = 0;
            this.selectedColumn.Width = 40;
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = false;
            this.selectedCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = "itemCheckEdit";
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = "Usa";
            this.typeColumn.ColumnEdit = this.typeImageEdit;
            this.typeColumn.FieldName = "IsOK";
            this.typeColumn.MaxWidth = 24;
            this.typeColumn.MinWidth = 24;
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.typeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.typeColumn.ToolTip = "Stato";
            this.typeColumn.Visible = true;
            this.typeColumn.VisibleIndex = 1;
            this.typeColumn.Width = 24;
            // 
            // typeImageEdit
            // 
            this.typeImageEdit.AutoHeight = false;
            this.typeImageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeImageEdit.Name = "typeImageEdit";
            this.typeImageEdit.SmallImages = this.amplifierImages;
            // 
            // amplifierImages
            // 
            this.amplifierImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("amplifierImages.ImageStream")));
            // 
            // verifiedColumn
            // 
            this.verifiedColumn.Caption = "Usa";
            this.verifiedColumn.ColumnEdit = this.verifiedCheckEdit;
            this.verifiedColumn.FieldName = "IsOK";
            this.verifiedColumn.MaxWidth = 40;
            this.verifiedColumn.MinWidth = 40;
            this.verifiedColumn.Name = "verifiedColumn";
            this.verifiedColumn.Visible = true;
            this.verifiedColumn.VisibleIndex = 1;
            this.verifiedColumn.Width = 40;
            // 
            // verifiedCheckEdit
            // 
            this.verifiedCheckEdit.AutoHeight = false;
            this.verifiedCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.verifiedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.VerificaOK;
            this.verifiedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Errore;
            this.verifiedCheckEdit.Name = "repositoryItemCheckEdit1";
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = "Pos.";
            this.spacerColumn.FieldName = "Pos.";
            this.spacerColumn.MinWidth = 50;
            this.spacerColumn.Name = "spacerColumn";
            this.spacerColumn.ToolTip = "Pos.";
            this.spacerColumn.Visible = true;
            this.spacerColumn.VisibleIndex = 2;
            this.spacerColumn.Width = 50;
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "Descrizione";
            this.nameColumn.FieldName = "Descrizione";
            this.nameColumn.MinWidth = 50;
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ToolTip = "Descrizione";
            this.nameColumn.Width = 75;
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = "Portata";
            this.codeColumn.FieldName = "Portata";
            this.codeColumn.MinWidth = 50;
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.ToolTip = "Portata";
            this.codeColumn.Visible = true;
            this.codeColumn.VisibleIndex = 3;
            this.codeColumn.Width = 50;
            // 
            // groundColumn
            // 
            this.groundColumn.AppearanceCell.Options.UseTextOptions = true;
            this.groundColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groundColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.groundColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groundColumn.Caption = "Ground";
            this.groundColumn.FieldName = "Ground";
            this.groundColumn.MaxWidth = 60;
            this.groundColumn.MinWidth = 60;
            this.groundColumn.Name = "groundColumn";
            this.groundColumn.ToolTip = "Ground";
            this.groundColumn.Visible = true;
            this.groundColumn.VisibleIndex = 4;
            this.groundColumn.Width = 60;
            // 
            // powerColumn
            // 
            this.powerColumn.AppearanceCell.Options.UseTextOptions = true;
            this.powerColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.powerColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.powerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.powerColumn.Caption = "Power";
            this.powerColumn.FieldName = "Power";
            this.powerColumn.MaxWidth = 50;
            this.powerColumn.MinWidth = 50;
            this.powerColumn.Name = "powerColumn";
            this.powerColumn.ToolTip = "Power";
            this.powerColumn.Visible = true;
            this.powerColumn.VisibleIndex = 5;
            this.powerColumn.Width = 50;
            // 
            // uplinkColumn
            // 
            this.uplinkColumn.AppearanceCell.Options.UseTextOptions = true;
            this.uplinkColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uplinkColumn.Caption = "Uplink";
            this.uplinkColumn.FieldName = "Uplink";
            this.uplinkColumn.MaxWidth = 60;
            this.uplinkColumn.MinWidth = 60;
            this.uplinkColumn.Name = "uplinkColumn";
            this.uplinkColumn.ToolTip = "Uplink";
            this.uplinkColumn.Visible = true;
            this.uplinkColumn.VisibleIndex = 6;
            this.uplinkColumn.Width = 60;
            // 
            // addressColumn
            // 
            this.addressColumn.AppearanceCell.Options.UseTextOptions = true;
            this.addressColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.addressColumn.Caption = "Ip";
            this.addressColumn.FieldName = "Indirizzo";
            this.addressColumn.MaxWidth = 80;
            this.addressColumn.MinWidth = 80;
            this.addressColumn.Name = "addressColumn";
            this.addressColumn.ToolTip = "Indirizzo";
            this.addressColumn.Visible = true;
            this.addressColumn.VisibleIndex = 7;
            this.addressColumn.Width = 80;
            // 
            // portColumn
            // 
            this.portColumn.AppearanceCell.Options.UseTextOptions = true;
            this.portColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.portColumn.Caption = "Porta";
            this.portColumn.FieldName = "Porta";
            this.portColumn.MaxWidth = 60;
            this.portColumn.MinWidth = 60;
            this.portColumn.Name = "portColumn";
            this.portColumn.ToolTip = "Porta";
            this.portColumn.Visible = true;
            this.portColumn.VisibleIndex = 8;
            this.portColumn.Width = 60;
            // 
            // audioOutputColumn
            // 
            this.audioOutputColumn.AppearanceCell.Options.UseTextOptions = true;
            this.audioOutputColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.audioOutputColumn.Caption = "Uscita Audio";
            this.audioOutputColumn.DisplayFormat.FormatString = "#0.0";
            this.audioOutputColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.audioOutputColumn.FieldName = "UscitaAudio";
            this.audioOutputColumn.MaxWidth = 50;
            this.audioOutputColumn.MinWidth = 50;
            this.audioOutputColumn.Name = "audioOutputColumn";
            this.audioOutputColumn.ToolTip = "Uscita Audio";
            this.audioOutputColumn.Visible = true;
            this.audioOutputColumn.VisibleIndex = 9;
            this.audioOutputColumn.Width = 50;
            // 
            // priceColumn
            // 
            this.priceColumn.AppearanceCell.Options.UseTextOptions = true;
            this.priceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.priceColumn.Caption = "Prezzo";
            this.priceColumn.DisplayFormat.FormatString = "n0";
            this.priceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceColumn.FieldName = "Prezzo";
            this.priceColumn.MaxWidth = 60;
            this.priceColumn.MinWidth = 60;
            this.priceColumn.Name = "priceColumn";
            this.priceColumn.ToolTip = "Prezzo";
            this.priceColumn.Visible = true;
            this.priceColumn.VisibleIndex = 10;
            this.priceColumn.Width = 60;
            // 
            // libraryColumn
            // 
            this.libraryColumn.Caption = "Ultima Libreria";
            this.libraryColumn.FieldName = "UltimaLibreria";
            this.libraryColumn.MaxWidth = 100;
            this.libraryColumn.MinWidth = 100;
            this.libraryColumn.Name = "libraryColumn";
            this.libraryColumn.ToolTip = "Ultima Libreria";
            this.libraryColumn.Visible = true;
            this.libraryColumn.VisibleIndex = 11;
            this.libraryColumn.Width = 100;
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.confirmButton.Location = new System.Drawing.Point(2, 217);
            this.confirmButton.Name = "btnSelezionaTutti";
            this.confirmButton.Size = new System.Drawing.Size(284, 36);
            this.confirmButton.StyleController = this.styleController;
            this.confirmButton.TabIndex = 3;
            this.confirmButton.ToolTip = "Seleziona Centralino";
            this.confirmButton.Click += new System.EventHandler(this.OnConfirmButtonClick);
            // 
            // editorPanel
            // 
            this.editorPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.editorPanel.Controls.Add(this.typeCombo);
            this.editorPanel.Controls.Add(this.typeLabel);
            this.editorPanel.Controls.Add(this.markCombo);
            this.editorPanel.Controls.Add(this.markLabel);
            this.editorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.editorPanel.Location = new System.Drawing.Point(0, 0);
            this.editorPanel.Name = "panelControl1";
            this.editorPanel.Size = new System.Drawing.Size(289, 36);
            this.editorPanel.TabIndex = 15;
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(195, 6);
            this.typeCombo.Name = "comboBoxEdit1";
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Size = new System.Drawing.Size(91, 24);
            this.typeCombo.StyleController = this.styleController;
            this.typeCombo.TabIndex = 13;
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.typeLabel.Location = new System.Drawing.Point(3, 10);
            this.typeLabel.Name = "labelControl3";
            this.typeLabel.Size = new System.Drawing.Size(36, 16);
            this.typeLabel.StyleController = this.textStyleController;
            this.typeLabel.TabIndex = 20;
            this.typeLabel.Text = "Marca:";
            // 
            // markCombo
            // 
            this.markCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.markCombo.Location = new System.Drawing.Point(45, 6);
            this.markCombo.Name = "cbCentralini";
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markCombo.Size = new System.Drawing.Size(144, 24);
            this.markCombo.StyleController = this.styleController;
            this.markCombo.TabIndex = 19;
            // 
            // markLabel
            // 
            this.markLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.markLabel.Location = new System.Drawing.Point(192, 11);
            this.markLabel.Name = "labelControl1";
            this.markLabel.Size = new System.Drawing.Size(3, 16);
            this.markLabel.StyleController = this.textStyleController;
            this.markLabel.TabIndex = 18;
            this.markLabel.Text = "Descrizione";
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.infoPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.infoPanel.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.infoPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPanel.Appearance.Options.UseBackColor = true;
            this.infoPanel.Appearance.Options.UseBorderColor = true;
            this.infoPanel.Appearance.Options.UseFont = true;
            this.infoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.infoPanel.Controls.Add(this.messageLabel);
            this.infoPanel.Location = new System.Drawing.Point(19, 77);
            this.infoPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.infoPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.infoPanel.Name = "pnlMsg";
            this.infoPanel.Size = new System.Drawing.Size(279, 140);
            this.infoPanel.TabIndex = 5;
            this.infoPanel.Visible = false;
            // 
            // messageLabel
            // 
            this.messageLabel.Appearance.Options.UseTextOptions = true;
            this.messageLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.messageLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.messageLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.messageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.messageLabel.Location = new System.Drawing.Point(3, 2);
            this.messageLabel.Name = "lblMsg";
            this.messageLabel.Size = new System.Drawing.Size(271, 136);
            this.messageLabel.StyleController = this.styleController;
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Seleziona un archivio per visualizzare i centralini disponibili";
            // 
            // productDetail
            // 
            this.productDetail.Appearance.BackColor = System.Drawing.Color.White;
            this.productDetail.Appearance.Options.UseBackColor = true;
            this.productDetail.AutoScroll = false;
            this.productDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.productDetail.Controls.Add(this.leftPanel);
            this.productDetail.Controls.Add(this.rightPanel);
            this.productDetail.Image = EquipmentImages.Centralino;
            this.productDetail.Location = new System.Drawing.Point(5, 3);
            this.productDetail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.productDetail.Name = "uc_GestisciArchivio1";
            this.productDetail.Size = new System.Drawing.Size(336, 300);
            this.productDetail.TabIndex = 0;
            this.productDetail.Title = "CENTRALINO";
            // 
            // leftPanel
            // 
            this.leftPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.leftPanel.Appearance.Options.UseBackColor = true;
            this.leftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.leftPanel.Location = new System.Drawing.Point(1, 1);
            this.leftPanel.Name = "pnlSlaveControlLeft";
            this.leftPanel.PanelLineStyleController = null;
            this.leftPanel.Size = new System.Drawing.Size(334, 297);
            this.leftPanel.TabIndex = 7;
            this.leftPanel.Title = "SX";
            this.leftPanel.TitleStyleController = null;
            this.leftPanel.UseDefaultStyle = false;
            // 
            // rightPanel
            // 
            this.rightPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.rightPanel.Appearance.Options.UseBackColor = true;
            this.rightPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rightPanel.Location = new System.Drawing.Point(2, 1);
            this.rightPanel.Name = "pnlSlaveControlRight";
            this.rightPanel.PanelLineStyleController = null;
            this.rightPanel.Size = new System.Drawing.Size(334, 296);
            this.rightPanel.TabIndex = 6;
            this.rightPanel.Title = "DX";
            this.rightPanel.TitleStyleController = null;
            this.rightPanel.UseDefaultStyle = false;
            // 
            // CentralinoSelectionPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PageContainer);
            this.Name = "uc_Centralino";
            this.Size = new System.Drawing.Size(673, 307);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foreStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).EndInit();
            this.settingsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).EndInit();
            this.gridPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeImageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verifiedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPanel)).EndInit();
            this.editorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).EndInit();
            this.infoPanel.ResumeLayout(false);
            this.productDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leftPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).EndInit();
            this.ResumeLayout(false);
		}
	}
}
