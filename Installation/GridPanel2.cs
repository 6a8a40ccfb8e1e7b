/*
 * Shows one DevExpress grid inside a GridSettingsForm, with one override per display mode that
 * sets which columns are visible, whether cells can be edited and how the focused row is drawn.
 * The constructor builds every control through InitializeComponent, passes the view to
 * LoadColumns, hands the grid to the inherited gridControl field and then calls ApplyMode. Each
 * mode override reads its flags from EmbeddedData2. Three of them finish through
 * RefreshColumnVisibility, so that helper's values replace any earlier assignment to the same
 * column. Sizes, colours, captions and flags in the designer code all come from EmbeddedData2 or
 * ResourceDataReader rather than from literals.
 */
using System;

namespace Installation
{
    public class GridPanel2 : GridSettingsForm
    {
        #region Windows Form Designer Controls

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Added to the panel's Controls and assigned to the inherited gridControl field, so both
        /// this panel and its base work on this one instance.
        /// </summary>
        private DevExpress.XtraGrid.GridControl amplifierGrid;

        /// <summary>
        /// The grid's MainView and the only view in its ViewCollection.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;

        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;

        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;

        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;

        private DevExpress.XtraGrid.Columns.GridColumn modeColumn;

        private DevExpress.XtraGrid.Columns.GridColumn classColumn;

        private DevExpress.XtraGrid.Columns.GridColumn valueColumn2;

        private DevExpress.XtraGrid.Columns.GridColumn statusColumn;

        private DevExpress.XtraGrid.Columns.GridColumn categoryColumn;

        private DevExpress.XtraGrid.Columns.GridColumn amountColumn;

        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit quantitySpinEdit;

        private DevExpress.XtraGrid.Columns.GridColumn valueColumn4;

        /// <summary>
        /// Shared editor for all six value columns, so a change to its mask or buttons affects
        /// every one of them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit valueSpinEdit;

        private DevExpress.XtraGrid.Columns.GridColumn valueColumn5;

        private DevExpress.XtraGrid.Columns.GridColumn valueColumn6;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox categoryComboBox;

        private DevExpress.XtraGrid.Columns.GridColumn infoColumn;

        private DevExpress.XtraGrid.Columns.GridColumn valueColumn1;

        private DevExpress.XtraGrid.Columns.GridColumn valueColumn3;

        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;

        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;

        private DevExpress.XtraGrid.Columns.GridColumn detailColumn;

        private DevExpress.XtraGrid.Columns.GridColumn kindColumn;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox kindComboBox;

        private DevExpress.XtraGrid.Columns.GridColumn markerColumn;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox statusComboBox;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox modeComboBox;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox classComboBox;

        /// <summary>
        /// Shared by optionColumn and secondOptionColumn.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox optionComboBox;

        private DevExpress.XtraGrid.Columns.GridColumn optionColumn;

        private DevExpress.XtraGrid.Columns.GridColumn noteColumn;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn1;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn3;

        /// <summary>
        /// Shared editor for all eight measure columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit measureSpinEdit;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn4;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn2;

        private DevExpress.XtraGrid.Columns.GridColumn secondOptionColumn;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn5;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn6;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn7;

        private DevExpress.XtraGrid.Columns.GridColumn measureColumn8;

        private DevExpress.XtraGrid.Columns.GridColumn keyColumn;

        #endregion

        #region Costruttore

        public GridPanel2()
        {
            this.InitializeComponent();

            // Called only after InitializeComponent has added all columns to the view.
            this.LoadColumns(this.amplifierView);

            // InitializeComponent leaves typeColumn without an editor, so the inherited
            // imageComboBox assigned here is its only one; it is not in amplifierGrid's
            // RepositoryItems list.
            this.typeColumn.ColumnEdit = this.imageComboBox;

            this.gridControl = this.amplifierGrid;

            this.ApplyMode();

            // Subscribed after the designer has already set the grid's size, so that initial
            // sizing does not reach HandleGridResize.
            this.amplifierGrid.SizeChanged += new System.EventHandler(this.HandleGridResize);
        }

        #endregion

        #region Metodi sovrascrivibili

        /// <summary>
        /// Sets six optional columns from stored flags and sets nameColumn from
        /// VersionInfo.IsCyvelia, replacing any value a caller gave nameColumn before the call.
        /// </summary>
        private void RefreshColumnVisibility()
        {
            this.detailColumn.Visible = EmbeddedData2.ReadInt32(130523) != 0;
            this.amountColumn.Visible = EmbeddedData2.ReadInt32(130527) != 0;
            this.valueColumn4.Visible = EmbeddedData2.ReadInt32(130531) != 0;
            this.valueColumn5.Visible = EmbeddedData2.ReadInt32(130535) != 0;
            this.valueColumn6.Visible = EmbeddedData2.ReadInt32(130539) != 0;
            this.markerColumn.Visible = EmbeddedData2.ReadInt32(130543) != 0;
            this.nameColumn.Visible = VersionInfo.IsCyvelia;
        }

