/*
 * Builds a DevExpress grid panel with fifteen columns and switches which columns show across four
 * display modes: compact, standard, expanded and fullscreen. The constructor creates the controls,
 * passes the view to the inherited LoadColumns, attaches the inherited imageComboBox as the type
 * column's editor, stores the grid in gridControl and then calls ApplyMode. Each mode override
 * reads its flags from EmbeddedData2, treating nonzero as true. Each one ends by setting cell
 * editability and the focus-row style. Standard, expanded and fullscreen share
 * ApplyColumnVisibility for six data columns and the name column. GridView and GridControl hand
 * the same grid objects to callers.
 */
#region Using directives

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Installation
{
    public class GridPanel3 : GridSettingsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;




        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn referenceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn loyaltyCardColumn;
        private DevExpress.XtraGrid.Columns.GridColumn deductionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantity2Column;
        private DevExpress.XtraGrid.Columns.GridColumn otherQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn measureColumn;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit measureSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit valueSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox flagImageComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit quantitySpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn noteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn infoColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox extraImageComboBox;


        public GridPanel3()
        {
            // This must run first, because the lines after it use amplifierView, typeColumn and
            // amplifierGrid, which are null until InitializeComponent creates them.
            InitializeComponent();
            LoadColumns(amplifierView);
            // InitializeComponent gives typeColumn no ColumnEdit, so its cells get the inherited
            // imageComboBox only here.
            typeColumn.ColumnEdit = imageComboBox;
            gridControl = amplifierGrid;
            ApplyMode();
            // The handler is subscribed last, so the Dock and Size changes made during
            // InitializeComponent never reach HandleGridResize.
            amplifierGrid.SizeChanged += this.HandleGridResize;
        }



        /// <summary>
        /// Shared by the standard, expanded and fullscreen modes. The name column follows
        /// VersionInfo.IsCyvelia here, not a stored flag.
        /// </summary>
        private void ApplyColumnVisibility()
        {
            // Each flag maps to a bool by comparing with zero. For example, a stored 0 hides the
            // column, while 1 or -1 shows it.
            loyaltyCardColumn.Visible = EmbeddedData2.ReadInt32(135195) != 0;
            deductionColumn.Visible = EmbeddedData2.ReadInt32(135199) != 0;
            quantity2Column.Visible = EmbeddedData2.ReadInt32(135203) != 0;
            otherQuantityColumn.Visible = EmbeddedData2.ReadInt32(135207) != 0;
            measureColumn.Visible = EmbeddedData2.ReadInt32(135211) != 0;
            infoColumn.Visible = EmbeddedData2.ReadInt32(135215) != 0;
            nameColumn.Visible = VersionInfo.IsCyvelia;
        }

        /// <summary>
        /// Compact never calls ApplyColumnVisibility, so the loyalty card, deduction, quantity2,
        /// other quantity, measure and info columns keep whatever visibility the previous mode or
        /// InitializeComponent left.
        /// </summary>
        protected override void OnCompact()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(135219) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(135223) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(135227) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(135231) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(135235) != 0);
        }

        protected override void OnStandard()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(135239) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(135243) != 0;
            ApplyColumnVisibility();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(135247) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(135251) != 0);
        }

        /// <summary>
        /// Expanded leaves the selected, type and note columns exactly as the previous mode set
        /// them.
        /// </summary>
        protected override void OnExpanded()
        {
            ApplyColumnVisibility();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(135255) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(135259) != 0);
        }

        /// <summary>
        /// The name column setting below is overwritten by ApplyColumnVisibility, so the IsCyvelia
        /// check decides it in this mode. Moving either line changes which one wins.
        /// </summary>
        protected override void OnFullscreen()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(135263) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(135267) != 0;
            noteColumn.Visible = EmbeddedData2.ReadInt32(135271) != 0;
            ApplyColumnVisibility();
            // Only fullscreen sets ShowGroupPanel, so after switching to another mode the group
            // panel keeps the value fullscreen gave it.
            amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(135275) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(135279) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(135283) != 0);
        }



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

        protected override string Title
        {
            get
            {
                return CategoryStrings.MixDemix;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so this check keeps Dispose from
                // dereferencing null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and EndInit calls, together with SuspendLayout and ResumeLayout, group all
        /// the property changes so the controls apply them together at the end. Editors are shared
        /// across columns. quantitySpinEdit serves both the quantity and reference columns.
        /// measureSpinEdit serves the quantity2, other quantity and measure columns, so changing
        /// its mask changes all three. Columns appear on screen in VisibleIndex order, not in the
        /// order of the Columns.AddRange array.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPanel3));
            amplifierGrid = new DevExpress.XtraGrid.GridControl();
            amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            loyaltyCardColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            quantitySpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            referenceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            deductionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            valueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            valueSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            quantity2Column = new DevExpress.XtraGrid.Columns.GridColumn();
            measureSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            otherQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            measureColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            infoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            flagImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            extraImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(quantitySpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(valueSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measureSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(flagImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(extraImageComboBox)).BeginInit();
            SuspendLayout();
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(135287), EmbeddedData2.ReadInt32(135291), EmbeddedData2.ReadInt32(135295));
            FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(135299), EmbeddedData2.ReadInt32(135303), EmbeddedData2.ReadInt32(135307));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(135311) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(135315) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(135319), EmbeddedData2.ReadInt32(135323), EmbeddedData2.ReadInt32(135327));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(135331) != 0;
            // 
            // FontStyleController
            // 
            FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(135335), EmbeddedData2.ReadInt32(135339), EmbeddedData2.ReadInt32(135343));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(135347) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(135351) != 0;
            // 
            // ItemStyleController
            // 
            ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(135355) != 0;
            // 
            // LabelStyleController2
            // 
            LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(135359), EmbeddedData2.ReadInt32(135363), EmbeddedData2.ReadInt32(135367));
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(135371) != 0;
            // 
            // amplifierGrid
            // 
            amplifierGrid.Dock = (DockStyle)EmbeddedData2.ReadInt32(135375);
            amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(135379), EmbeddedData2.ReadInt32(135383));
            amplifierGrid.MainView = amplifierView;
            amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            selectedCheckEdit,
            measureSpinEdit,
            valueSpinEdit,
            flagImageComboBox,
            quantitySpinEdit,
            extraImageComboBox});
            amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(135415), EmbeddedData2.ReadInt32(135419));
            amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(135423);
            amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            amplifierView});
            // 
            // amplifierView
            // 
            amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(135435) != 0;
            amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(135439) != 0;
            amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(135443) != 0;
            amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(135447) != 0;
            amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(135451) != 0;
            amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(135455) != 0;
            amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(135459) != 0;
            amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(135463) != 0;
            amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(135467) != 0;
            amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(135471) != 0;
            amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(135475) != 0;
            amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(135479) != 0;
            amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(135483) != 0;
            amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(135487) != 0;
            amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(135491) != 0;
            amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(135495) != 0;
            amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(135499) != 0;
            amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(135503) != 0;
            amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(135507) != 0;
            amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(135511) != 0;
            amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(135515) != 0;
            amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(135519) != 0;
            amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(135523) != 0;
            amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(135527) != 0;
            amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(135531) != 0;
            amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(135535) != 0;
            amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(135539) != 0;
            amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            selectedColumn,
            typeColumn,
            spacerColumn,
            nameColumn,
            noteColumn,
            codeColumn,
            loyaltyCardColumn,
            quantityColumn,
            referenceColumn,
            deductionColumn,
            valueColumn,
            quantity2Column,
            otherQuantityColumn,
            measureColumn,
            infoColumn});
            amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(135607);
            amplifierView.GridControl = amplifierGrid;
            amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(135611) != 0;
            amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(135615) != 0;
            amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(135619) != 0;
            amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(135623) != 0;
            amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(135627) != 0;
            amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(135631) != 0;
            amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(135635);
            amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(135639) != 0;
            // 
            // selectedColumn
            // 
            selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            selectedColumn.ColumnEdit = selectedCheckEdit;
            selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(135643);
            selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(135647);
            selectedColumn.MinWidth = EmbeddedData2.ReadInt32(135651);
            selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            selectedColumn.Visible = EmbeddedData2.ReadInt32(135655) != 0;
            selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(135659);
            selectedColumn.Width = EmbeddedData2.ReadInt32(135663);
            // 
            // selectedCheckEdit
            // 
            selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(135667) != 0;
            selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(135671);
            selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(41391);
            // 
            // typeColumn
            // 
            typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            typeColumn.MaxWidth = EmbeddedData2.ReadInt32(135675);
            typeColumn.MinWidth = EmbeddedData2.ReadInt32(135679);
            typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            typeColumn.Visible = EmbeddedData2.ReadInt32(135683) != 0;
            typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(135687);
            typeColumn.Width = EmbeddedData2.ReadInt32(135691);
            // 
            // spacerColumn
            // 
            spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            spacerColumn.MinWidth = EmbeddedData2.ReadInt32(135695);
            spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            spacerColumn.Visible = EmbeddedData2.ReadInt32(135699) != 0;
            spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(135703);
            spacerColumn.Width = EmbeddedData2.ReadInt32(135707);
            // 
            // nameColumn
            // 
            nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            nameColumn.MinWidth = EmbeddedData2.ReadInt32(135711);
            nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            nameColumn.Visible = EmbeddedData2.ReadInt32(135715) != 0;
            nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(135719);
            nameColumn.Width = EmbeddedData2.ReadInt32(135723);
            // 
            // noteColumn
            // 
            noteColumn.Caption = ResourceDataReader.ReadPackedString(52091);
            noteColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
            noteColumn.MinWidth = EmbeddedData2.ReadInt32(135727);
            noteColumn.Name = ResourceDataReader.ReadPackedString(145223);
            noteColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
            noteColumn.Visible = EmbeddedData2.ReadInt32(135731) != 0;
            noteColumn.VisibleIndex = EmbeddedData2.ReadInt32(135735);
            noteColumn.Width = EmbeddedData2.ReadInt32(135739);
            // 
            // codeColumn
            // 
            codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            codeColumn.MinWidth = EmbeddedData2.ReadInt32(135743);
            codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            codeColumn.Visible = EmbeddedData2.ReadInt32(135747) != 0;
            codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(135751);
            codeColumn.Width = EmbeddedData2.ReadInt32(135755);
            // 
            // loyaltyCardColumn
            // 
            loyaltyCardColumn.Caption = ResourceDataReader.ReadPackedString(145240);
            loyaltyCardColumn.FieldName = ResourceDataReader.ReadPackedString(145277);
            loyaltyCardColumn.MinWidth = EmbeddedData2.ReadInt32(135759);
            loyaltyCardColumn.Name = ResourceDataReader.ReadPackedString(145312);
            loyaltyCardColumn.ToolTip = ResourceDataReader.ReadPackedString(145240);
            loyaltyCardColumn.Visible = EmbeddedData2.ReadInt32(135763) != 0;
            loyaltyCardColumn.VisibleIndex = EmbeddedData2.ReadInt32(135767);
            loyaltyCardColumn.Width = EmbeddedData2.ReadInt32(135771);
            // 
            // quantityColumn
            // 
            quantityColumn.Caption = ResourceDataReader.ReadPackedString(150930);
            quantityColumn.ColumnEdit = quantitySpinEdit;
            quantityColumn.FieldName = ResourceDataReader.ReadPackedString(154705);
            quantityColumn.MinWidth = EmbeddedData2.ReadInt32(135775);
            quantityColumn.Name = ResourceDataReader.ReadPackedString(154744);
            quantityColumn.ToolTip = ResourceDataReader.ReadPackedString(154789);
            quantityColumn.Visible = EmbeddedData2.ReadInt32(135779) != 0;
            quantityColumn.VisibleIndex = EmbeddedData2.ReadInt32(135783);
            quantityColumn.Width = EmbeddedData2.ReadInt32(135787);
            // 
            // quantitySpinEdit
            // 
            quantitySpinEdit.AutoHeight = EmbeddedData2.ReadInt32(135791) != 0;
            quantitySpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            quantitySpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            quantitySpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(135803) != 0;
            quantitySpinEdit.Name = ResourceDataReader.ReadPackedString(146001);
            // 
            // referenceColumn
            // 
            referenceColumn.Caption = ResourceDataReader.ReadPackedString(151776);
            referenceColumn.ColumnEdit = quantitySpinEdit;
            referenceColumn.FieldName = ResourceDataReader.ReadPackedString(154848);
            referenceColumn.MinWidth = EmbeddedData2.ReadInt32(135807);
            referenceColumn.Name = ResourceDataReader.ReadPackedString(154885);
            referenceColumn.ToolTip = ResourceDataReader.ReadPackedString(154928);
            referenceColumn.Visible = EmbeddedData2.ReadInt32(135811) != 0;
            referenceColumn.VisibleIndex = EmbeddedData2.ReadInt32(135815);
            referenceColumn.Width = EmbeddedData2.ReadInt32(135819);
            // 
            // deductionColumn
            // 
            deductionColumn.Caption = ResourceDataReader.ReadPackedString(145353);
            deductionColumn.FieldName = ResourceDataReader.ReadPackedString(16845);
            deductionColumn.MinWidth = EmbeddedData2.ReadInt32(135823);
            deductionColumn.Name = ResourceDataReader.ReadPackedString(145382);
            deductionColumn.ToolTip = ResourceDataReader.ReadPackedString(145353);
            deductionColumn.Visible = EmbeddedData2.ReadInt32(135827) != 0;
            deductionColumn.VisibleIndex = EmbeddedData2.ReadInt32(135831);
            deductionColumn.Width = EmbeddedData2.ReadInt32(135835);
            // 
            // valueColumn
            // 
            valueColumn.Caption = ResourceDataReader.ReadPackedString(16114);
            valueColumn.ColumnEdit = valueSpinEdit;
            valueColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
            valueColumn.MinWidth = EmbeddedData2.ReadInt32(135839);
            valueColumn.Name = ResourceDataReader.ReadPackedString(145415);
            valueColumn.ToolTip = ResourceDataReader.ReadPackedString(16144);
            valueColumn.Visible = EmbeddedData2.ReadInt32(135843) != 0;
            valueColumn.VisibleIndex = EmbeddedData2.ReadInt32(135847);
            valueColumn.Width = EmbeddedData2.ReadInt32(135851);
            // 
            // valueSpinEdit
            // 
            valueSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(135855) != 0;
            valueSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            valueSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            valueSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(135867) != 0;
            valueSpinEdit.Name = ResourceDataReader.ReadPackedString(16103);
            // 
            // quantity2Column
            // 
            quantity2Column.Caption = ResourceDataReader.ReadPackedString(148670);
            quantity2Column.ColumnEdit = measureSpinEdit;
            quantity2Column.FieldName = ResourceDataReader.ReadPackedString(30752);
            quantity2Column.MinWidth = EmbeddedData2.ReadInt32(135871);
            quantity2Column.Name = ResourceDataReader.ReadPackedString(30771);
            quantity2Column.ToolTip = ResourceDataReader.ReadPackedString(148681);
            quantity2Column.Visible = EmbeddedData2.ReadInt32(135875) != 0;
            quantity2Column.VisibleIndex = EmbeddedData2.ReadInt32(135879);
            quantity2Column.Width = EmbeddedData2.ReadInt32(135883);
            // 
            // measureSpinEdit
            // 
            measureSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(135887) != 0;
            measureSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            measureSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            measureSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(135899) != 0;
            measureSpinEdit.Name = ResourceDataReader.ReadPackedString(154985);
            // 
            // otherQuantityColumn
            // 
            otherQuantityColumn.Caption = ResourceDataReader.ReadPackedString(148710);
            otherQuantityColumn.ColumnEdit = measureSpinEdit;
            otherQuantityColumn.FieldName = ResourceDataReader.ReadPackedString(148721);
            otherQuantityColumn.MinWidth = EmbeddedData2.ReadInt32(135903);
            otherQuantityColumn.Name = ResourceDataReader.ReadPackedString(148740);
            otherQuantityColumn.ToolTip = ResourceDataReader.ReadPackedString(148765);
            otherQuantityColumn.Visible = EmbeddedData2.ReadInt32(135907) != 0;
            otherQuantityColumn.VisibleIndex = EmbeddedData2.ReadInt32(135911);
            otherQuantityColumn.Width = EmbeddedData2.ReadInt32(135915);
            // 
            // measureColumn
            // 
            measureColumn.Caption = ResourceDataReader.ReadPackedString(148794);
            measureColumn.ColumnEdit = measureSpinEdit;
            measureColumn.FieldName = ResourceDataReader.ReadPackedString(148803);
            measureColumn.MinWidth = EmbeddedData2.ReadInt32(135919);
            measureColumn.Name = ResourceDataReader.ReadPackedString(148818);
            measureColumn.ToolTip = ResourceDataReader.ReadPackedString(148839);
            measureColumn.Visible = EmbeddedData2.ReadInt32(135923) != 0;
            measureColumn.VisibleIndex = EmbeddedData2.ReadInt32(135927);
            measureColumn.Width = EmbeddedData2.ReadInt32(135931);
            // 
            // infoColumn
            // 
            infoColumn.Caption = ResourceDataReader.ReadPackedString(473);
            infoColumn.FieldName = ResourceDataReader.ReadPackedString(145443);
            infoColumn.MinWidth = EmbeddedData2.ReadInt32(135935);
            infoColumn.Name = ResourceDataReader.ReadPackedString(151978);
            infoColumn.Visible = EmbeddedData2.ReadInt32(135939) != 0;
            infoColumn.VisibleIndex = EmbeddedData2.ReadInt32(135943);
            infoColumn.Width = EmbeddedData2.ReadInt32(135947);
            // 
            // flagImageComboBox
            // 
            flagImageComboBox.AutoHeight = EmbeddedData2.ReadInt32(135951) != 0;
            flagImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(135963))});
            flagImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(154996), EmbeddedData2.ReadInt32(135975), EmbeddedData2.ReadInt32(135979)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), EmbeddedData2.ReadInt32(135987), EmbeddedData2.ReadInt32(135991)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(93440), EmbeddedData2.ReadInt32(135999), EmbeddedData2.ReadInt32(136003))});
            flagImageComboBox.Name = ResourceDataReader.ReadPackedString(155013);
            // 
            // extraImageComboBox
            // 
            extraImageComboBox.AutoHeight = EmbeddedData2.ReadInt32(136007) != 0;
            extraImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(136019))});
            extraImageComboBox.Name = ResourceDataReader.ReadPackedString(155028);
            // 
            // GridPanel3
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(136023) != 0;
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(136027);
            Controls.Add(amplifierGrid);
            Name = ResourceDataReader.ReadPackedString(155047);
            Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(136031), EmbeddedData2.ReadInt32(136035));
            ((System.ComponentModel.ISupportInitialize)(imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(quantitySpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(valueSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measureSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(flagImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(extraImageComboBox)).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(136039) != 0);
        }
    }
}
