/*
 * Builds a settings panel around one grid: the main view lists rows across many columns, and a
 * detail level shows related child rows through a second view. The constructor lays out all
 * columns and editors, hands the grid to the base form and then applies the current display mode.
 * Each mode override sets column visibility, editability and the focused-row style from stored
 * integer flags, where any nonzero value means true. Three of the modes share
 * ApplyColumnVisibility, and any column a mode does not touch keeps the state the previous mode
 * left.
 */
namespace Installation
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class GridPanel4 : GridSettingsForm
    {
        private IContainer components;
        private GridControl amplifierGrid;
        private GridView amplifierView;
        private GridColumn spacerColumn;
        private GridColumn nameColumn;
        private GridColumn codeColumn;
        private GridColumn measureColumn8;
        private GridColumn measureColumn4;
        private GridColumn measureColumn5;
        private GridColumn measureColumn6;
        private GridColumn measureColumn7;
        private GridColumn measureColumn1;
        private GridColumn measureColumn2;
        private GridColumn measureColumn3;
        private GridColumn selectedColumn;
        private RepositoryItemCheckEdit selectedCheckEdit;
        private GridColumn typeColumn;
        private GridColumn infoColumn;
        private GridColumn groupColumn;
        private GridColumn referenceColumn;
        private GridColumn amountColumn;
        /// <summary>
        /// Shared by the quantity, amount and detail amount columns, so a change to its mask
        /// affects all three.
        /// </summary>
        private RepositoryItemSpinEdit integerSpinEdit;
        /// <summary>
        /// Shared by all eight measure columns.
        /// </summary>
        private RepositoryItemSpinEdit measureSpinEdit;
        private GridColumn noteColumn;
        /// <summary>
        /// Detail-level template: InitializeComponent binds it to a relation on the main grid, and
        /// EnableMasterViewMode in the mode methods decides whether it can be shown.
        /// </summary>
        private GridView componentView;
        private GridColumn componentReferenceColumn;
        private GridColumn componentKindColumn;
        private GridColumn componentAmountColumn;
        /// <summary>
        /// Used by both kindColumn and componentKindColumn, so both views show the same item list.
        /// </summary>
        private RepositoryItemImageComboBox kindImageEdit;
        private GridColumn kindCodeColumn;
        private GridColumn stateColumn;
        private GridColumn kindColumn;
        private RepositoryItemImageComboBox stateImageEdit;
        private GridColumn textColumn1;
        private GridColumn textColumn2;
        private GridColumn textColumn3;
        private GridColumn textColumn4;
        private GridColumn textColumn5;
        private GridColumn flagColumn;
        private RepositoryItemImageComboBox flagImageEdit;
        private GridColumn quantityColumn;

        /// <summary>
        /// Order matters here: the columns exist before LoadColumns receives the view, and the type
        /// column's editor and the base gridControl field are set before ApplyMode runs. The resize
        /// handler is attached last, so size changes made in InitializeComponent never reach
        /// HandleGridResize.
        /// </summary>
        public GridPanel4()
        {
            this.InitializeComponent();
            this.LoadColumns(this.amplifierView);
            this.typeColumn.ColumnEdit = this.imageComboBox;
            this.gridControl = this.amplifierGrid;
            this.ApplyMode();
            this.amplifierGrid.SizeChanged += new EventHandler(this.HandleGridResize);
        }

        /// <summary>
        /// nameColumn follows VersionInfo.IsCyvelia rather than a stored flag, so it overrides any
        /// value a caller set before this call.
        /// </summary>
        private void ApplyColumnVisibility()
        {
            this.groupColumn.Visible = EmbeddedData2.ReadInt32(127267) != 0;
            this.referenceColumn.Visible = EmbeddedData2.ReadInt32(127271) != 0;
            this.noteColumn.Visible = EmbeddedData2.ReadInt32(127275) != 0;
            this.kindCodeColumn.Visible = EmbeddedData2.ReadInt32(127279) != 0;
            this.stateColumn.Visible = EmbeddedData2.ReadInt32(127283) != 0;
            this.kindColumn.Visible = EmbeddedData2.ReadInt32(127287) != 0;
            this.nameColumn.Visible = VersionInfo.IsCyvelia;
            this.amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(127291) != 0;
        }

        /// <summary>
        /// Compact mode skips ApplyColumnVisibility, so groupColumn, referenceColumn and noteColumn
        /// keep the visibility the previous mode gave them.
        /// </summary>
        protected override void OnCompact()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(127295) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(127299) != 0;
            this.kindCodeColumn.Visible = EmbeddedData2.ReadInt32(127303) != 0;
            this.stateColumn.Visible = EmbeddedData2.ReadInt32(127307) != 0;
            this.kindColumn.Visible = EmbeddedData2.ReadInt32(127311) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(127315) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(127319) != 0;
            this.amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(127323) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(127327) != 0);
        }

        protected override void OnStandard()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(127331) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(127335) != 0;
            this.ApplyColumnVisibility();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(127339) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(127343) != 0);
        }

        /// <summary>
        /// selectedColumn, typeColumn and infoColumn are left unchanged and keep their state from
        /// the previous mode.
        /// </summary>
        protected override void OnExpanded()
        {
            this.ApplyColumnVisibility();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(127347) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(127351) != 0);
        }

        /// <summary>
        /// nameColumn is set first, but ApplyColumnVisibility assigns it again afterwards, so its
        /// final visibility comes from VersionInfo.IsCyvelia.
        /// </summary>
        protected override void OnFullscreen()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(127355) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(127359) != 0;
            this.infoColumn.Visible = EmbeddedData2.ReadInt32(127363) != 0;
            this.ApplyColumnVisibility();
            this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(127367) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(127371) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(127375) != 0);
        }

        public GridView GridView
        {
            get
            {
                return this.amplifierView;
            }
        }

        public GridControl GridControl
        {
            get
            {
                return this.amplifierGrid;
            }
        }

        protected override string Title
        {
            get
            {
                return CategoryStrings.Cavi;
            }
        }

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
        /// Wraps each component in BeginInit/EndInit and suspends layout, so the grid takes in all
        /// columns, editors and the detail relation in one pass. Sizes, widths, indexes and flags
        /// are read from EmbeddedData2, and captions, field names and names from
        /// ResourceDataReader. The main and detail views read the same field-name keys for their
        /// reference, kind and amount columns.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GridPanel4));
            GridLevelNode levelNode = new GridLevelNode();
            this.componentView = new GridView();
            this.componentReferenceColumn = new GridColumn();
            this.componentKindColumn = new GridColumn();
            this.kindImageEdit = new RepositoryItemImageComboBox();
            this.componentAmountColumn = new GridColumn();
            this.integerSpinEdit = new RepositoryItemSpinEdit();
            this.amplifierGrid = new GridControl();
            this.amplifierView = new GridView();
            this.selectedColumn = new GridColumn();
            this.selectedCheckEdit = new RepositoryItemCheckEdit();
            this.typeColumn = new GridColumn();
            this.spacerColumn = new GridColumn();
            this.nameColumn = new GridColumn();
            this.infoColumn = new GridColumn();
            this.codeColumn = new GridColumn();
            this.groupColumn = new GridColumn();
            this.measureColumn1 = new GridColumn();
            this.measureSpinEdit = new RepositoryItemSpinEdit();
            this.measureColumn2 = new GridColumn();
            this.measureColumn3 = new GridColumn();
            this.measureColumn4 = new GridColumn();
            this.measureColumn5 = new GridColumn();
            this.measureColumn6 = new GridColumn();
            this.measureColumn7 = new GridColumn();
            this.referenceColumn = new GridColumn();
            this.stateColumn = new GridColumn();
            this.stateImageEdit = new RepositoryItemImageComboBox();
            this.kindColumn = new GridColumn();
            this.kindCodeColumn = new GridColumn();
            this.measureColumn8 = new GridColumn();
            this.flagColumn = new GridColumn();
            this.flagImageEdit = new RepositoryItemImageComboBox();
            this.quantityColumn = new GridColumn();
            this.amountColumn = new GridColumn();
            this.textColumn1 = new GridColumn();
            this.textColumn2 = new GridColumn();
            this.textColumn3 = new GridColumn();
            this.textColumn4 = new GridColumn();
            this.textColumn5 = new GridColumn();
            this.noteColumn = new GridColumn();
            ((ISupportInitialize) this.imageComboBox).BeginInit();
            ((ISupportInitialize) this.imageCollection).BeginInit();
            ((ISupportInitialize) this.FieldStyleController).BeginInit();
            ((ISupportInitialize) this.FontStyleController).BeginInit();
            ((ISupportInitialize) this.ItemStyleController).BeginInit();
            ((ISupportInitialize) this.LabelStyleController2).BeginInit();
            ((ISupportInitialize) this.componentView).BeginInit();
            ((ISupportInitialize) this.kindImageEdit).BeginInit();
            ((ISupportInitialize) this.integerSpinEdit).BeginInit();
            ((ISupportInitialize) this.amplifierGrid).BeginInit();
            ((ISupportInitialize) this.amplifierView).BeginInit();
            ((ISupportInitialize) this.selectedCheckEdit).BeginInit();
            ((ISupportInitialize) this.measureSpinEdit).BeginInit();
            ((ISupportInitialize) this.stateImageEdit).BeginInit();
            ((ISupportInitialize) this.flagImageEdit).BeginInit();
            base.SuspendLayout();
            this.imageCollection.ImageStream = (ImageCollectionStreamer) resources.GetObject(ResourceDataReader.ReadPackedString(145132));
            this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(127379), EmbeddedData2.ReadInt32(127383), EmbeddedData2.ReadInt32(127387));
            this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(127391), EmbeddedData2.ReadInt32(127395), EmbeddedData2.ReadInt32(127399));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(127403) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(127407) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(127411), EmbeddedData2.ReadInt32(127415), EmbeddedData2.ReadInt32(127419));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(127423) != 0;
            this.FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(127427), EmbeddedData2.ReadInt32(127431), EmbeddedData2.ReadInt32(127435));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(127439) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(127443) != 0;
            this.ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(127447), EmbeddedData2.ReadInt32(127451), EmbeddedData2.ReadInt32(127455));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(127459) != 0;
            this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(127463), EmbeddedData2.ReadInt32(127467), EmbeddedData2.ReadInt32(127471));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(127475) != 0;
            this.componentView.Columns.AddRange(new GridColumn[] { this.componentReferenceColumn, this.componentKindColumn, this.componentAmountColumn });
            this.componentView.GridControl = this.amplifierGrid;
            this.componentView.Name = ResourceDataReader.ReadPackedString(145572);
            this.componentReferenceColumn.Caption = ResourceDataReader.ReadPackedString(145353);
            this.componentReferenceColumn.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.componentReferenceColumn.Name = ResourceDataReader.ReadPackedString(145609);
            this.componentReferenceColumn.Visible = EmbeddedData2.ReadInt32(127495) != 0;
            this.componentReferenceColumn.VisibleIndex = EmbeddedData2.ReadInt32(127499);
            this.componentKindColumn.Caption = ResourceDataReader.ReadPackedString(145654);
            this.componentKindColumn.ColumnEdit = this.kindImageEdit;
            this.componentKindColumn.FieldName = ResourceDataReader.ReadPackedString(145667);
            this.componentKindColumn.Name = ResourceDataReader.ReadPackedString(145686);
            this.componentKindColumn.Visible = EmbeddedData2.ReadInt32(127503) != 0;
            this.componentKindColumn.VisibleIndex = EmbeddedData2.ReadInt32(127507);
            this.kindImageEdit.AutoHeight = EmbeddedData2.ReadInt32(127511) != 0;
            this.kindImageEdit.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) EmbeddedData2.ReadInt32(127523)) });
            ImageComboBoxItem[] kindItems = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(145717), EmbeddedData2.ReadInt32(127535), EmbeddedData2.ReadInt32(127539)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(145726), EmbeddedData2.ReadInt32(127547), EmbeddedData2.ReadInt32(127551)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(145739), EmbeddedData2.ReadInt32(127559), EmbeddedData2.ReadInt32(127563)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(104654), EmbeddedData2.ReadInt32(127571), EmbeddedData2.ReadInt32(127575)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(103442), EmbeddedData2.ReadInt32(127583), EmbeddedData2.ReadInt32(127587)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(145750), EmbeddedData2.ReadInt32(127595), EmbeddedData2.ReadInt32(127599)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(145763), EmbeddedData2.ReadInt32(127607), EmbeddedData2.ReadInt32(127611))
            };
            this.kindImageEdit.Items.AddRange(kindItems);
            this.kindImageEdit.Name = ResourceDataReader.ReadPackedString(145776);
            this.componentAmountColumn.Caption = ResourceDataReader.ReadPackedString(16114);
            this.componentAmountColumn.ColumnEdit = this.integerSpinEdit;
            this.componentAmountColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.componentAmountColumn.Name = ResourceDataReader.ReadPackedString(145801);
            this.componentAmountColumn.Visible = EmbeddedData2.ReadInt32(127615) != 0;
            this.componentAmountColumn.VisibleIndex = EmbeddedData2.ReadInt32(127619);
            this.integerSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(127623) != 0;
            this.integerSpinEdit.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.integerSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.integerSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(127635) != 0;
            this.integerSpinEdit.Name = ResourceDataReader.ReadPackedString(16103);
            this.amplifierGrid.Dock = (DockStyle) EmbeddedData2.ReadInt32(127639);
            levelNode.LevelTemplate = this.componentView;
            levelNode.RelationName = ResourceDataReader.ReadPackedString(145832);
            this.amplifierGrid.LevelTree.Nodes.AddRange(new GridLevelNode[] { levelNode });
            this.amplifierGrid.Location = new Point(EmbeddedData2.ReadInt32(127651), EmbeddedData2.ReadInt32(127655));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            RepositoryItem[] items = new RepositoryItem[] { this.selectedCheckEdit, this.integerSpinEdit, this.measureSpinEdit, this.kindImageEdit, this.stateImageEdit, this.flagImageEdit };
            this.amplifierGrid.RepositoryItems.AddRange(items);
            this.amplifierGrid.Size = new Size(EmbeddedData2.ReadInt32(127687), EmbeddedData2.ReadInt32(127691));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(127695);
            BaseView[] views = new BaseView[] { this.amplifierView, this.componentView };
            this.amplifierGrid.ViewCollection.AddRange(views);
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(127711) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(127715) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(127719) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(127723) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(127727) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(127731) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(127735) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(127739) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(127743) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(127747) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(127751) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(127755) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(127759) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(127763) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(127767) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(127771) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(127775) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(127779) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(127783) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(127787) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(127791) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(127795) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(127799) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(127803) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(127807) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(127811) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(127815) != 0;
            GridColumn[] columns = new GridColumn[]
            {
                this.selectedColumn, this.typeColumn, this.spacerColumn, this.nameColumn, this.infoColumn, this.codeColumn, this.groupColumn, this.measureColumn1, this.measureColumn2, this.measureColumn3,
                this.measureColumn4, this.measureColumn5, this.measureColumn6, this.measureColumn7, this.referenceColumn, this.stateColumn, this.kindColumn, this.kindCodeColumn, this.measureColumn8, this.flagColumn,
                this.quantityColumn, this.amountColumn, this.textColumn1, this.textColumn2, this.textColumn3, this.textColumn4, this.textColumn5, this.noteColumn
            };
            this.amplifierView.Columns.AddRange(columns);
            this.amplifierView.FocusRectStyle = (DrawFocusRectStyle) EmbeddedData2.ReadInt32(127935);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(127939) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(127943) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(127947) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(127951) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(127955) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (ShowButtonModeEnum) EmbeddedData2.ReadInt32(127959);
            this.amplifierView.OptionsView.ShowDetailButtons = EmbeddedData2.ReadInt32(127963) != 0;
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(127967) != 0;
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (FixedStyle) EmbeddedData2.ReadInt32(127971);
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(127975);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(127979);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(127983) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(127987);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(127991);
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(127995) != 0;
            this.selectedCheckEdit.CheckStyle = (CheckStyles) EmbeddedData2.ReadInt32(127999);
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(41391);
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(128003);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(128007);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(128011) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(128015);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(128019);
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(128023);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(128027) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(128031);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(128035);
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(128039);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(128043) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(128047);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(128051);
            this.infoColumn.Caption = ResourceDataReader.ReadPackedString(52091);
            this.infoColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.infoColumn.MinWidth = EmbeddedData2.ReadInt32(128055);
            this.infoColumn.Name = ResourceDataReader.ReadPackedString(145223);
            this.infoColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.infoColumn.Visible = EmbeddedData2.ReadInt32(128059) != 0;
            this.infoColumn.VisibleIndex = EmbeddedData2.ReadInt32(128063);
            this.infoColumn.Width = EmbeddedData2.ReadInt32(128067);
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(128071);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(128075) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(128079);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(128083);
            this.groupColumn.Caption = ResourceDataReader.ReadPackedString(145240);
            this.groupColumn.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.groupColumn.MinWidth = EmbeddedData2.ReadInt32(128087);
            this.groupColumn.Name = ResourceDataReader.ReadPackedString(145312);
            this.groupColumn.Visible = EmbeddedData2.ReadInt32(128091) != 0;
            this.groupColumn.VisibleIndex = EmbeddedData2.ReadInt32(128095);
            this.groupColumn.Width = EmbeddedData2.ReadInt32(128099);
            this.measureColumn1.Caption = ResourceDataReader.ReadPackedString(145853);
            this.measureColumn1.ColumnEdit = this.measureSpinEdit;
            this.measureColumn1.FieldName = ResourceDataReader.ReadPackedString(145878);
            this.measureColumn1.MinWidth = EmbeddedData2.ReadInt32(128103);
            this.measureColumn1.Name = ResourceDataReader.ReadPackedString(145909);
            this.measureColumn1.ToolTip = ResourceDataReader.ReadPackedString(145946);
            this.measureColumn1.Visible = EmbeddedData2.ReadInt32(128107) != 0;
            this.measureColumn1.VisibleIndex = EmbeddedData2.ReadInt32(128111);
            this.measureColumn1.Width = EmbeddedData2.ReadInt32(128115);
            this.measureSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(128119) != 0;
            this.measureSpinEdit.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.measureSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.measureSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(128131) != 0;
            this.measureSpinEdit.Name = ResourceDataReader.ReadPackedString(146001);
            this.measureColumn2.Caption = ResourceDataReader.ReadPackedString(146012);
            this.measureColumn2.ColumnEdit = this.measureSpinEdit;
            this.measureColumn2.FieldName = ResourceDataReader.ReadPackedString(146037);
            this.measureColumn2.MinWidth = EmbeddedData2.ReadInt32(128135);
            this.measureColumn2.Name = ResourceDataReader.ReadPackedString(146068);
            this.measureColumn2.ToolTip = ResourceDataReader.ReadPackedString(146105);
            this.measureColumn2.Visible = EmbeddedData2.ReadInt32(128139) != 0;
            this.measureColumn2.VisibleIndex = EmbeddedData2.ReadInt32(128143);
            this.measureColumn2.Width = EmbeddedData2.ReadInt32(128147);
            this.measureColumn3.Caption = ResourceDataReader.ReadPackedString(146160);
            this.measureColumn3.ColumnEdit = this.measureSpinEdit;
            this.measureColumn3.FieldName = ResourceDataReader.ReadPackedString(146185);
            this.measureColumn3.MinWidth = EmbeddedData2.ReadInt32(128151);
            this.measureColumn3.Name = ResourceDataReader.ReadPackedString(146216);
            this.measureColumn3.ToolTip = ResourceDataReader.ReadPackedString(146253);
            this.measureColumn3.Visible = EmbeddedData2.ReadInt32(128155) != 0;
            this.measureColumn3.VisibleIndex = EmbeddedData2.ReadInt32(128159);
            this.measureColumn3.Width = EmbeddedData2.ReadInt32(128163);
            this.measureColumn4.Caption = ResourceDataReader.ReadPackedString(146308);
            this.measureColumn4.ColumnEdit = this.measureSpinEdit;
            this.measureColumn4.FieldName = ResourceDataReader.ReadPackedString(146333);
            this.measureColumn4.MinWidth = EmbeddedData2.ReadInt32(128167);
            this.measureColumn4.Name = ResourceDataReader.ReadPackedString(146364);
            this.measureColumn4.ToolTip = ResourceDataReader.ReadPackedString(146401);
            this.measureColumn4.Visible = EmbeddedData2.ReadInt32(128171) != 0;
            this.measureColumn4.VisibleIndex = EmbeddedData2.ReadInt32(128175);
            this.measureColumn4.Width = EmbeddedData2.ReadInt32(128179);
            this.measureColumn5.Caption = ResourceDataReader.ReadPackedString(146454);
            this.measureColumn5.ColumnEdit = this.measureSpinEdit;
            this.measureColumn5.FieldName = ResourceDataReader.ReadPackedString(146481);
            this.measureColumn5.MinWidth = EmbeddedData2.ReadInt32(128183);
            this.measureColumn5.Name = ResourceDataReader.ReadPackedString(146514);
            this.measureColumn5.ToolTip = ResourceDataReader.ReadPackedString(146553);
            this.measureColumn5.Visible = EmbeddedData2.ReadInt32(128187) != 0;
            this.measureColumn5.VisibleIndex = EmbeddedData2.ReadInt32(128191);
            this.measureColumn5.Width = EmbeddedData2.ReadInt32(128195);
            this.measureColumn6.Caption = ResourceDataReader.ReadPackedString(146608);
            this.measureColumn6.ColumnEdit = this.measureSpinEdit;
            this.measureColumn6.FieldName = ResourceDataReader.ReadPackedString(146635);
            this.measureColumn6.MinWidth = EmbeddedData2.ReadInt32(128199);
            this.measureColumn6.Name = ResourceDataReader.ReadPackedString(146668);
            this.measureColumn6.ToolTip = ResourceDataReader.ReadPackedString(146707);
            this.measureColumn6.Visible = EmbeddedData2.ReadInt32(128203) != 0;
            this.measureColumn6.VisibleIndex = EmbeddedData2.ReadInt32(128207);
            this.measureColumn6.Width = EmbeddedData2.ReadInt32(128211);
            this.measureColumn7.Caption = ResourceDataReader.ReadPackedString(146762);
            this.measureColumn7.ColumnEdit = this.measureSpinEdit;
            this.measureColumn7.FieldName = ResourceDataReader.ReadPackedString(146789);
            this.measureColumn7.MinWidth = EmbeddedData2.ReadInt32(128215);
            this.measureColumn7.Name = ResourceDataReader.ReadPackedString(146822);
            this.measureColumn7.ToolTip = ResourceDataReader.ReadPackedString(146861);
            this.measureColumn7.Visible = EmbeddedData2.ReadInt32(128219) != 0;
            this.measureColumn7.VisibleIndex = EmbeddedData2.ReadInt32(128223);
            this.measureColumn7.Width = EmbeddedData2.ReadInt32(128227);
            this.referenceColumn.Caption = ResourceDataReader.ReadPackedString(145353);
            this.referenceColumn.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.referenceColumn.MinWidth = EmbeddedData2.ReadInt32(128231);
            this.referenceColumn.Name = ResourceDataReader.ReadPackedString(145382);
            this.referenceColumn.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.referenceColumn.Visible = EmbeddedData2.ReadInt32(128235) != 0;
            this.referenceColumn.VisibleIndex = EmbeddedData2.ReadInt32(128239);
            this.referenceColumn.Width = EmbeddedData2.ReadInt32(128243);
            this.stateColumn.Caption = ResourceDataReader.ReadPackedString(146916);
            this.stateColumn.ColumnEdit = this.stateImageEdit;
            this.stateColumn.FieldName = ResourceDataReader.ReadPackedString(146939);
            this.stateColumn.MinWidth = EmbeddedData2.ReadInt32(128247);
            this.stateColumn.Name = ResourceDataReader.ReadPackedString(146966);
            this.stateColumn.ToolTip = ResourceDataReader.ReadPackedString(146916);
            this.stateColumn.Visible = EmbeddedData2.ReadInt32(128251) != 0;
            this.stateColumn.VisibleIndex = EmbeddedData2.ReadInt32(128255);
            this.stateColumn.Width = EmbeddedData2.ReadInt32(128259);
            this.stateImageEdit.AutoHeight = EmbeddedData2.ReadInt32(128263) != 0;
            this.stateImageEdit.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) EmbeddedData2.ReadInt32(128275)) });
            ImageComboBoxItem[] stateItems = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(146993), EmbeddedData2.ReadInt32(128287), EmbeddedData2.ReadInt32(128291)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(147008), EmbeddedData2.ReadInt32(128299), EmbeddedData2.ReadInt32(128303))
            };
            this.stateImageEdit.Items.AddRange(stateItems);
            this.stateImageEdit.Name = ResourceDataReader.ReadPackedString(147031);
            this.kindColumn.Caption = ResourceDataReader.ReadPackedString(145654);
            this.kindColumn.ColumnEdit = this.kindImageEdit;
            this.kindColumn.FieldName = ResourceDataReader.ReadPackedString(145667);
            this.kindColumn.MinWidth = EmbeddedData2.ReadInt32(128307);
            this.kindColumn.Name = ResourceDataReader.ReadPackedString(147064);
            this.kindColumn.ToolTip = ResourceDataReader.ReadPackedString(145654);
            this.kindColumn.Visible = EmbeddedData2.ReadInt32(128311) != 0;
            this.kindColumn.VisibleIndex = EmbeddedData2.ReadInt32(128315);
            this.kindColumn.Width = EmbeddedData2.ReadInt32(128319);
            this.kindCodeColumn.Caption = ResourceDataReader.ReadPackedString(145654);
            this.kindCodeColumn.FieldName = ResourceDataReader.ReadPackedString(147083);
            this.kindCodeColumn.MinWidth = EmbeddedData2.ReadInt32(128323);
            this.kindCodeColumn.Name = ResourceDataReader.ReadPackedString(147102);
            this.kindCodeColumn.ToolTip = ResourceDataReader.ReadPackedString(145654);
            this.kindCodeColumn.Visible = EmbeddedData2.ReadInt32(128327) != 0;
            this.kindCodeColumn.VisibleIndex = EmbeddedData2.ReadInt32(128331);
            this.kindCodeColumn.Width = EmbeddedData2.ReadInt32(128335);
            this.measureColumn8.Caption = ResourceDataReader.ReadPackedString(30830);
            this.measureColumn8.ColumnEdit = this.measureSpinEdit;
            this.measureColumn8.FieldName = ResourceDataReader.ReadPackedString(30830);
            this.measureColumn8.MinWidth = EmbeddedData2.ReadInt32(128339);
            this.measureColumn8.Name = ResourceDataReader.ReadPackedString(30847);
            this.measureColumn8.ToolTip = ResourceDataReader.ReadPackedString(147127);
            this.measureColumn8.Visible = EmbeddedData2.ReadInt32(128343) != 0;
            this.measureColumn8.VisibleIndex = EmbeddedData2.ReadInt32(128347);
            this.measureColumn8.Width = EmbeddedData2.ReadInt32(128351);
            this.flagColumn.Caption = ResourceDataReader.ReadPackedString(147154);
            this.flagColumn.ColumnEdit = this.flagImageEdit;
            this.flagColumn.FieldName = ResourceDataReader.ReadPackedString(147177);
            this.flagColumn.Name = ResourceDataReader.ReadPackedString(147212);
            this.flagColumn.ToolTip = ResourceDataReader.ReadPackedString(147247);
            this.flagColumn.Visible = EmbeddedData2.ReadInt32(128355) != 0;
            this.flagColumn.VisibleIndex = EmbeddedData2.ReadInt32(128359);
            this.flagImageEdit.AutoHeight = EmbeddedData2.ReadInt32(128363) != 0;
            this.flagImageEdit.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) EmbeddedData2.ReadInt32(128375)) });
            ImageComboBoxItem[] flagItems = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(147278), EmbeddedData2.ReadInt32(128387), EmbeddedData2.ReadInt32(128391)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(147283), EmbeddedData2.ReadInt32(128399), EmbeddedData2.ReadInt32(128403))
            };
            this.flagImageEdit.Items.AddRange(flagItems);
            this.flagImageEdit.Name = ResourceDataReader.ReadPackedString(147288);
            this.quantityColumn.Caption = ResourceDataReader.ReadPackedString(30752);
            this.quantityColumn.ColumnEdit = this.integerSpinEdit;
            this.quantityColumn.FieldName = ResourceDataReader.ReadPackedString(91783);
            this.quantityColumn.Name = ResourceDataReader.ReadPackedString(30771);
            this.quantityColumn.ToolTip = ResourceDataReader.ReadPackedString(30752);
            this.quantityColumn.Visible = EmbeddedData2.ReadInt32(128407) != 0;
            this.quantityColumn.VisibleIndex = EmbeddedData2.ReadInt32(128411);
            this.amountColumn.Caption = ResourceDataReader.ReadPackedString(16114);
            this.amountColumn.ColumnEdit = this.integerSpinEdit;
            this.amountColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.amountColumn.MinWidth = EmbeddedData2.ReadInt32(128415);
            this.amountColumn.Name = ResourceDataReader.ReadPackedString(145415);
            this.amountColumn.ToolTip = ResourceDataReader.ReadPackedString(16144);
            this.amountColumn.Visible = EmbeddedData2.ReadInt32(128419) != 0;
            this.amountColumn.VisibleIndex = EmbeddedData2.ReadInt32(128423);
            this.amountColumn.Width = EmbeddedData2.ReadInt32(128427);
            this.textColumn1.Caption = ResourceDataReader.ReadPackedString(124275);
            this.textColumn1.FieldName = ResourceDataReader.ReadPackedString(147309);
            this.textColumn1.MinWidth = EmbeddedData2.ReadInt32(128431);
            this.textColumn1.Name = ResourceDataReader.ReadPackedString(147320);
            this.textColumn1.Visible = EmbeddedData2.ReadInt32(128435) != 0;
            this.textColumn1.VisibleIndex = EmbeddedData2.ReadInt32(128439);
            this.textColumn1.Width = EmbeddedData2.ReadInt32(128443);
            this.textColumn2.Caption = ResourceDataReader.ReadPackedString(147357);
            this.textColumn2.FieldName = ResourceDataReader.ReadPackedString(147382);
            this.textColumn2.MinWidth = EmbeddedData2.ReadInt32(128447);
            this.textColumn2.Name = ResourceDataReader.ReadPackedString(147419);
            this.textColumn2.Visible = EmbeddedData2.ReadInt32(128451) != 0;
            this.textColumn2.VisibleIndex = EmbeddedData2.ReadInt32(128455);
            this.textColumn2.Width = EmbeddedData2.ReadInt32(128459);
            this.textColumn3.Caption = ResourceDataReader.ReadPackedString(124329);
            this.textColumn3.FieldName = ResourceDataReader.ReadPackedString(147482);
            this.textColumn3.MinWidth = EmbeddedData2.ReadInt32(128463);
            this.textColumn3.Name = ResourceDataReader.ReadPackedString(147501);
            this.textColumn3.Visible = EmbeddedData2.ReadInt32(128467) != 0;
            this.textColumn3.VisibleIndex = EmbeddedData2.ReadInt32(128471);
            this.textColumn3.Width = EmbeddedData2.ReadInt32(128475);
            this.textColumn4.Caption = ResourceDataReader.ReadPackedString(147546);
            this.textColumn4.FieldName = ResourceDataReader.ReadPackedString(147579);
            this.textColumn4.MinWidth = EmbeddedData2.ReadInt32(128479);
            this.textColumn4.Name = ResourceDataReader.ReadPackedString(147624);
            this.textColumn4.Visible = EmbeddedData2.ReadInt32(128483) != 0;
            this.textColumn4.VisibleIndex = EmbeddedData2.ReadInt32(128487);
            this.textColumn4.Width = EmbeddedData2.ReadInt32(128491);
            this.textColumn5.Caption = ResourceDataReader.ReadPackedString(124350);
            this.textColumn5.FieldName = ResourceDataReader.ReadPackedString(147695);
            this.textColumn5.MinWidth = EmbeddedData2.ReadInt32(128495);
            this.textColumn5.Name = ResourceDataReader.ReadPackedString(147722);
            this.textColumn5.Visible = EmbeddedData2.ReadInt32(128499) != 0;
            this.textColumn5.VisibleIndex = EmbeddedData2.ReadInt32(128503);
            this.textColumn5.Width = EmbeddedData2.ReadInt32(128507);
            this.noteColumn.Caption = ResourceDataReader.ReadPackedString(473);
            this.noteColumn.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.noteColumn.MinWidth = EmbeddedData2.ReadInt32(128511);
            this.noteColumn.Name = ResourceDataReader.ReadPackedString(145468);
            this.noteColumn.Visible = EmbeddedData2.ReadInt32(128515) != 0;
            this.noteColumn.VisibleIndex = EmbeddedData2.ReadInt32(128519);
            this.noteColumn.Width = EmbeddedData2.ReadInt32(128523);
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(128527) != 0;
            base.AutoScaleMode = (AutoScaleMode) EmbeddedData2.ReadInt32(128531);
            base.Controls.Add(this.amplifierGrid);
            base.Name = ResourceDataReader.ReadPackedString(147775);
            base.Size = new Size(EmbeddedData2.ReadInt32(128535), EmbeddedData2.ReadInt32(128539));
            ((ISupportInitialize) this.imageComboBox).EndInit();
            ((ISupportInitialize) this.imageCollection).EndInit();
            ((ISupportInitialize) this.FieldStyleController).EndInit();
            ((ISupportInitialize) this.FontStyleController).EndInit();
            ((ISupportInitialize) this.ItemStyleController).EndInit();
            ((ISupportInitialize) this.LabelStyleController2).EndInit();
            ((ISupportInitialize) this.componentView).EndInit();
            ((ISupportInitialize) this.kindImageEdit).EndInit();
            ((ISupportInitialize) this.integerSpinEdit).EndInit();
            ((ISupportInitialize) this.amplifierGrid).EndInit();
            ((ISupportInitialize) this.amplifierView).EndInit();
            ((ISupportInitialize) this.selectedCheckEdit).EndInit();
            ((ISupportInitialize) this.measureSpinEdit).EndInit();
            ((ISupportInitialize) this.stateImageEdit).EndInit();
            ((ISupportInitialize) this.flagImageEdit).EndInit();
            base.ResumeLayout(EmbeddedData2.ReadInt32(128543) != 0);
        }
    }
}
