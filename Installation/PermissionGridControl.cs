/*
 * Shows a DevExpress grid of records inside a GridSettingsForm and switches its columns and
 * behaviour between four display modes. The constructor builds the designer layout, calls
 * LoadColumns on the view, gives the type column its editor and then applies the current mode.
 * Each mode override reads integer flags from EmbeddedData2, treating nonzero as true, to set
 * column visibility, whether cells can be edited and the focus-row style. The overrides share the
 * one view, so any setting a mode leaves alone keeps the value the previous mode gave it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using VectorDraw.Geometry;

namespace Installation
{
	public class PermissionGridControl : GridSettingsForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Docked to fill the control, with amplifierView as its main view; callers reach it
		/// through the GridControl property.
		/// </summary>
		private DevExpress.XtraGrid.GridControl amplifierGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
		private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
		private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
		private DevExpress.XtraGrid.Columns.GridColumn numberColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn numberColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
		/// <summary>
		/// Check editor of selectedColumn, drawn with the toolbar check and uncheck images.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
		private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
		private DevExpress.XtraGrid.Columns.GridColumn extraColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn extraColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn extraColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn extraColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn extraColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn numberColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn numberColumn3;
		/// <summary>
		/// spinEdit2 is the editor of numberColumn3 and of extraColumn3, extraColumn4 and
		/// extraColumn5, so a change to its mask shows in all four columns.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox comboEdit2;
		/// <summary>
		/// spinEdit3 serves both numberColumn1 and numberColumn2 with a day/month/year mask that is
		/// also used as the display format.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit3;
		private DevExpress.XtraGrid.Columns.GridColumn detailColumn;
		private DevExpress.XtraGrid.Columns.GridColumn extraColumn6;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox comboEdit3;
		private DevExpress.XtraGrid.Columns.GridColumn comboColumn;
		/// <summary>
		/// Editor of comboColumn; its first item carries the value 1 and its second the value 0,
		/// while the remaining items take their values from EmbeddedData2.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox comboEdit1;
		public PermissionGridControl()
		{
			// The type column's editor is assigned here, after the designer code, because
			// imageComboBox is not set up inside InitializeComponent.
			InitializeComponent();
			LoadColumns(amplifierView);
			typeColumn.ColumnEdit=imageComboBox;
			// The gridControl field must be set before ApplyMode runs, so the mode handlers see
			// the grid.
			gridControl=GridControl;
			// ApplyMode runs after LoadColumns, so the mode visibility below overrides the loaded
			// column layout.
			ApplyMode();

			// Subscribed after the initial mode is applied, so the first layout pass does not
			// trigger HandleGridResize.
			GridControl.SizeChanged+=new EventHandler(HandleGridResize);

		}
		/// <summary>
		/// Each flag counts as true when nonzero. The name column ignores the flags and follows
		/// VersionInfo.IsCyvelia alone.
		/// </summary>
		private void UpdateOptionalColumns()
		{
			extraColumn1.Visible=
				(EmbeddedData2.ReadInt32(137159) != 0);
			extraColumn2.Visible=
				(EmbeddedData2.ReadInt32(137163) != 0);
			extraColumn3.Visible=
				(EmbeddedData2.ReadInt32(137167) != 0);
			extraColumn4.Visible=
				(EmbeddedData2.ReadInt32(137171) != 0);
			extraColumn5.Visible=
				(EmbeddedData2.ReadInt32(137175) != 0);
			extraColumn6.Visible
				= EmbeddedData2.ReadInt32(137179) != 0;
			nameColumn.Visible=VersionInfo.IsCyvelia;
		}
		/// <summary>
		/// Extra columns are not touched here, so in compact mode they keep whatever visibility the
		/// previous mode left.
		/// </summary>
		protected override void OnCompact()
        {
			selectedColumn.Visible=(EmbeddedData2.ReadInt32(137183) != 0);
			typeColumn.Visible=(EmbeddedData2.ReadInt32(137187) != 0);
			// Compact mode does not call UpdateOptionalColumns, so it is the only mode where this
			// flag, rather than VersionInfo.IsCyvelia, has the last word on the name column.
			nameColumn.Visible=EmbeddedData2.ReadInt32(137191) != 0;
			amplifierView.OptionsBehavior.Editable=
				(EmbeddedData2.ReadInt32(137195) != 0);
			SetFocusRowStyle(amplifierView,(EmbeddedData2.ReadInt32(137199) != 0));
		}

		/// <summary>
		/// Editability and focus-row style are reset in every mode, so switching modes never
		/// carries over edit permission.
		/// </summary>
		protected override void OnStandard()
        {
			selectedColumn.Visible=(EmbeddedData2.ReadInt32(137203) != 0);
			typeColumn.Visible=(EmbeddedData2.ReadInt32(137207) != 0);
			UpdateOptionalColumns();
			amplifierView.OptionsBehavior.Editable =
				(EmbeddedData2.ReadInt32(137211) != 0);
			SetFocusRowStyle(amplifierView, (EmbeddedData2.ReadInt32(137215) != 0));
		}
		/// <summary>
		/// The selection and type columns are not set here, so they keep the state from the
		/// previous mode.
		/// </summary>
		protected override void OnExpanded()
        {
			UpdateOptionalColumns();
			amplifierView.OptionsBehavior.Editable=
				(EmbeddedData2.ReadInt32(137219) != 0);
			SetFocusRowStyle(amplifierView, (EmbeddedData2.ReadInt32(137223) != 0));

		}

		/// <summary>
		/// Only this mode sets the detail column and the group panel, so both keep their fullscreen
		/// values after a switch to any other mode.
		/// </summary>
		protected override void OnFullscreen()
        {
			selectedColumn.Visible=(EmbeddedData2.ReadInt32(137227) != 0);
			nameColumn.Visible=(EmbeddedData2.ReadInt32(137231) != 0);
			detailColumn.Visible=(EmbeddedData2.ReadInt32(137235) != 0);
			// Runs after the name column is set above, so IsCyvelia overrides that flag.
			UpdateOptionalColumns();
			amplifierView.OptionsView.ShowGroupPanel=(EmbeddedData2.ReadInt32(137239) != 0);
			amplifierView.OptionsBehavior.Editable =
				(EmbeddedData2.ReadInt32(137243) != 0);
			SetFocusRowStyle(amplifierView, (EmbeddedData2.ReadInt32(137247) != 0));
		}

		/// <summary>
		/// Exposes the view so callers can change columns and options outside the mode handlers.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return amplifierView; } }
		/// <summary>
		/// Read in the constructor to fill the gridControl field and to hook SizeChanged; it
		/// returns the same grid instance as amplifierGrid.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl { get { return amplifierGrid; } }

		protected override string Title
		{
			get
			{
				return CategoryStrings.LNB;
			}
		}
		/// <summary> Clean up any resources being used.  </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call releases components; the base Dispose runs in either case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>  Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionGridControl));
			this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
			this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.detailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.comboColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.comboEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.numberColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.spinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.numberColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.numberColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.spinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.extraColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.numberColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.spinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.extraColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.comboEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.comboEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEdit3)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
			// 
			// FieldStyleController
			// 
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// FontStyleController
			// 
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.FontStyleController.Appearance.Options.UseFont = true;
			this.FontStyleController.Appearance.Options.UseForeColor = true;
			// 
			// ItemStyleController
			// 
			this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
			this.ItemStyleController.Appearance.Options.UseForeColor = true;
			// 
			// LabelStyleController2
			// 
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.LabelStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// amplifierGrid
			// 
			this.amplifierGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.amplifierGrid.Location = new System.Drawing.Point(0, 0);
			this.amplifierGrid.MainView = this.amplifierView;
			this.amplifierGrid.Name = "GridControlForm";
			this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.selectedCheckEdit,
            this.spinEdit2,
            this.spinEdit1,
            this.comboEdit2,
            this.spinEdit3,
            this.comboEdit3,
            this.comboEdit1});
			this.amplifierGrid.Size = new System.Drawing.Size(800, 446);
			this.amplifierGrid.TabIndex = 0;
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
			this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.spacerColumn,
            this.nameColumn,
            this.detailColumn,
            this.codeColumn,
            this.extraColumn1,
            this.comboColumn,
            this.numberColumn1,
            this.numberColumn2,
            this.numberColumn3,
            this.extraColumn2,
            this.numberColumn4,
            this.extraColumn3,
            this.extraColumn4,
            this.extraColumn5,
            this.extraColumn6});
			this.amplifierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.amplifierView.GridControl = this.amplifierGrid;
			this.amplifierView.Name = "amplifierView";
			this.amplifierView.OptionsBehavior.Editable = false;
			this.amplifierView.OptionsCustomization.AllowQuickHideColumns = false;
			this.amplifierView.OptionsNavigation.UseTabKey = false;
			this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.amplifierView.OptionsView.AllowHtmlDrawHeaders = true;
			this.amplifierView.OptionsView.ColumnAutoWidth = false;
			this.amplifierView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.amplifierView.OptionsView.ShowIndicator = false;
			// 
			// selectedColumn
			// 
			this.selectedColumn.Caption = "Sel";
			this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
			this.selectedColumn.FieldName = "Alm_Sel";
			this.selectedColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.selectedColumn.MaxWidth = 30;
			this.selectedColumn.MinWidth = 30;
			this.selectedColumn.Name = "selectedColumn";
			this.selectedColumn.Visible = true;
			this.selectedColumn.VisibleIndex = 0;
			this.selectedColumn.Width = 30;
			// 
			// selectedCheckEdit
			// 
			this.selectedCheckEdit.AutoHeight = false;
			this.selectedCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
			this.selectedCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(ToolbarImages.Check));
			this.selectedCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(ToolbarImages.Uncheck));
			this.selectedCheckEdit.Name = "repositoryItemCheckEdit1";
			// 
			// typeColumn
			// 
			this.typeColumn.Caption = "Sel";
			this.typeColumn.FieldName = "Sel";
			this.typeColumn.MaxWidth = 30;
			this.typeColumn.MinWidth = 30;
			this.typeColumn.Name = "gridColumn1";
			this.typeColumn.ToolTip = "Selezione";
			this.typeColumn.Visible = true;
			this.typeColumn.VisibleIndex = 0;
			this.typeColumn.Width = 30;
			// 
			// spacerColumn
			// 
			this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
			this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
			this.spacerColumn.MinWidth = 30;
			this.spacerColumn.Name = "spacerColumn";
			this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
			this.spacerColumn.Visible = true;
			this.spacerColumn.VisibleIndex = 0;
			this.spacerColumn.Width = 150;
			// 
			// nameColumn
			// 
			this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
			this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
			this.nameColumn.MinWidth = 30;
			this.nameColumn.Name = "nameColumn";
			this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
			this.nameColumn.Visible = true;
			this.nameColumn.VisibleIndex = 0;
			this.nameColumn.Width = 150;
			// 
			// detailColumn
			// 
			this.detailColumn.Caption = ResourceDataReader.ReadPackedString(52091);
			this.detailColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
			this.detailColumn.MinWidth = 30;
			this.detailColumn.Name = "detailColumn";
			this.detailColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
			this.detailColumn.Visible = true;
			this.detailColumn.VisibleIndex = 0;
			this.detailColumn.Width = 150;
			// 
			// codeColumn
			// 
			this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
			this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
			this.codeColumn.MinWidth = 30;
			this.codeColumn.Name = "codeColumn";
			this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
			this.codeColumn.Visible = true;
			this.codeColumn.VisibleIndex = 1;
			this.codeColumn.Width = 300;
			// 
			// extraColumn1
			// 
			this.extraColumn1.Caption = ResourceDataReader.ReadPackedString(145240);
			this.extraColumn1.FieldName = "Alm_Codicepro";
			this.extraColumn1.MinWidth = 30;
			this.extraColumn1.Name = "extraColumn1";
			this.extraColumn1.ToolTip = ResourceDataReader.ReadPackedString(145240);
			this.extraColumn1.Visible = true;
			this.extraColumn1.VisibleIndex = 1;
			this.extraColumn1.Width = 130;
			// 
			// comboColumn
			// 
			this.comboColumn.Caption = "Macro";
			this.comboColumn.ColumnEdit = this.comboEdit1;
			this.comboColumn.FieldName = "Alm_Macro";
			this.comboColumn.MinWidth = 30;
			this.comboColumn.Name = "comboColumn";
			this.comboColumn.Visible = true;
			this.comboColumn.VisibleIndex = 1;
			this.comboColumn.Width = 139;
			// 
			// comboEdit1
			// 
			this.comboEdit1.AutoHeight = (EmbeddedData2.ReadInt32(137767) != 0);
			this.comboEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboEdit1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153033), 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149121), 0, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(155728), EmbeddedData2.ReadInt32(137815), EmbeddedData2.ReadInt32(137819)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(155741), EmbeddedData2.ReadInt32(137827), EmbeddedData2.ReadInt32(137831)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(155750), EmbeddedData2.ReadInt32(137839), EmbeddedData2.ReadInt32(137843)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(155759), EmbeddedData2.ReadInt32(137851), EmbeddedData2.ReadInt32(137855))});
			this.comboEdit1.Name = "repositoryItemComboBox1";
			// 
			// numberColumn1
			// 
			this.numberColumn1.Caption = "Dtmov";
			this.numberColumn1.ColumnEdit = this.spinEdit3;
			this.numberColumn1.FieldName = "Dtmov";
			this.numberColumn1.MinWidth = 30;
			this.numberColumn1.Name = "numberColumn1";
			this.numberColumn1.ToolTip = ResourceDataReader.ReadPackedString(62048);
			this.numberColumn1.Visible = true;
			this.numberColumn1.VisibleIndex = 1;
			this.numberColumn1.Width = 150;
			// 
			// spinEdit3
			// 
			this.spinEdit3.AutoHeight = false;
			this.spinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEdit3.Mask.EditMask = "dd/MM/yyyy";
			this.spinEdit3.Mask.UseMaskAsDisplayFormat = true;
			this.spinEdit3.Name = "repositoryItemSpinEdit3";
			// 
			// numberColumn2
			// 
			this.numberColumn2.Caption = "Dtmagaz";
			this.numberColumn2.ColumnEdit = this.spinEdit3;
			this.numberColumn2.FieldName = ResourceDataReader.ReadPackedString(155795);
			this.numberColumn2.MinWidth = 30;
			this.numberColumn2.Name = "numberColumn2";
			this.numberColumn2.ToolTip = "Data magaz.";
			this.numberColumn2.Visible = true;
			this.numberColumn2.VisibleIndex = 1;
			this.numberColumn2.Width = 150;
			// 
			// numberColumn3
			// 
			this.numberColumn3.Caption = "Dtulmov";
			this.numberColumn3.ColumnEdit = this.spinEdit2;
			this.numberColumn3.FieldName = "Alm_Dtulmov";
			this.numberColumn3.MinWidth = 30;
			this.numberColumn3.Name = "numberColumn3";
			this.numberColumn3.ToolTip = "Data ultimo movimento";
			this.numberColumn3.Visible = true;
			this.numberColumn3.VisibleIndex = 1;
			this.numberColumn3.Width = 150;
			// 
			// spinEdit2
			// 
			this.spinEdit2.AutoHeight = false;
			this.spinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEdit2.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
			this.spinEdit2.Mask.UseMaskAsDisplayFormat = true;
			this.spinEdit2.Name = "repositoryItemSpinEdit2";
			// 
			// extraColumn2
			// 
			this.extraColumn2.Caption = ResourceDataReader.ReadPackedString(145353);
			this.extraColumn2.FieldName = "Alm_Indirz";
			this.extraColumn2.MinWidth = 30;
			this.extraColumn2.Name = "extraColumn2";
			this.extraColumn2.ToolTip = ResourceDataReader.ReadPackedString(145353);
			this.extraColumn2.Visible = true;
			this.extraColumn2.VisibleIndex = 2;
			this.extraColumn2.Width = 400;
			// 
			// numberColumn4
			// 
			this.numberColumn4.Caption = ResourceDataReader.ReadPackedString(16114);
			this.numberColumn4.ColumnEdit = this.spinEdit1;
			this.numberColumn4.FieldName = ResourceDataReader.ReadPackedString(16114);
			this.numberColumn4.MinWidth = 30;
			this.numberColumn4.Name = "numberColumn4";
			this.numberColumn4.ToolTip = "Cap";
			this.numberColumn4.Visible = true;
			this.numberColumn4.VisibleIndex = 2;
			this.numberColumn4.Width = 100;
			// 
			// spinEdit1
			// 
			this.spinEdit1.AutoHeight = false;
			this.spinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEdit1.Mask.EditMask = "00000";
			this.spinEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.spinEdit1.Name = "repositoryItemSpinEdit1";
			// 
			// extraColumn3
			// 
			this.extraColumn3.Caption = "Tel";
			this.extraColumn3.ColumnEdit = this.spinEdit2;
			this.extraColumn3.FieldName = "Alm_Tel";
			this.extraColumn3.MinWidth = 30;
			this.extraColumn3.Name = "extraColumn3";
			this.extraColumn3.ToolTip = "Telematica";
			this.extraColumn3.Visible = true;
			this.extraColumn3.VisibleIndex = 2;
			this.extraColumn3.Width = 150;
			// 
			// extraColumn4
			// 
			this.extraColumn4.Caption = "Trp";
			this.extraColumn4.ColumnEdit = this.spinEdit2;
			this.extraColumn4.FieldName = "Alm_Trp";
			this.extraColumn4.MinWidth = 30;
			this.extraColumn4.Name = "extraColumn4";
			this.extraColumn4.ToolTip = "Trasporto";
			this.extraColumn4.Visible = true;
			this.extraColumn4.VisibleIndex = 2;
			this.extraColumn4.Width = 186;
			// 
			// extraColumn5
			// 
			this.extraColumn5.Caption = "Sap";
			this.extraColumn5.ColumnEdit = this.spinEdit2;
			this.extraColumn5.FieldName = "Alm_Sap";
			this.extraColumn5.MinWidth = 30;
			this.extraColumn5.Name = "extraColumn5";
			this.extraColumn5.ToolTip = "Spedizione a cura del";
			this.extraColumn5.Visible = true;
			this.extraColumn5.VisibleIndex = 2;
			this.extraColumn5.Width = 111;
			// 
			// extraColumn6
			// 
			this.extraColumn6.Caption = "Stato";
			this.extraColumn6.FieldName = "Alm_Stato";
			this.extraColumn6.MinWidth = 30;
			this.extraColumn6.Name = "extraColumn6";
			this.extraColumn6.Visible = true;
			this.extraColumn6.VisibleIndex = 2;
			this.extraColumn6.Width = 115;
			// 
			// comboEdit2
			// 
			this.comboEdit2.AutoHeight = false;
			this.comboEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboEdit2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 0, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", -1, -1)});
			this.comboEdit2.Name = "repositoryItemComboBox3";
			// 
			// comboEdit3
			// 
			this.comboEdit3.AutoHeight = false;
			this.comboEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboEdit3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", 0, 1)});
			this.comboEdit3.Name = "repositoryItemComboBox4";
			// 
			// PermissionGridControl
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.amplifierGrid);
			this.Name = "PermissionGridControl";
			this.Size = new System.Drawing.Size(800, 446);
			((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEdit3)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
