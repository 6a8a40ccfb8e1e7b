/*
 * A grid panel built on GridSettingsForm. The constructor builds the grid and its twenty columns,
 * passes the view to LoadColumns and hands the grid to the base class as gridControl. The four
 * mode overrides then show or hide columns, turn editing on or off and set the focus-row style
 * from values read through EmbeddedData2 (nonzero means true). Each mode sets only some columns,
 * so any column a mode leaves alone keeps whatever the previous mode or InitializeComponent gave
 * it.
 */
namespace Installation
{
    using System.Drawing;
    using System.Windows.Forms;

    public class PermissionGridPanel : GridSettingsForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid whose main view is amplifierView; it is exposed through GridControl and also
        /// stored in the base-class gridControl field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn countColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn measureColumn;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn3;
        /// <summary>
        /// One editor shared by all six value columns, so a change to its mask changes how every
        /// one of them edits and displays.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit decimalSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit measureSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox statusImageCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit integerSpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox plainImageCombo;
        private DevExpress.XtraGrid.Columns.GridColumn modeColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox modeImageCombo;
        private DevExpress.XtraGrid.Columns.GridColumn kindColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox kindImageCombo;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn3;

        public PermissionGridPanel()
        {
            // InitializeComponent must run first: until it does, amplifierView is null and
            // LoadColumns would receive null instead of a view holding all twenty columns.
            this.InitializeComponent();
            LoadColumns(this.amplifierView);
            // InitializeComponent gives typeColumn no editor, so this line supplies the base
            // class's image combo box.
            this.typeColumn.ColumnEdit = this.imageComboBox;
            this.gridControl = this.amplifierGrid;
            this.ApplyMode();
            // The handler is attached last, so resizes made during construction do not reach
            // HandleGridResize.
            this.amplifierGrid.SizeChanged += this.HandleGridResize;
        }

        /// <summary>
        /// Shared by standard, expanded and full screen. The name column follows VersionInfo.IsCyvelia
        /// here, not the embedded flags.
        /// </summary>
        private void UpdateOptionalColumns()
        {
            this.extraColumn1.Visible = EmbeddedData2.ReadInt32(136043) != 0;
            this.extraColumn2.Visible = EmbeddedData2.ReadInt32(136047) != 0;
            this.valueColumn4.Visible = EmbeddedData2.ReadInt32(136051) != 0;
            this.valueColumn5.Visible = EmbeddedData2.ReadInt32(136055) != 0;
            this.valueColumn6.Visible = EmbeddedData2.ReadInt32(136059) != 0;
            this.extraColumn4.Visible = EmbeddedData2.ReadInt32(136063) != 0;
            this.nameColumn.Visible = VersionInfo.IsCyvelia;
            this.extraColumn3.Visible = EmbeddedData2.ReadInt32(136067) != 0;
        }

