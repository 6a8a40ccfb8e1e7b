/*
 * Builds a DevExpress grid with one view holding eighteen columns and eight repository editors,
 * all laid out in InitializeComponent. The constructor then loads columns, gives the type column
 * its image combo editor, hands the grid to the base and applies the current mode. Each of the
 * four mode overrides sets column visibility, editability and focus-row style from integers read
 * through EmbeddedData2.ReadInt32, where nonzero means true. The modes write different,
 * overlapping subsets of settings, so what shows after a switch can depend on which mode ran
 * before.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Installation
{
	/// <summary>
	/// Grid panel listing the optical-fibre components; each display-mode override sets column
	/// visibility, editability and focus-row style for that mode.
	/// </summary>
	public class GridPanelControl : GridSettingsForm
	{
		/// <summary>
		/// Released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Editor for measureColumn.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit measureSpinEdit;
		DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit auxSpinEdit;
		/// <summary>
		/// Editor for optionColumn; it offers two items.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox optionComboEdit;
		DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
		DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox layoutComboEdit;
		/// <summary>
		/// Shared by quantityColumn and amountColumn, so a mask change here alters both columns.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit quantitySpinEdit;
		/// <summary>
		/// Shared by primaryModeColumn and secondaryModeColumn; it offers seven items.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox modeComboEdit;
		/// <summary>
		/// Editor for rangeColumn; it offers four items.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rangeComboEdit;


		public GridPanelControl()
		{
			InitializeComponent();

			// Columns are loaded before typeColumn gets its editor, so the assignment applies to
			// the column set that is now in the view.
			LoadColumns(amplifierView);
			typeColumn.ColumnEdit = imageComboBox;
			// The base grid reference is set before ApplyMode, so the mode is applied once the
			// base holds this grid.
			gridControl = amplifierGrid;
			ApplyMode();
			
			// Subscribed last, so size changes made during construction and the first ApplyMode
			// never reach the handler.
			amplifierGrid.SizeChanged += HandleGridResize;

		}

		/// <summary>
		/// Shared by standard, expanded and full-screen modes. Name column visibility follows
		/// VersionInfo.IsCyvelia here, not a per-mode setting.
		/// </summary>
		void UpdateOptionalColumns()
		{
			// Any nonzero stored value shows the column. For example, 1 or -1 both give true, and
			// only 0 hides it.
			expandedInfoColumn.Visible = EmbeddedData2.ReadInt32(138171) != 0;
			descriptionColumn.Visible = EmbeddedData2.ReadInt32(138175) != 0;
			infoColumn.Visible = EmbeddedData2.ReadInt32(138179) != 0;
			nameColumn.Visible = VersionInfo.IsCyvelia;
			// This overwrites the master-view flag that OnCompact sets, so leaving compact mode
			// resets it.
			amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(138183) != 0;
		}

		/// <summary>
		/// Compact mode never calls UpdateOptionalColumns, so the optional columns keep whatever
		/// visibility the previous mode left.
		/// </summary>
		protected override void OnCompact()
		{
			selectedColumn.Visible = EmbeddedData2.ReadInt32(138187) != 0;
			typeColumn.Visible = EmbeddedData2.ReadInt32(138191) != 0;
			// Only in compact mode does the name column follow its own stored flag rather than
			// VersionInfo.IsCyvelia.
			nameColumn.Visible = EmbeddedData2.ReadInt32(138195) != 0;
			// Editability is written by every mode, so it never carries over from the previous
			// one.
			amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(138199) != 0;
			amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(138203) != 0;
			SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(138207) != 0);
		}

		protected override void OnStandard()
		{
			selectedColumn.Visible = EmbeddedData2.ReadInt32(138211) != 0;
			typeColumn.Visible = EmbeddedData2.ReadInt32(138215) != 0;
			// UpdateOptionalColumns does not touch the selected or type columns, so its order
			// relative to the lines above does not matter.
			UpdateOptionalColumns();
			amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(138219) != 0;
			SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(138223) != 0);
		}

		/// <summary>
		/// Selected and type columns are not touched here; they stay as the previous mode set them.
		/// </summary>
		protected override void OnExpanded()
		{
			UpdateOptionalColumns();
			amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(138227) != 0;
			SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(138231) != 0);
		}

		protected override void OnFullscreen()
		{
			selectedColumn.Visible = EmbeddedData2.ReadInt32(138235) != 0;
			nameColumn.Visible = EmbeddedData2.ReadInt32(138239) != 0;
			// Only full-screen mode sets this column, so the value it leaves stays in force after
			// switching to another mode.
			fullDetailColumn.Visible = EmbeddedData2.ReadInt32(138243) != 0;
			// Runs after nameColumn is set above, so the name column and master-view setting end
			// up as UpdateOptionalColumns sets them.
			UpdateOptionalColumns();
			// Only full-screen mode sets the group panel, so it stays as set here after leaving
			// this mode.
			amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(138247) != 0;
			amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(138251) != 0;
			SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(138255) != 0);
		}

		/// <summary>
		/// Exposes the view so callers can work with rows and columns without reaching into
		/// designer fields.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return amplifierView; } }

		/// <summary>
		/// Returns the same instance the constructor stores in the base gridControl field.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl { get { return amplifierGrid; } }

		protected override string Title { get { return CategoryStrings.FibreOttiche; } }
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs on both paths, after the designer components are released.
			base.Dispose(disposing);
		}

		#region Component Designer generated code


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPanelControl));
			measureSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			amplifierGrid = new DevExpress.XtraGrid.GridControl();
			amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
			selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			fullDetailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			expandedInfoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			primaryModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			modeComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			secondaryModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			rangeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			rangeComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			valueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			auxSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			quantitySpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			optionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			optionComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			measureColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			infoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			layoutComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)(imageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(measureSpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(amplifierGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(amplifierView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(selectedCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(modeComboEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(rangeComboEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(auxSpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(quantitySpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(optionComboEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutComboEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection
			// 
			imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
			// 
			// FieldStyleController
			// 
			FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(138259), EmbeddedData2.ReadInt32(138263), EmbeddedData2.ReadInt32(138267));
			FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(138271), EmbeddedData2.ReadInt32(138275), EmbeddedData2.ReadInt32(138279));
			FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(138283) != 0;
			FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(138287) != 0;
			FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(138291), EmbeddedData2.ReadInt32(138295), EmbeddedData2.ReadInt32(138299));
			FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(138303) != 0;
			// 
			// FontStyleController
			// 
			FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(138307), EmbeddedData2.ReadInt32(138311), EmbeddedData2.ReadInt32(138315));
			FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(138319) != 0;
			FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(138323) != 0;
			// 
			// ItemStyleController
			// 
			ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(138327), EmbeddedData2.ReadInt32(138331), EmbeddedData2.ReadInt32(138335));
			ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(138339) != 0;
			// 
			// LabelStyleController2
			// 
			LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(138343), EmbeddedData2.ReadInt32(138347), EmbeddedData2.ReadInt32(138351));
			LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(138355) != 0;
			// 
			// measureSpinEdit
			// 
			measureSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(138359) != 0;
			measureSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton()});
			measureSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			measureSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(138371) != 0;
			measureSpinEdit.Name = ResourceDataReader.ReadPackedString(145434);
			// 
			// amplifierGrid
			// 
			amplifierGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(138379), EmbeddedData2.ReadInt32(138383));
			amplifierGrid.MainView = amplifierView;
			amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
			amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
						measureSpinEdit,
						auxSpinEdit,
						optionComboEdit,
						selectedCheckEdit,
						layoutComboEdit,
						quantitySpinEdit,
						modeComboEdit,
						rangeComboEdit});
			amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(138423), EmbeddedData2.ReadInt32(138427));
			amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(138431);
			amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
						amplifierView});
			// 
			// amplifierView
			// 
			amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(138443) != 0;
			amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(138447) != 0;
			amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(138451) != 0;
			amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(138455) != 0;
			amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(138459) != 0;
			amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(138463) != 0;
			amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(138467) != 0;
			amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(138471) != 0;
			amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(138475) != 0;
			amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(138479) != 0;
			amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(138483) != 0;
			amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(138487) != 0;
			amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(138491) != 0;
			amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(138495) != 0;
			amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(138499) != 0;
			amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(138503) != 0;
			amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(138507) != 0;
			amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(138511) != 0;
			amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(138515) != 0;
			amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(138519) != 0;
			amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(138523) != 0;
			amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(138527) != 0;
			amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(138531) != 0;
			amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(138535) != 0;
			amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(138539) != 0;
			amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(138543) != 0;
			amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(138547) != 0;
			amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
						selectedColumn,
						typeColumn,
						spacerColumn,
						nameColumn,
						fullDetailColumn,
						codeColumn,
						expandedInfoColumn,
						primaryModeColumn,
						secondaryModeColumn,
						rangeColumn,
						valueColumn,
						quantityColumn,
						optionColumn,
						noteColumn,
						amountColumn,
						descriptionColumn,
						measureColumn,
						infoColumn});
			amplifierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			amplifierView.GridControl = amplifierGrid;
			amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
			amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(138631) != 0;
			amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(138635) != 0;
			amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(138639) != 0;
			amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(138643) != 0;
			amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(138647) != 0;
			amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(138651) != 0;
			amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(138655) != 0;
			amplifierView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(138663) != 0;
			// 
			// selectedColumn
			// 
			selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
			selectedColumn.ColumnEdit = selectedCheckEdit;
			selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
			selectedColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(138671);
			selectedColumn.MinWidth = EmbeddedData2.ReadInt32(138675);
			selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
			selectedColumn.Visible = EmbeddedData2.ReadInt32(138679) != 0;
			selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(138683);
			selectedColumn.Width = EmbeddedData2.ReadInt32(138687);
			// 
			// selectedCheckEdit
			// 
			selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(138691) != 0;
			selectedCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			selectedCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(ToolbarImages.Check));
			selectedCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(ToolbarImages.Uncheck));
			selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(145196);
			// 
			// typeColumn
			// 
			typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
			typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
			typeColumn.MaxWidth = EmbeddedData2.ReadInt32(138699);
			typeColumn.MinWidth = EmbeddedData2.ReadInt32(138703);
			typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
			typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
			typeColumn.Visible = EmbeddedData2.ReadInt32(138707) != 0;
			typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(138711);
			typeColumn.Width = EmbeddedData2.ReadInt32(138715);
			// 
			// spacerColumn
			// 
			spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
			spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
			spacerColumn.MinWidth = EmbeddedData2.ReadInt32(138719);
			spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
			spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
			spacerColumn.Visible = EmbeddedData2.ReadInt32(138723) != 0;
			spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(138727);
			spacerColumn.Width = EmbeddedData2.ReadInt32(138731);
			// 
			// nameColumn
			// 
			nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
			nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
			nameColumn.MinWidth = EmbeddedData2.ReadInt32(138735);
			nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
			nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
			nameColumn.Visible = EmbeddedData2.ReadInt32(138739) != 0;
			nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(138743);
			nameColumn.Width = EmbeddedData2.ReadInt32(138747);
			// 
			// fullDetailColumn
			// 
			fullDetailColumn.Caption = ResourceDataReader.ReadPackedString(52091);
			fullDetailColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
			fullDetailColumn.MinWidth = EmbeddedData2.ReadInt32(138751);
			fullDetailColumn.Name = ResourceDataReader.ReadPackedString(145223);
			fullDetailColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
			fullDetailColumn.Visible = EmbeddedData2.ReadInt32(138755) != 0;
			fullDetailColumn.VisibleIndex = EmbeddedData2.ReadInt32(138759);
			fullDetailColumn.Width = EmbeddedData2.ReadInt32(138763);
			// 
			// codeColumn
			// 
			codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
			codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
			codeColumn.MinWidth = EmbeddedData2.ReadInt32(138767);
			codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
			codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
			codeColumn.Visible = EmbeddedData2.ReadInt32(138771) != 0;
			codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(138775);
			codeColumn.Width = EmbeddedData2.ReadInt32(138779);
			// 
			// expandedInfoColumn
			// 
			expandedInfoColumn.Caption = ResourceDataReader.ReadPackedString(145240);
			expandedInfoColumn.FieldName = ResourceDataReader.ReadPackedString(145277);
			expandedInfoColumn.MinWidth = EmbeddedData2.ReadInt32(138783);
			expandedInfoColumn.Name = ResourceDataReader.ReadPackedString(145312);
			expandedInfoColumn.ToolTip = ResourceDataReader.ReadPackedString(145240);
			expandedInfoColumn.Visible = EmbeddedData2.ReadInt32(138787) != 0;
			expandedInfoColumn.VisibleIndex = EmbeddedData2.ReadInt32(138791);
			expandedInfoColumn.Width = EmbeddedData2.ReadInt32(138795);
			// 
			// primaryModeColumn
			// 
			primaryModeColumn.Caption = ResourceDataReader.ReadPackedString(155878);
			primaryModeColumn.ColumnEdit = modeComboEdit;
			primaryModeColumn.FieldName = ResourceDataReader.ReadPackedString(152159);
			primaryModeColumn.MaxWidth = EmbeddedData2.ReadInt32(138799);
			primaryModeColumn.MinWidth = EmbeddedData2.ReadInt32(138803);
			primaryModeColumn.Name = ResourceDataReader.ReadPackedString(152186);
			primaryModeColumn.Visible = EmbeddedData2.ReadInt32(138807) != 0;
			primaryModeColumn.VisibleIndex = EmbeddedData2.ReadInt32(138811);
			primaryModeColumn.Width = EmbeddedData2.ReadInt32(138815);
			// 
			// modeComboEdit
			// 
			modeComboEdit.AutoHeight = EmbeddedData2.ReadInt32(138819) != 0;
			modeComboEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			modeComboEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152213), (object) EmbeddedData2.ReadInt32(138843), EmbeddedData2.ReadInt32(138847)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152240), (object) EmbeddedData2.ReadInt32(138855), EmbeddedData2.ReadInt32(138859)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152269), (object) EmbeddedData2.ReadInt32(138867), EmbeddedData2.ReadInt32(138871)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152296), (object) EmbeddedData2.ReadInt32(138879), EmbeddedData2.ReadInt32(138883)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152323), (object) EmbeddedData2.ReadInt32(138891), EmbeddedData2.ReadInt32(138895)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152352), (object) EmbeddedData2.ReadInt32(138903), EmbeddedData2.ReadInt32(138907)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(126751), (object) EmbeddedData2.ReadInt32(138915), EmbeddedData2.ReadInt32(138919))});
			modeComboEdit.Name = ResourceDataReader.ReadPackedString(152379);
			// 
			// secondaryModeColumn
			// 
			secondaryModeColumn.Caption = ResourceDataReader.ReadPackedString(155903);
			secondaryModeColumn.ColumnEdit = modeComboEdit;
			secondaryModeColumn.FieldName = ResourceDataReader.ReadPackedString(155928);
			secondaryModeColumn.MaxWidth = EmbeddedData2.ReadInt32(138923);
			secondaryModeColumn.MinWidth = EmbeddedData2.ReadInt32(138927);
			secondaryModeColumn.Name = ResourceDataReader.ReadPackedString(155957);
			secondaryModeColumn.Visible = EmbeddedData2.ReadInt32(138931) != 0;
			secondaryModeColumn.VisibleIndex = EmbeddedData2.ReadInt32(138935);
			secondaryModeColumn.Width = EmbeddedData2.ReadInt32(138939);
			// 
			// rangeColumn
			// 
			rangeColumn.Caption = ResourceDataReader.ReadPackedString(155986);
			rangeColumn.ColumnEdit = rangeComboEdit;
			rangeColumn.FieldName = ResourceDataReader.ReadPackedString(156013);
			rangeColumn.MaxWidth = EmbeddedData2.ReadInt32(138943);
			rangeColumn.MinWidth = EmbeddedData2.ReadInt32(138947);
			rangeColumn.Name = ResourceDataReader.ReadPackedString(156044);
			rangeColumn.Visible = EmbeddedData2.ReadInt32(138951) != 0;
			rangeColumn.VisibleIndex = EmbeddedData2.ReadInt32(138955);
			rangeColumn.Width = EmbeddedData2.ReadInt32(138959);
			// 
			// rangeComboEdit
			// 
			rangeComboEdit.AutoHeight = EmbeddedData2.ReadInt32(138963) != 0;
			rangeComboEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			rangeComboEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(156075), (object) EmbeddedData2.ReadInt32(138987), EmbeddedData2.ReadInt32(138991)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(156094), (object) EmbeddedData2.ReadInt32(138999), EmbeddedData2.ReadInt32(139003)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(156115), (object) EmbeddedData2.ReadInt32(139011), EmbeddedData2.ReadInt32(139015)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(156150), (object) EmbeddedData2.ReadInt32(139023), EmbeddedData2.ReadInt32(139027))});
			rangeComboEdit.Name = ResourceDataReader.ReadPackedString(156185);
			// 
			// valueColumn
			// 
			valueColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(139031) != 0;
			valueColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			valueColumn.Caption = ResourceDataReader.ReadPackedString(156216);
			valueColumn.FieldName = ResourceDataReader.ReadPackedString(156233);
			valueColumn.MaxWidth = EmbeddedData2.ReadInt32(139039);
			valueColumn.MinWidth = EmbeddedData2.ReadInt32(139043);
			valueColumn.Name = ResourceDataReader.ReadPackedString(156260);
			valueColumn.Visible = EmbeddedData2.ReadInt32(139047) != 0;
			valueColumn.VisibleIndex = EmbeddedData2.ReadInt32(139051);
			valueColumn.Width = EmbeddedData2.ReadInt32(139055);
			// 
			// auxSpinEdit
			// 
			auxSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(139059) != 0;
			auxSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton()});
			auxSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
			auxSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(139071) != 0;
			auxSpinEdit.Name = ResourceDataReader.ReadPackedString(145187);
			// 
			// quantityColumn
			// 
			quantityColumn.Caption = ResourceDataReader.ReadPackedString(30830);
			quantityColumn.ColumnEdit = quantitySpinEdit;
			quantityColumn.FieldName = ResourceDataReader.ReadPackedString(30830);
			quantityColumn.MinWidth = EmbeddedData2.ReadInt32(139075);
			quantityColumn.Name = ResourceDataReader.ReadPackedString(30847);
			quantityColumn.ToolTip = ResourceDataReader.ReadPackedString(147127);
			quantityColumn.Visible = EmbeddedData2.ReadInt32(139079) != 0;
			quantityColumn.VisibleIndex = EmbeddedData2.ReadInt32(139083);
			quantityColumn.Width = EmbeddedData2.ReadInt32(139087);
			// 
			// quantitySpinEdit
			// 
			quantitySpinEdit.AutoHeight = EmbeddedData2.ReadInt32(139091) != 0;
			quantitySpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton()});
			quantitySpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			quantitySpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(139103) != 0;
			quantitySpinEdit.Name = ResourceDataReader.ReadPackedString(145536);
			// 
			// optionColumn
			// 
			optionColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(139107) != 0;
			optionColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			optionColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(139115) != 0;
			optionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			optionColumn.Caption = ResourceDataReader.ReadPackedString(147154);
			optionColumn.ColumnEdit = optionComboEdit;
			optionColumn.FieldName = ResourceDataReader.ReadPackedString(147177);
			optionColumn.MinWidth = EmbeddedData2.ReadInt32(139123);
			optionColumn.Name = ResourceDataReader.ReadPackedString(147212);
			optionColumn.ToolTip = ResourceDataReader.ReadPackedString(147247);
			optionColumn.Visible = EmbeddedData2.ReadInt32(139127) != 0;
			optionColumn.VisibleIndex = EmbeddedData2.ReadInt32(139131);
			optionColumn.Width = EmbeddedData2.ReadInt32(139135);
			// 
			// optionComboEdit
			// 
			optionComboEdit.AutoHeight = EmbeddedData2.ReadInt32(139139) != 0;
			optionComboEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			optionComboEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147278), (object) EmbeddedData2.ReadInt32(139163), EmbeddedData2.ReadInt32(139167)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147283), (object) EmbeddedData2.ReadInt32(139175), EmbeddedData2.ReadInt32(139179))});
			optionComboEdit.Name = ResourceDataReader.ReadPackedString(156287);
			// 
			// noteColumn
			// 
			noteColumn.Caption = ResourceDataReader.ReadPackedString(30752);
			noteColumn.FieldName = ResourceDataReader.ReadPackedString(91783);
			noteColumn.Name = ResourceDataReader.ReadPackedString(30771);
			noteColumn.ToolTip = ResourceDataReader.ReadPackedString(30752);
			noteColumn.Visible = EmbeddedData2.ReadInt32(139183) != 0;
			noteColumn.VisibleIndex = EmbeddedData2.ReadInt32(139187);
			// 
			// amountColumn
			// 
			amountColumn.Caption = ResourceDataReader.ReadPackedString(156302);
			amountColumn.ColumnEdit = quantitySpinEdit;
			amountColumn.FieldName = ResourceDataReader.ReadPackedString(140755);
			amountColumn.MinWidth = EmbeddedData2.ReadInt32(139191);
			amountColumn.Name = ResourceDataReader.ReadPackedString(156311);
			amountColumn.ToolTip = ResourceDataReader.ReadPackedString(156342);
			amountColumn.Visible = EmbeddedData2.ReadInt32(139195) != 0;
			amountColumn.VisibleIndex = EmbeddedData2.ReadInt32(139199);
			amountColumn.Width = EmbeddedData2.ReadInt32(139203);
			// 
			// descriptionColumn
			// 
			descriptionColumn.Caption = ResourceDataReader.ReadPackedString(145353);
			descriptionColumn.FieldName = ResourceDataReader.ReadPackedString(16845);
			descriptionColumn.MinWidth = EmbeddedData2.ReadInt32(139207);
			descriptionColumn.Name = ResourceDataReader.ReadPackedString(156385);
			descriptionColumn.ToolTip = ResourceDataReader.ReadPackedString(145353);
			descriptionColumn.Visible = EmbeddedData2.ReadInt32(139211) != 0;
			descriptionColumn.VisibleIndex = EmbeddedData2.ReadInt32(139215);
			descriptionColumn.Width = EmbeddedData2.ReadInt32(139219);
			// 
			// measureColumn
			// 
			measureColumn.Caption = ResourceDataReader.ReadPackedString(16114);
			measureColumn.ColumnEdit = measureSpinEdit;
			measureColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
			measureColumn.MinWidth = EmbeddedData2.ReadInt32(139223);
			measureColumn.Name = ResourceDataReader.ReadPackedString(156428);
			measureColumn.ToolTip = ResourceDataReader.ReadPackedString(156457);
			measureColumn.Visible = EmbeddedData2.ReadInt32(139227) != 0;
			measureColumn.VisibleIndex = EmbeddedData2.ReadInt32(139231);
			measureColumn.Width = EmbeddedData2.ReadInt32(139235);
			// 
			// infoColumn
			// 
			infoColumn.Caption = ResourceDataReader.ReadPackedString(473);
			infoColumn.FieldName = ResourceDataReader.ReadPackedString(145443);
			infoColumn.MinWidth = EmbeddedData2.ReadInt32(139239);
			infoColumn.Name = ResourceDataReader.ReadPackedString(151978);
			infoColumn.Visible = EmbeddedData2.ReadInt32(139243) != 0;
			infoColumn.VisibleIndex = EmbeddedData2.ReadInt32(139247);
			infoColumn.Width = EmbeddedData2.ReadInt32(139251);
			// 
			// layoutComboEdit
			// 
			layoutComboEdit.AutoHeight = EmbeddedData2.ReadInt32(139255) != 0;
			layoutComboEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			layoutComboEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147842), (object) EmbeddedData2.ReadInt32(139279), EmbeddedData2.ReadInt32(139283)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147867), (object) EmbeddedData2.ReadInt32(139291), EmbeddedData2.ReadInt32(139295)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(112153), (object) EmbeddedData2.ReadInt32(139303), EmbeddedData2.ReadInt32(139307)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147884), (object) EmbeddedData2.ReadInt32(139315), EmbeddedData2.ReadInt32(139319)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(112190), (object) EmbeddedData2.ReadInt32(139327), EmbeddedData2.ReadInt32(139331)),
						new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(112225), (object) EmbeddedData2.ReadInt32(139339), EmbeddedData2.ReadInt32(139343))});
			layoutComboEdit.Name = ResourceDataReader.ReadPackedString(147897);
			// 
			// GridPanelControl
			// 
			Appearance.BackColor = System.Drawing.Color.White;
			Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(139347) != 0;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(amplifierGrid);
			Name = ResourceDataReader.ReadPackedString(156482);
			Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(139355), EmbeddedData2.ReadInt32(139359));
			((System.ComponentModel.ISupportInitialize)(imageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(measureSpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(amplifierGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(amplifierView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(selectedCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(modeComboEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(rangeComboEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(auxSpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(quantitySpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(optionComboEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutComboEdit)).EndInit();
			this.ResumeLayout(EmbeddedData2.ReadInt32(139363) != 0);

		}

		#endregion

		DevExpress.XtraGrid.GridControl amplifierGrid;
		DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
		/// <summary>
		/// Caption, field name and tooltip all come from the same string entry.
		/// </summary>
		DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
		DevExpress.XtraGrid.Columns.GridColumn nameColumn;
		DevExpress.XtraGrid.Columns.GridColumn codeColumn;
		DevExpress.XtraGrid.Columns.GridColumn amountColumn;
		DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
		DevExpress.XtraGrid.Columns.GridColumn optionColumn;
		/// <summary>
		/// Hidden or shown only by OnFullscreen after construction.
		/// </summary>
		DevExpress.XtraGrid.Columns.GridColumn fullDetailColumn;
		/// <summary>
		/// Pinned to the left edge and drawn with the check and uncheck toolbar images.
		/// </summary>
		DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
		DevExpress.XtraGrid.Columns.GridColumn typeColumn;
		DevExpress.XtraGrid.Columns.GridColumn expandedInfoColumn;
		DevExpress.XtraGrid.Columns.GridColumn infoColumn;
		DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
		DevExpress.XtraGrid.Columns.GridColumn measureColumn;
		DevExpress.XtraGrid.Columns.GridColumn noteColumn;
		/// <summary>
		/// Shares modeComboEdit with secondaryModeColumn, so both columns offer the same seven
		/// choices.
		/// </summary>
		DevExpress.XtraGrid.Columns.GridColumn primaryModeColumn;
		DevExpress.XtraGrid.Columns.GridColumn rangeColumn;
		DevExpress.XtraGrid.Columns.GridColumn secondaryModeColumn;
		DevExpress.XtraGrid.Columns.GridColumn valueColumn;
	}
}