        /// <summary>
        /// Does not call RefreshColumnVisibility, so the six optional columns keep whatever
        /// visibility they already had, and nameColumn here follows a stored flag rather than the
        /// version check.
        /// </summary>
        protected override void OnCompact()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(130547) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(130551) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(130555) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(130559) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(130563) != 0);
        }

        protected override void OnStandard()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(130567) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(130571) != 0;
            this.RefreshColumnVisibility();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(130575) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(130579) != 0);
        }

        protected override void OnExpanded()
        {
            this.RefreshColumnVisibility();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(130583) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(130587) != 0);
        }

        /// <summary>
        /// The only mode that sets ShowGroupPanel, so the value it leaves stays in place after a
        /// switch to another mode.
        /// </summary>
        protected override void OnFullscreen()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(130591) != 0;
            // Replaced by the RefreshColumnVisibility call below, which sets nameColumn again from
            // the version check.
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(130595) != 0;
            this.infoColumn.Visible = EmbeddedData2.ReadInt32(130599) != 0;
            this.RefreshColumnVisibility();
            this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(130603) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(130607) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(130611) != 0);
        }

        #endregion

        #region GridView

        /// <summary>
        /// Returns the live view itself, so changes made through it act on the displayed grid.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return amplifierView;
            }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return amplifierGrid;
            }
        }

        #endregion

        protected override string Title
        {
            get
            {
                return CategoryStrings.Switches;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true and the container
            // exists; the base implementation runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Runs all setup between BeginInit and EndInit on each ISupportInitialize component,
        /// including the inherited image and style controllers, and inside SuspendLayout and
        /// ResumeLayout, so the property changes take effect together. The editors are registered
        /// in the grid's RepositoryItems before any column assigns them through ColumnEdit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPanel2));
            this.kindComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.valueSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.infoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.categoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.categoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.kindColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.classColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.classComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.modeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.modeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.valueColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.valueColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.optionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.optionComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.measureColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.secondOptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantitySpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.valueColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.markerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantitySpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(130615), EmbeddedData2.ReadInt32(130619), EmbeddedData2.ReadInt32(130623));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(130627), EmbeddedData2.ReadInt32(130631), EmbeddedData2.ReadInt32(130635));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(130639) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(130643) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(130647), EmbeddedData2.ReadInt32(130651), EmbeddedData2.ReadInt32(130655));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(130659) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(130663), EmbeddedData2.ReadInt32(130667), EmbeddedData2.ReadInt32(130671));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(130675) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(130679) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(130683) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(130687), EmbeddedData2.ReadInt32(130691), EmbeddedData2.ReadInt32(130695));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(130699) != 0;
            // 
            // kindComboBox
            // 
            this.kindComboBox.AutoHeight = EmbeddedData2.ReadInt32(130703) != 0;
            this.kindComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(130715))});
            this.kindComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(103126), EmbeddedData2.ReadInt32(130727), EmbeddedData2.ReadInt32(130731)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(103187), EmbeddedData2.ReadInt32(130739), EmbeddedData2.ReadInt32(130743))});
            this.kindComboBox.Name = ResourceDataReader.ReadPackedString(148982);
            // 
            // valueSpinEdit
            // 
            this.valueSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(130747) != 0;
            this.valueSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.valueSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.valueSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(130759) != 0;
            this.valueSpinEdit.Name = ResourceDataReader.ReadPackedString(145187);
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(130763);
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(130767), EmbeddedData2.ReadInt32(130771));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.quantitySpinEdit,
            this.valueSpinEdit,
            this.categoryComboBox,
            this.selectedCheckEdit,
            this.kindComboBox,
            this.statusComboBox,
            this.modeComboBox,
            this.classComboBox,
            this.optionComboBox,
            this.measureSpinEdit});
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(130819), EmbeddedData2.ReadInt32(130823));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(130827);
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(130839) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(130843) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(130847) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(130851) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(130855) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(130859) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(130863) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(130867) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(130871) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(130875) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(130879) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(130883) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(130887) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(130891) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(130895) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(130899) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(130903) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(130907) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(130911) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(130915) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(130919) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(130923) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(130927) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(130931) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(130935) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(130939) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(130943) != 0;
            this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.spacerColumn,
            this.nameColumn,
            this.infoColumn,
            this.codeColumn,
            this.detailColumn,
            this.categoryColumn,
            this.kindColumn,
            this.classColumn,
            this.modeColumn,
            this.valueColumn1,
            this.valueColumn2,
            this.statusColumn,
            this.valueColumn3,
            this.keyColumn,
            this.optionColumn,
            this.noteColumn,
            this.measureColumn1,
            this.measureColumn2,
            this.measureColumn3,
            this.measureColumn4,
            this.secondOptionColumn,
            this.measureColumn5,
            this.measureColumn6,
            this.measureColumn7,
            this.measureColumn8,
            this.amountColumn,
            this.quantityColumn,
            this.valueColumn4,
            this.valueColumn5,
            this.valueColumn6,
            this.markerColumn});
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(131083);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(131087) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(131091) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(131095) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(131099) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(131103) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(131107) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(131111);
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(131115) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(131119);
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(131123);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(131127);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(131131) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(131135);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(131139);
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(131143) != 0;
            this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(131147);
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(145196);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(131151);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(131155);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(131159) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(131163);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(131167);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(131171);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(131175) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(131179);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(131183);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(131187);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(131191) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(131195);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(131199);
            // 
            // infoColumn
            // 
            this.infoColumn.Caption = ResourceDataReader.ReadPackedString(52091);
            this.infoColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.infoColumn.MinWidth = EmbeddedData2.ReadInt32(131203);
            this.infoColumn.Name = ResourceDataReader.ReadPackedString(145223);
            this.infoColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.infoColumn.Visible = EmbeddedData2.ReadInt32(131207) != 0;
            this.infoColumn.VisibleIndex = EmbeddedData2.ReadInt32(131211);
            this.infoColumn.Width = EmbeddedData2.ReadInt32(131215);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(131219);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(131223) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(131227);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(131231);
            // 
            // detailColumn
            // 
            this.detailColumn.Caption = ResourceDataReader.ReadPackedString(145240);
            this.detailColumn.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.detailColumn.MinWidth = EmbeddedData2.ReadInt32(131235);
            this.detailColumn.Name = ResourceDataReader.ReadPackedString(145312);
            this.detailColumn.ToolTip = ResourceDataReader.ReadPackedString(145240);
            this.detailColumn.Visible = EmbeddedData2.ReadInt32(131239) != 0;
            this.detailColumn.VisibleIndex = EmbeddedData2.ReadInt32(131243);
            this.detailColumn.Width = EmbeddedData2.ReadInt32(131247);
            // 
            // categoryColumn
            // 
            this.categoryColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(131251) != 0;
            this.categoryColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131255);
            this.categoryColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(131259) != 0;
            this.categoryColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131263);
            this.categoryColumn.Caption = ResourceDataReader.ReadPackedString(148997);
            this.categoryColumn.ColumnEdit = this.categoryComboBox;
            this.categoryColumn.FieldName = ResourceDataReader.ReadPackedString(149018);
            this.categoryColumn.MinWidth = EmbeddedData2.ReadInt32(131267);
            this.categoryColumn.Name = ResourceDataReader.ReadPackedString(149059);
            this.categoryColumn.ToolTip = ResourceDataReader.ReadPackedString(147992);
            this.categoryColumn.Visible = EmbeddedData2.ReadInt32(131271) != 0;
            this.categoryColumn.VisibleIndex = EmbeddedData2.ReadInt32(131275);
            this.categoryColumn.Width = EmbeddedData2.ReadInt32(131279);
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.AutoHeight = EmbeddedData2.ReadInt32(131283) != 0;
            this.categoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(131295))});
            this.categoryComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(8481), EmbeddedData2.ReadInt32(131307), EmbeddedData2.ReadInt32(131311)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149102), EmbeddedData2.ReadInt32(131319), EmbeddedData2.ReadInt32(131323)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149121), EmbeddedData2.ReadInt32(131331), EmbeddedData2.ReadInt32(131335))});
            this.categoryComboBox.Name = ResourceDataReader.ReadPackedString(149138);
            // 
            // kindColumn
            // 
            this.kindColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(131339) != 0;
            this.kindColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131343);
            this.kindColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(131347) != 0;
            this.kindColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131351);
            this.kindColumn.Caption = ResourceDataReader.ReadPackedString(41900);
            this.kindColumn.ColumnEdit = this.kindComboBox;
            this.kindColumn.FieldName = ResourceDataReader.ReadPackedString(147964);
            this.kindColumn.MinWidth = EmbeddedData2.ReadInt32(131355);
            this.kindColumn.Name = ResourceDataReader.ReadPackedString(147977);
            this.kindColumn.ToolTip = ResourceDataReader.ReadPackedString(41900);
            this.kindColumn.Visible = EmbeddedData2.ReadInt32(131359) != 0;
            this.kindColumn.VisibleIndex = EmbeddedData2.ReadInt32(131363);
            this.kindColumn.Width = EmbeddedData2.ReadInt32(131367);
            // 
            // classColumn
            // 
            this.classColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(131371) != 0;
            this.classColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131375);
            this.classColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(131379) != 0;
            this.classColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131383);
            this.classColumn.Caption = ResourceDataReader.ReadPackedString(149181);
            this.classColumn.ColumnEdit = this.classComboBox;
            this.classColumn.FieldName = ResourceDataReader.ReadPackedString(149204);
            this.classColumn.MinWidth = EmbeddedData2.ReadInt32(131387);
            this.classColumn.Name = ResourceDataReader.ReadPackedString(149229);
            this.classColumn.ToolTip = ResourceDataReader.ReadPackedString(149256);
            this.classColumn.Visible = EmbeddedData2.ReadInt32(131391) != 0;
            this.classColumn.VisibleIndex = EmbeddedData2.ReadInt32(131395);
            this.classColumn.Width = EmbeddedData2.ReadInt32(131399);
            // 
            // classComboBox
            // 
            this.classComboBox.AutoHeight = EmbeddedData2.ReadInt32(131403) != 0;
            this.classComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(131415))});
            this.classComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(50161), EmbeddedData2.ReadInt32(131427), EmbeddedData2.ReadInt32(131431)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(50170), EmbeddedData2.ReadInt32(131439), EmbeddedData2.ReadInt32(131443)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(98207), EmbeddedData2.ReadInt32(131451), EmbeddedData2.ReadInt32(131455))});
            this.classComboBox.Name = ResourceDataReader.ReadPackedString(149285);
            // 
            // modeColumn
            // 
            this.modeColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(131459) != 0;
            this.modeColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131463);
            this.modeColumn.Caption = ResourceDataReader.ReadPackedString(149312);
            this.modeColumn.ColumnEdit = this.modeComboBox;
            this.modeColumn.FieldName = ResourceDataReader.ReadPackedString(149337);
            this.modeColumn.MinWidth = EmbeddedData2.ReadInt32(131467);
            this.modeColumn.Name = ResourceDataReader.ReadPackedString(149376);
            this.modeColumn.ToolTip = ResourceDataReader.ReadPackedString(149417);
            this.modeColumn.Visible = EmbeddedData2.ReadInt32(131471) != 0;
            this.modeColumn.VisibleIndex = EmbeddedData2.ReadInt32(131475);
            this.modeColumn.Width = EmbeddedData2.ReadInt32(131479);
            // 
            // modeComboBox
            // 
            this.modeComboBox.AutoHeight = EmbeddedData2.ReadInt32(131483) != 0;
            this.modeComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(131495))});
            this.modeComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149462), EmbeddedData2.ReadInt32(131507), EmbeddedData2.ReadInt32(131511)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149465), EmbeddedData2.ReadInt32(131519), EmbeddedData2.ReadInt32(131523))});
            this.modeComboBox.Name = ResourceDataReader.ReadPackedString(149468);
            // 
            // valueColumn1
            // 
            this.valueColumn1.Caption = ResourceDataReader.ReadPackedString(149503);
            this.valueColumn1.ColumnEdit = this.valueSpinEdit;
            this.valueColumn1.FieldName = ResourceDataReader.ReadPackedString(149532);
            this.valueColumn1.MinWidth = EmbeddedData2.ReadInt32(131527);
            this.valueColumn1.Name = ResourceDataReader.ReadPackedString(149573);
            this.valueColumn1.ToolTip = ResourceDataReader.ReadPackedString(149620);
            this.valueColumn1.Visible = EmbeddedData2.ReadInt32(131531) != 0;
            this.valueColumn1.VisibleIndex = EmbeddedData2.ReadInt32(131535);
            this.valueColumn1.Width = EmbeddedData2.ReadInt32(131539);
            // 
            // valueColumn2
            // 
            this.valueColumn2.Caption = ResourceDataReader.ReadPackedString(149671);
            this.valueColumn2.ColumnEdit = this.valueSpinEdit;
            this.valueColumn2.FieldName = ResourceDataReader.ReadPackedString(149696);
            this.valueColumn2.MinWidth = EmbeddedData2.ReadInt32(131543);
            this.valueColumn2.Name = ResourceDataReader.ReadPackedString(149733);
            this.valueColumn2.ToolTip = ResourceDataReader.ReadPackedString(149776);
            this.valueColumn2.Visible = EmbeddedData2.ReadInt32(131547) != 0;
            this.valueColumn2.VisibleIndex = EmbeddedData2.ReadInt32(131551);
            this.valueColumn2.Width = EmbeddedData2.ReadInt32(131555);
            // 
            // statusColumn
            // 
            this.statusColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(131559) != 0;
            this.statusColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131563);
            this.statusColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(131567) != 0;
            this.statusColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131571);
            this.statusColumn.Caption = ResourceDataReader.ReadPackedString(149817);
            this.statusColumn.ColumnEdit = this.statusComboBox;
            this.statusColumn.FieldName = ResourceDataReader.ReadPackedString(149844);
            this.statusColumn.MinWidth = EmbeddedData2.ReadInt32(131575);
            this.statusColumn.Name = ResourceDataReader.ReadPackedString(149883);
            this.statusColumn.ToolTip = ResourceDataReader.ReadPackedString(149924);
            this.statusColumn.Visible = EmbeddedData2.ReadInt32(131579) != 0;
            this.statusColumn.VisibleIndex = EmbeddedData2.ReadInt32(131583);
            this.statusColumn.Width = EmbeddedData2.ReadInt32(131587);
            // 
            // statusComboBox
            // 
            this.statusComboBox.AutoHeight = EmbeddedData2.ReadInt32(131591) != 0;
            this.statusComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(131603))});
            this.statusComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149967), EmbeddedData2.ReadInt32(131615), EmbeddedData2.ReadInt32(131619)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149980), EmbeddedData2.ReadInt32(131627), EmbeddedData2.ReadInt32(131631))});
            this.statusComboBox.Name = ResourceDataReader.ReadPackedString(149995);
            // 
            // valueColumn3
            // 
            this.valueColumn3.Caption = ResourceDataReader.ReadPackedString(148639);
            this.valueColumn3.ColumnEdit = this.valueSpinEdit;
            this.valueColumn3.FieldName = ResourceDataReader.ReadPackedString(150036);
            this.valueColumn3.MinWidth = EmbeddedData2.ReadInt32(131635);
            this.valueColumn3.Name = ResourceDataReader.ReadPackedString(42225);
            this.valueColumn3.ToolTip = ResourceDataReader.ReadPackedString(42266);
            this.valueColumn3.Visible = EmbeddedData2.ReadInt32(131639) != 0;
            this.valueColumn3.VisibleIndex = EmbeddedData2.ReadInt32(131643);
            this.valueColumn3.Width = EmbeddedData2.ReadInt32(131647);
            // 
            // keyColumn
            // 
            this.keyColumn.Caption = ResourceDataReader.ReadPackedString(148864);
            this.keyColumn.FieldName = ResourceDataReader.ReadPackedString(148864);
            this.keyColumn.Name = ResourceDataReader.ReadPackedString(148889);
            this.keyColumn.Visible = EmbeddedData2.ReadInt32(131651) != 0;
            this.keyColumn.VisibleIndex = EmbeddedData2.ReadInt32(131655);
            // 
            // optionColumn
            // 
            this.optionColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(131659) != 0;
            this.optionColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131663);
            this.optionColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(131667) != 0;
            this.optionColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131671);
            this.optionColumn.Caption = ResourceDataReader.ReadPackedString(150051);
            this.optionColumn.ColumnEdit = this.optionComboBox;
            this.optionColumn.FieldName = ResourceDataReader.ReadPackedString(150058);
            this.optionColumn.MinWidth = EmbeddedData2.ReadInt32(131675);
            this.optionColumn.Name = ResourceDataReader.ReadPackedString(150077);
            this.optionColumn.ToolTip = ResourceDataReader.ReadPackedString(150098);
            this.optionColumn.Visible = EmbeddedData2.ReadInt32(131679) != 0;
            this.optionColumn.VisibleIndex = EmbeddedData2.ReadInt32(131683);
            this.optionColumn.Width = EmbeddedData2.ReadInt32(131687);
            // 
            // optionComboBox
            // 
            this.optionComboBox.AutoHeight = EmbeddedData2.ReadInt32(131691) != 0;
            this.optionComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(131703))});
            this.optionComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80858), EmbeddedData2.ReadInt32(131715), EmbeddedData2.ReadInt32(131719)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80873), EmbeddedData2.ReadInt32(131727), EmbeddedData2.ReadInt32(131731))});
            this.optionComboBox.Name = ResourceDataReader.ReadPackedString(150179);
            // 
            // noteColumn
            // 
            this.noteColumn.Caption = ResourceDataReader.ReadPackedString(150216);
            this.noteColumn.FieldName = ResourceDataReader.ReadPackedString(150251);
            this.noteColumn.MinWidth = EmbeddedData2.ReadInt32(131735);
            this.noteColumn.Name = ResourceDataReader.ReadPackedString(150300);
            this.noteColumn.ToolTip = ResourceDataReader.ReadPackedString(150313);
            this.noteColumn.Visible = EmbeddedData2.ReadInt32(131739) != 0;
            this.noteColumn.VisibleIndex = EmbeddedData2.ReadInt32(131743);
            this.noteColumn.Width = EmbeddedData2.ReadInt32(131747);
            // 
            // measureColumn1
            // 
            this.measureColumn1.Caption = ResourceDataReader.ReadPackedString(150378);
            this.measureColumn1.ColumnEdit = this.measureSpinEdit;
            this.measureColumn1.FieldName = ResourceDataReader.ReadPackedString(150399);
            this.measureColumn1.MinWidth = EmbeddedData2.ReadInt32(131751);
            this.measureColumn1.Name = ResourceDataReader.ReadPackedString(150442);
            this.measureColumn1.ToolTip = ResourceDataReader.ReadPackedString(150485);
            this.measureColumn1.Visible = EmbeddedData2.ReadInt32(131755) != 0;
            this.measureColumn1.VisibleIndex = EmbeddedData2.ReadInt32(131759);
            this.measureColumn1.Width = EmbeddedData2.ReadInt32(131763);
            // 
            // measureSpinEdit
            // 
            this.measureSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(131767) != 0;
            this.measureSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.measureSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.measureSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(131779) != 0;
            this.measureSpinEdit.Name = ResourceDataReader.ReadPackedString(145536);
            // 
            // measureColumn2
            // 
            this.measureColumn2.Caption = ResourceDataReader.ReadPackedString(150566);
            this.measureColumn2.ColumnEdit = this.measureSpinEdit;
            this.measureColumn2.FieldName = ResourceDataReader.ReadPackedString(150587);
            this.measureColumn2.MinWidth = EmbeddedData2.ReadInt32(131783);
            this.measureColumn2.Name = ResourceDataReader.ReadPackedString(150630);
            this.measureColumn2.ToolTip = ResourceDataReader.ReadPackedString(150673);
            this.measureColumn2.Visible = EmbeddedData2.ReadInt32(131787) != 0;
            this.measureColumn2.VisibleIndex = EmbeddedData2.ReadInt32(131791);
            this.measureColumn2.Width = EmbeddedData2.ReadInt32(131795);
            // 
            // measureColumn3
            // 
            this.measureColumn3.Caption = ResourceDataReader.ReadPackedString(150752);
            this.measureColumn3.ColumnEdit = this.measureSpinEdit;
            this.measureColumn3.FieldName = ResourceDataReader.ReadPackedString(150775);
            this.measureColumn3.MinWidth = EmbeddedData2.ReadInt32(131799);
            this.measureColumn3.Name = ResourceDataReader.ReadPackedString(150814);
            this.measureColumn3.ToolTip = ResourceDataReader.ReadPackedString(150853);
            this.measureColumn3.Visible = EmbeddedData2.ReadInt32(131803) != 0;
            this.measureColumn3.VisibleIndex = EmbeddedData2.ReadInt32(131807);
            this.measureColumn3.Width = EmbeddedData2.ReadInt32(131811);
            // 
            // measureColumn4
            // 
            this.measureColumn4.Caption = ResourceDataReader.ReadPackedString(150930);
            this.measureColumn4.ColumnEdit = this.measureSpinEdit;
            this.measureColumn4.FieldName = ResourceDataReader.ReadPackedString(150959);
            this.measureColumn4.MinWidth = EmbeddedData2.ReadInt32(131815);
            this.measureColumn4.Name = ResourceDataReader.ReadPackedString(151012);
            this.measureColumn4.ToolTip = ResourceDataReader.ReadPackedString(151061);
            this.measureColumn4.Visible = EmbeddedData2.ReadInt32(131819) != 0;
            this.measureColumn4.VisibleIndex = EmbeddedData2.ReadInt32(131823);
            this.measureColumn4.Width = EmbeddedData2.ReadInt32(131827);
            // 
            // secondOptionColumn
            // 
            this.secondOptionColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(131831) != 0;
            this.secondOptionColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(131835);
            this.secondOptionColumn.Caption = ResourceDataReader.ReadPackedString(151130);
            this.secondOptionColumn.ColumnEdit = this.optionComboBox;
            this.secondOptionColumn.FieldName = ResourceDataReader.ReadPackedString(151147);
            this.secondOptionColumn.MinWidth = EmbeddedData2.ReadInt32(131839);
            this.secondOptionColumn.Name = ResourceDataReader.ReadPackedString(151188);
            this.secondOptionColumn.ToolTip = ResourceDataReader.ReadPackedString(151231);
            this.secondOptionColumn.Visible = EmbeddedData2.ReadInt32(131843) != 0;
            this.secondOptionColumn.VisibleIndex = EmbeddedData2.ReadInt32(131847);
            this.secondOptionColumn.Width = EmbeddedData2.ReadInt32(131851);
            // 
            // measureColumn5
            // 
            this.measureColumn5.Caption = ResourceDataReader.ReadPackedString(151254);
            this.measureColumn5.ColumnEdit = this.measureSpinEdit;
            this.measureColumn5.FieldName = ResourceDataReader.ReadPackedString(151277);
            this.measureColumn5.MinWidth = EmbeddedData2.ReadInt32(131855);
            this.measureColumn5.Name = ResourceDataReader.ReadPackedString(151320);
            this.measureColumn5.ToolTip = ResourceDataReader.ReadPackedString(151369);
            this.measureColumn5.Visible = EmbeddedData2.ReadInt32(131859) != 0;
            this.measureColumn5.VisibleIndex = EmbeddedData2.ReadInt32(131863);
            this.measureColumn5.Width = EmbeddedData2.ReadInt32(131867);
            // 
            // measureColumn6
            // 
            this.measureColumn6.Caption = ResourceDataReader.ReadPackedString(151426);
            this.measureColumn6.ColumnEdit = this.measureSpinEdit;
            this.measureColumn6.FieldName = ResourceDataReader.ReadPackedString(151445);
            this.measureColumn6.MinWidth = EmbeddedData2.ReadInt32(131871);
            this.measureColumn6.Name = ResourceDataReader.ReadPackedString(151486);
            this.measureColumn6.ToolTip = ResourceDataReader.ReadPackedString(151533);
            this.measureColumn6.Visible = EmbeddedData2.ReadInt32(131875) != 0;
            this.measureColumn6.VisibleIndex = EmbeddedData2.ReadInt32(131879);
            this.measureColumn6.Width = EmbeddedData2.ReadInt32(131883);
            // 
            // measureColumn7
            // 
            this.measureColumn7.Caption = ResourceDataReader.ReadPackedString(151606);
            this.measureColumn7.ColumnEdit = this.measureSpinEdit;
            this.measureColumn7.FieldName = ResourceDataReader.ReadPackedString(151627);
            this.measureColumn7.MinWidth = EmbeddedData2.ReadInt32(131887);
            this.measureColumn7.Name = ResourceDataReader.ReadPackedString(151664);
            this.measureColumn7.ToolTip = ResourceDataReader.ReadPackedString(151707);
            this.measureColumn7.Visible = EmbeddedData2.ReadInt32(131891) != 0;
            this.measureColumn7.VisibleIndex = EmbeddedData2.ReadInt32(131895);
            this.measureColumn7.Width = EmbeddedData2.ReadInt32(131899);
            // 
            // measureColumn8
            // 
            this.measureColumn8.Caption = ResourceDataReader.ReadPackedString(151776);
            this.measureColumn8.ColumnEdit = this.measureSpinEdit;
            this.measureColumn8.FieldName = ResourceDataReader.ReadPackedString(151803);
            this.measureColumn8.MinWidth = EmbeddedData2.ReadInt32(131903);
            this.measureColumn8.Name = ResourceDataReader.ReadPackedString(151854);
            this.measureColumn8.ToolTip = ResourceDataReader.ReadPackedString(151911);
            this.measureColumn8.Visible = EmbeddedData2.ReadInt32(131907) != 0;
            this.measureColumn8.VisibleIndex = EmbeddedData2.ReadInt32(131911);
            this.measureColumn8.Width = EmbeddedData2.ReadInt32(131915);
            // 
            // amountColumn
            // 
            this.amountColumn.Caption = ResourceDataReader.ReadPackedString(145353);
            this.amountColumn.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.amountColumn.MinWidth = EmbeddedData2.ReadInt32(131919);
            this.amountColumn.Name = ResourceDataReader.ReadPackedString(145382);
            this.amountColumn.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.amountColumn.Visible = EmbeddedData2.ReadInt32(131923) != 0;
            this.amountColumn.VisibleIndex = EmbeddedData2.ReadInt32(131927);
            this.amountColumn.Width = EmbeddedData2.ReadInt32(131931);
            // 
            // quantityColumn
            // 
            this.quantityColumn.Caption = ResourceDataReader.ReadPackedString(16114);
            this.quantityColumn.ColumnEdit = this.quantitySpinEdit;
            this.quantityColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.quantityColumn.MinWidth = EmbeddedData2.ReadInt32(131935);
            this.quantityColumn.Name = ResourceDataReader.ReadPackedString(145415);
            this.quantityColumn.ToolTip = ResourceDataReader.ReadPackedString(16114);
            this.quantityColumn.Visible = EmbeddedData2.ReadInt32(131939) != 0;
            this.quantityColumn.VisibleIndex = EmbeddedData2.ReadInt32(131943);
            this.quantityColumn.Width = EmbeddedData2.ReadInt32(131947);
            // 
            // quantitySpinEdit
            // 
            this.quantitySpinEdit.AutoHeight = EmbeddedData2.ReadInt32(131951) != 0;
            this.quantitySpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.quantitySpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.quantitySpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(131963) != 0;
            this.quantitySpinEdit.Name = ResourceDataReader.ReadPackedString(145434);
            // 
            // valueColumn4
            // 
            this.valueColumn4.Caption = ResourceDataReader.ReadPackedString(148670);
            this.valueColumn4.ColumnEdit = this.valueSpinEdit;
            this.valueColumn4.FieldName = ResourceDataReader.ReadPackedString(30752);
            this.valueColumn4.MinWidth = EmbeddedData2.ReadInt32(131967);
            this.valueColumn4.Name = ResourceDataReader.ReadPackedString(30771);
            this.valueColumn4.ToolTip = ResourceDataReader.ReadPackedString(148681);
            this.valueColumn4.Visible = EmbeddedData2.ReadInt32(131971) != 0;
            this.valueColumn4.VisibleIndex = EmbeddedData2.ReadInt32(131975);
            this.valueColumn4.Width = EmbeddedData2.ReadInt32(131979);
            // 
            // valueColumn5
            // 
            this.valueColumn5.Caption = ResourceDataReader.ReadPackedString(148710);
            this.valueColumn5.ColumnEdit = this.valueSpinEdit;
            this.valueColumn5.FieldName = ResourceDataReader.ReadPackedString(148721);
            this.valueColumn5.MinWidth = EmbeddedData2.ReadInt32(131983);
            this.valueColumn5.Name = ResourceDataReader.ReadPackedString(148740);
            this.valueColumn5.ToolTip = ResourceDataReader.ReadPackedString(148765);
            this.valueColumn5.Visible = EmbeddedData2.ReadInt32(131987) != 0;
            this.valueColumn5.VisibleIndex = EmbeddedData2.ReadInt32(131991);
            this.valueColumn5.Width = EmbeddedData2.ReadInt32(131995);
            // 
            // valueColumn6
            // 
            this.valueColumn6.Caption = ResourceDataReader.ReadPackedString(148794);
            this.valueColumn6.ColumnEdit = this.valueSpinEdit;
            this.valueColumn6.FieldName = ResourceDataReader.ReadPackedString(148803);
            this.valueColumn6.MinWidth = EmbeddedData2.ReadInt32(131999);
            this.valueColumn6.Name = ResourceDataReader.ReadPackedString(148818);
            this.valueColumn6.ToolTip = ResourceDataReader.ReadPackedString(148839);
            this.valueColumn6.Visible = EmbeddedData2.ReadInt32(132003) != 0;
            this.valueColumn6.VisibleIndex = EmbeddedData2.ReadInt32(132007);
            this.valueColumn6.Width = EmbeddedData2.ReadInt32(132011);
            // 
            // markerColumn
            // 
            this.markerColumn.Caption = ResourceDataReader.ReadPackedString(473);
            this.markerColumn.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.markerColumn.MinWidth = EmbeddedData2.ReadInt32(132015);
            this.markerColumn.Name = ResourceDataReader.ReadPackedString(151978);
            this.markerColumn.Visible = EmbeddedData2.ReadInt32(132019) != 0;
            this.markerColumn.VisibleIndex = EmbeddedData2.ReadInt32(132023);
            this.markerColumn.Width = EmbeddedData2.ReadInt32(132027);
            // 
            // GridPanel2
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(132031) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(132035);
            this.Controls.Add(this.amplifierGrid);
            this.Name = ResourceDataReader.ReadPackedString(151995);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(132039), EmbeddedData2.ReadInt32(132043));
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantitySpinEdit)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(132047) != 0);

        }

        #endregion
    }
}