        /// <summary>
        /// Unlike the other modes, compact mode takes the name column from a stored flag and never
        /// calls UpdateOptionalColumns. The optional columns therefore keep the visibility they had
        /// before this mode was entered.
        /// </summary>
        protected override void OnCompact()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(136071) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(136075) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(136079) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(136083) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(136087) != 0);
        }

        /// <summary>
        /// The name column is set only through UpdateOptionalColumns, so in this mode it always
        /// follows VersionInfo.IsCyvelia.
        /// </summary>
        protected override void OnStandard()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(136091) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(136095) != 0;
            this.UpdateOptionalColumns();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(136099) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(136103) != 0);
        }

        /// <summary>
        /// Expanded mode leaves selectedColumn and typeColumn untouched, so they keep the state of
        /// the previous mode.
        /// </summary>
        protected override void OnExpanded()
        {
            this.UpdateOptionalColumns();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(136107) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(136111) != 0);
        }

        /// <summary>
        /// UpdateOptionalColumns runs after the name column is set, so its IsCyvelia value replaces
        /// the one read just above.
        /// </summary>
        protected override void OnFullscreen()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(136115) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(136119) != 0;
            // Only fullscreen sets detailColumn. Leaving fullscreen for another mode keeps the
            // visibility set here.
            this.detailColumn.Visible = EmbeddedData2.ReadInt32(136123) != 0;
            this.UpdateOptionalColumns();
            // The group panel is also switched only in fullscreen, so it stays as set here after a
            // mode change.
            this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(136127) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(136131) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(136135) != 0);
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.amplifierView; }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return this.amplifierGrid; }
        }

        protected override string Title
        {
            get { return CategoryStrings.LNBOttici; }
        }

        /// <summary>
        /// Only managed components are disposed when disposing is true. Base cleanup runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every ISupportInitialize component, including the image combo box, image collection and
        /// style controllers from the base class, is put in BeginInit before any property is set
        /// and ended in the same order afterward. Layout is suspended for the whole build. Sizes,
        /// flags and enum values come from EmbeddedData2, and names and captions come from
        /// ResourceDataReader.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionGridPanel));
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
            this.modeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.modeImageCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.kindColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kindImageCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.valueColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.decimalSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.valueColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.countColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.integerSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.extraColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.valueColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusImageCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.plainImageCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeImageCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindImageCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decimalSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusImageCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plainImageCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(136139), EmbeddedData2.ReadInt32(136143), EmbeddedData2.ReadInt32(136147));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(136151), EmbeddedData2.ReadInt32(136155), EmbeddedData2.ReadInt32(136159));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(136163) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(136167) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(136171), EmbeddedData2.ReadInt32(136175), EmbeddedData2.ReadInt32(136179));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(136183) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(136187), EmbeddedData2.ReadInt32(136191), EmbeddedData2.ReadInt32(136195));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(136199) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(136203) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(136207), EmbeddedData2.ReadInt32(136211), EmbeddedData2.ReadInt32(136215));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(136219) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(136223), EmbeddedData2.ReadInt32(136227), EmbeddedData2.ReadInt32(136231));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(136235) != 0;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(136239)));
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(136243), EmbeddedData2.ReadInt32(136247));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                this.selectedCheckEdit,
                this.decimalSpinEdit,
                this.measureSpinEdit,
                this.statusImageCombo,
                this.integerSpinEdit,
                this.plainImageCombo,
                this.modeImageCombo,
                this.kindImageCombo
            });
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(136287), EmbeddedData2.ReadInt32(136291));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(136295);
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.amplifierView
            });
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(136307) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(136311) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(136315) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(136319) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(136323) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(136327) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(136331) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(136335) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(136339) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(136343) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(136347) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(136351) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(136355) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(136359) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(136363) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(136367) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(136371) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(136375) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(136379) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(136383) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(136387) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(136391) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(136395) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(136399) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(136403) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(136407) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(136411) != 0;
            this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.selectedColumn,
                this.typeColumn,
                this.spacerColumn,
                this.nameColumn,
                this.detailColumn,
                this.codeColumn,
                this.extraColumn1,
                this.modeColumn,
                this.kindColumn,
                this.valueColumn1,
                this.valueColumn2,
                this.countColumn,
                this.extraColumn2,
                this.valueColumn3,
                this.extraColumn3,
                this.measureColumn,
                this.valueColumn4,
                this.valueColumn5,
                this.valueColumn6,
                this.extraColumn4
            });
            this.amplifierView.FocusRectStyle = ((DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)(EmbeddedData2.ReadInt32(136499)));
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(136503) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(136507) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(136511) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(136515) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(136519) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(136523) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = ((DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)(EmbeddedData2.ReadInt32(136527)));
            this.amplifierView.OptionsView.ShowDetailButtons = EmbeddedData2.ReadInt32(136531) != 0;
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(136535) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = ((DevExpress.XtraGrid.Columns.FixedStyle)(EmbeddedData2.ReadInt32(136539)));
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(136543);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(136547);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(136551) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(136555);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(136559);
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(136563) != 0;
            this.selectedCheckEdit.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(EmbeddedData2.ReadInt32(136567)));
            this.selectedCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(ToolbarImages.Check));
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(ToolbarImages.Uncheck));
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(41391);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(136571);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(136575);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(136579) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(136583);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(136587);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(136591);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(136595) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(136599);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(136603);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(136607);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(136611) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(136615);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(136619);
            // 
            // detailColumn
            // 
            this.detailColumn.Caption = ResourceDataReader.ReadPackedString(52091);
            this.detailColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.detailColumn.MinWidth = EmbeddedData2.ReadInt32(136623);
            this.detailColumn.Name = ResourceDataReader.ReadPackedString(145223);
            this.detailColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.detailColumn.Visible = EmbeddedData2.ReadInt32(136627) != 0;
            this.detailColumn.VisibleIndex = EmbeddedData2.ReadInt32(136631);
            this.detailColumn.Width = EmbeddedData2.ReadInt32(136635);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(136639);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(136643) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(136647);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(136651);
            // 
            // extraColumn1
            // 
            this.extraColumn1.Caption = ResourceDataReader.ReadPackedString(145240);
            this.extraColumn1.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.extraColumn1.MinWidth = EmbeddedData2.ReadInt32(136655);
            this.extraColumn1.Name = ResourceDataReader.ReadPackedString(145312);
            this.extraColumn1.ToolTip = ResourceDataReader.ReadPackedString(145240);
            this.extraColumn1.Visible = EmbeddedData2.ReadInt32(136659) != 0;
            this.extraColumn1.VisibleIndex = EmbeddedData2.ReadInt32(136663);
            this.extraColumn1.Width = EmbeddedData2.ReadInt32(136667);
            // 
            // modeColumn
            // 
            this.modeColumn.Caption = ResourceDataReader.ReadPackedString(54029);
            this.modeColumn.ColumnEdit = this.modeImageCombo;
            this.modeColumn.FieldName = ResourceDataReader.ReadPackedString(155072);
            this.modeColumn.MinWidth = EmbeddedData2.ReadInt32(136671);
            this.modeColumn.Name = ResourceDataReader.ReadPackedString(147977);
            this.modeColumn.ToolTip = ResourceDataReader.ReadPackedString(54029);
            this.modeColumn.Visible = EmbeddedData2.ReadInt32(136675) != 0;
            this.modeColumn.VisibleIndex = EmbeddedData2.ReadInt32(136679);
            this.modeColumn.Width = EmbeddedData2.ReadInt32(136683);
            // 
            // modeImageCombo
            // 
            this.modeImageCombo.AutoHeight = EmbeddedData2.ReadInt32(136687) != 0;
            this.modeImageCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(136699))))
            });
            this.modeImageCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(50170), EmbeddedData2.ReadInt32(136711), EmbeddedData2.ReadInt32(136715)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(54010), EmbeddedData2.ReadInt32(136723), EmbeddedData2.ReadInt32(136727))
            });
            this.modeImageCombo.Name = ResourceDataReader.ReadPackedString(155091);
            // 
            // kindColumn
            // 
            this.kindColumn.Caption = ResourceDataReader.ReadPackedString(152138);
            this.kindColumn.ColumnEdit = this.kindImageCombo;
            this.kindColumn.FieldName = ResourceDataReader.ReadPackedString(152159);
            this.kindColumn.MaxWidth = EmbeddedData2.ReadInt32(136731);
            this.kindColumn.MinWidth = EmbeddedData2.ReadInt32(136735);
            this.kindColumn.Name = ResourceDataReader.ReadPackedString(152186);
            this.kindColumn.Visible = EmbeddedData2.ReadInt32(136739) != 0;
            this.kindColumn.VisibleIndex = EmbeddedData2.ReadInt32(136743);
            this.kindColumn.Width = EmbeddedData2.ReadInt32(136747);
            // 
            // kindImageCombo
            // 
            this.kindImageCombo.AutoHeight = EmbeddedData2.ReadInt32(136751) != 0;
            this.kindImageCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(136763))))
            });
            this.kindImageCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152213), EmbeddedData2.ReadInt32(136775), EmbeddedData2.ReadInt32(136779)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152240), EmbeddedData2.ReadInt32(136787), EmbeddedData2.ReadInt32(136791)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152269), EmbeddedData2.ReadInt32(136799), EmbeddedData2.ReadInt32(136803)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152296), EmbeddedData2.ReadInt32(136811), EmbeddedData2.ReadInt32(136815)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152323), EmbeddedData2.ReadInt32(136823), EmbeddedData2.ReadInt32(136827)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152352), EmbeddedData2.ReadInt32(136835), EmbeddedData2.ReadInt32(136839))
            });
            this.kindImageCombo.Name = ResourceDataReader.ReadPackedString(152379);
            // 
            // valueColumn1
            // 
            this.valueColumn1.Caption = ResourceDataReader.ReadPackedString(155112);
            this.valueColumn1.ColumnEdit = this.decimalSpinEdit;
            this.valueColumn1.FieldName = ResourceDataReader.ReadPackedString(155135);
            this.valueColumn1.MinWidth = EmbeddedData2.ReadInt32(136843);
            this.valueColumn1.Name = ResourceDataReader.ReadPackedString(155174);
            this.valueColumn1.ToolTip = ResourceDataReader.ReadPackedString(155205);
            this.valueColumn1.Visible = EmbeddedData2.ReadInt32(136847) != 0;
            this.valueColumn1.VisibleIndex = EmbeddedData2.ReadInt32(136851);
            this.valueColumn1.Width = EmbeddedData2.ReadInt32(136855);
            // 
            // decimalSpinEdit
            // 
            this.decimalSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(136859) != 0;
            this.decimalSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.decimalSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.decimalSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(136871) != 0;
            this.decimalSpinEdit.Name = ResourceDataReader.ReadPackedString(154985);
            // 
            // valueColumn2
            // 
            this.valueColumn2.Caption = ResourceDataReader.ReadPackedString(155238);
            this.valueColumn2.ColumnEdit = this.decimalSpinEdit;
            this.valueColumn2.FieldName = ResourceDataReader.ReadPackedString(155269);
            this.valueColumn2.MinWidth = EmbeddedData2.ReadInt32(136875);
            this.valueColumn2.Name = ResourceDataReader.ReadPackedString(155322);
            this.valueColumn2.ToolTip = ResourceDataReader.ReadPackedString(155361);
            this.valueColumn2.Visible = EmbeddedData2.ReadInt32(136879) != 0;
            this.valueColumn2.VisibleIndex = EmbeddedData2.ReadInt32(136883);
            this.valueColumn2.Width = EmbeddedData2.ReadInt32(136887);
            // 
            // countColumn
            // 
            this.countColumn.Caption = ResourceDataReader.ReadPackedString(155420);
            this.countColumn.ColumnEdit = this.integerSpinEdit;
            this.countColumn.FieldName = ResourceDataReader.ReadPackedString(10547);
            this.countColumn.MinWidth = EmbeddedData2.ReadInt32(136891);
            this.countColumn.Name = ResourceDataReader.ReadPackedString(33759);
            this.countColumn.ToolTip = ResourceDataReader.ReadPackedString(155453);
            this.countColumn.Visible = EmbeddedData2.ReadInt32(136895) != 0;
            this.countColumn.VisibleIndex = EmbeddedData2.ReadInt32(136899);
            this.countColumn.Width = EmbeddedData2.ReadInt32(136903);
            // 
            // integerSpinEdit
            // 
            this.integerSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(136907) != 0;
            this.integerSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.integerSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.integerSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(136919) != 0;
            this.integerSpinEdit.Name = ResourceDataReader.ReadPackedString(146001);
            // 
            // extraColumn2
            // 
            this.extraColumn2.Caption = ResourceDataReader.ReadPackedString(145353);
            this.extraColumn2.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.extraColumn2.MinWidth = EmbeddedData2.ReadInt32(136923);
            this.extraColumn2.Name = ResourceDataReader.ReadPackedString(145382);
            this.extraColumn2.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.extraColumn2.Visible = EmbeddedData2.ReadInt32(136927) != 0;
            this.extraColumn2.VisibleIndex = EmbeddedData2.ReadInt32(136931);
            this.extraColumn2.Width = EmbeddedData2.ReadInt32(136935);
            // 
            // valueColumn3
            // 
            this.valueColumn3.Caption = ResourceDataReader.ReadPackedString(148639);
            this.valueColumn3.ColumnEdit = this.decimalSpinEdit;
            this.valueColumn3.FieldName = ResourceDataReader.ReadPackedString(150036);
            this.valueColumn3.MinWidth = EmbeddedData2.ReadInt32(136939);
            this.valueColumn3.Name = ResourceDataReader.ReadPackedString(42225);
            this.valueColumn3.ToolTip = ResourceDataReader.ReadPackedString(42266);
            this.valueColumn3.Visible = EmbeddedData2.ReadInt32(136943) != 0;
            this.valueColumn3.VisibleIndex = EmbeddedData2.ReadInt32(136947);
            this.valueColumn3.Width = EmbeddedData2.ReadInt32(136951);
            // 
            // extraColumn3
            // 
            this.extraColumn3.Caption = ResourceDataReader.ReadPackedString(155508);
            this.extraColumn3.FieldName = ResourceDataReader.ReadPackedString(155531);
            this.extraColumn3.MinWidth = EmbeddedData2.ReadInt32(136955);
            this.extraColumn3.Name = ResourceDataReader.ReadPackedString(155582);
            this.extraColumn3.ToolTip = ResourceDataReader.ReadPackedString(155633);
            this.extraColumn3.Visible = EmbeddedData2.ReadInt32(136959) != 0;
            this.extraColumn3.VisibleIndex = EmbeddedData2.ReadInt32(136963);
            this.extraColumn3.Width = EmbeddedData2.ReadInt32(136967);
            // 
            // measureColumn
            // 
            this.measureColumn.Caption = ResourceDataReader.ReadPackedString(16114);
            this.measureColumn.ColumnEdit = this.measureSpinEdit;
            this.measureColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.measureColumn.MinWidth = EmbeddedData2.ReadInt32(136971);
            this.measureColumn.Name = ResourceDataReader.ReadPackedString(145415);
            this.measureColumn.ToolTip = ResourceDataReader.ReadPackedString(16144);
            this.measureColumn.Visible = EmbeddedData2.ReadInt32(136975) != 0;
            this.measureColumn.VisibleIndex = EmbeddedData2.ReadInt32(136979);
            this.measureColumn.Width = EmbeddedData2.ReadInt32(136983);
            // 
            // measureSpinEdit
            // 
            this.measureSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(136987) != 0;
            this.measureSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.measureSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.measureSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(136999) != 0;
            this.measureSpinEdit.Name = ResourceDataReader.ReadPackedString(16103);
            // 
            // valueColumn4
            // 
            this.valueColumn4.Caption = ResourceDataReader.ReadPackedString(148670);
            this.valueColumn4.ColumnEdit = this.decimalSpinEdit;
            this.valueColumn4.FieldName = ResourceDataReader.ReadPackedString(30752);
            this.valueColumn4.MinWidth = EmbeddedData2.ReadInt32(137003);
            this.valueColumn4.Name = ResourceDataReader.ReadPackedString(30771);
            this.valueColumn4.ToolTip = ResourceDataReader.ReadPackedString(148681);
            this.valueColumn4.Visible = EmbeddedData2.ReadInt32(137007) != 0;
            this.valueColumn4.VisibleIndex = EmbeddedData2.ReadInt32(137011);
            this.valueColumn4.Width = EmbeddedData2.ReadInt32(137015);
            // 
            // valueColumn5
            // 
            this.valueColumn5.Caption = ResourceDataReader.ReadPackedString(148710);
            this.valueColumn5.ColumnEdit = this.decimalSpinEdit;
            this.valueColumn5.FieldName = ResourceDataReader.ReadPackedString(148721);
            this.valueColumn5.MinWidth = EmbeddedData2.ReadInt32(137019);
            this.valueColumn5.Name = ResourceDataReader.ReadPackedString(148740);
            this.valueColumn5.ToolTip = ResourceDataReader.ReadPackedString(148765);
            this.valueColumn5.Visible = EmbeddedData2.ReadInt32(137023) != 0;
            this.valueColumn5.VisibleIndex = EmbeddedData2.ReadInt32(137027);
            this.valueColumn5.Width = EmbeddedData2.ReadInt32(137031);
            // 
            // valueColumn6
            // 
            this.valueColumn6.Caption = ResourceDataReader.ReadPackedString(148794);
            this.valueColumn6.ColumnEdit = this.decimalSpinEdit;
            this.valueColumn6.FieldName = ResourceDataReader.ReadPackedString(148803);
            this.valueColumn6.MinWidth = EmbeddedData2.ReadInt32(137035);
            this.valueColumn6.Name = ResourceDataReader.ReadPackedString(148818);
            this.valueColumn6.ToolTip = ResourceDataReader.ReadPackedString(148839);
            this.valueColumn6.Visible = EmbeddedData2.ReadInt32(137039) != 0;
            this.valueColumn6.VisibleIndex = EmbeddedData2.ReadInt32(137043);
            this.valueColumn6.Width = EmbeddedData2.ReadInt32(137047);
            // 
            // extraColumn4
            // 
            this.extraColumn4.Caption = ResourceDataReader.ReadPackedString(473);
            this.extraColumn4.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.extraColumn4.MinWidth = EmbeddedData2.ReadInt32(137051);
            this.extraColumn4.Name = ResourceDataReader.ReadPackedString(151978);
            this.extraColumn4.Visible = EmbeddedData2.ReadInt32(137055) != 0;
            this.extraColumn4.VisibleIndex = EmbeddedData2.ReadInt32(137059);
            this.extraColumn4.Width = EmbeddedData2.ReadInt32(137063);
            // 
            // statusImageCombo
            // 
            this.statusImageCombo.AutoHeight = EmbeddedData2.ReadInt32(137067) != 0;
            this.statusImageCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(137079))))
            });
            this.statusImageCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(154996), EmbeddedData2.ReadInt32(137091), EmbeddedData2.ReadInt32(137095)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), EmbeddedData2.ReadInt32(137103), EmbeddedData2.ReadInt32(137107)),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(93440), EmbeddedData2.ReadInt32(137115), EmbeddedData2.ReadInt32(137119))
            });
            this.statusImageCombo.Name = ResourceDataReader.ReadPackedString(155013);
            // 
            // plainImageCombo
            // 
            this.plainImageCombo.AutoHeight = EmbeddedData2.ReadInt32(137123) != 0;
            this.plainImageCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(137135))))
            });
            this.plainImageCombo.Name = ResourceDataReader.ReadPackedString(155028);
            // 
            // PermissionGridPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(137139) != 0;
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(EmbeddedData2.ReadInt32(137143)));
            this.Controls.Add(this.amplifierGrid);
            this.Name = ResourceDataReader.ReadPackedString(155680);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(137147), EmbeddedData2.ReadInt32(137151));
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeImageCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindImageCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decimalSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusImageCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plainImageCombo)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(137155) != 0);
        }
    }
}
