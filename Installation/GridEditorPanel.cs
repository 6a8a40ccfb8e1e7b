/*
 * Builds a panel around one DevExpress grid and reads its column layout, editors and colours
 * through EmbeddedData2 and ResourceDataReader. The constructor creates the controls, loads
 * columns through the base class, passes the grid to the inherited gridControl field and applies
 * the current mode. Four mode overrides turn stored integers into switches for column visibility,
 * editability and focus style, where any nonzero value means on. Any setting a mode does not touch
 * keeps whatever value the previous mode or the designer setup left.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Installation
{
    public class GridEditorPanel : GridSettingsForm
    {
        #region Componenti

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit quantitySpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox statusComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit secondarySpinEdit;

        #endregion

        public GridEditorPanel()
        {
            InitializeComponent();

            // LoadColumns needs the view that InitializeComponent has just created, so these two
            // calls must stay in this order.
            LoadColumns( amplifierView );
            // The type column uses the inherited imageComboBox, which is assigned here after the
            // columns load rather than in the designer setup.
            typeColumn.ColumnEdit = imageComboBox;

            // The inherited gridControl field is pointed at this panel's grid before the first
            // mode is applied.
            gridControl = amplifierGrid;
            ApplyMode();

            // Subscribed last, so resizes during setup and the first ApplyMode do not reach
            // HandleGridResize.
            amplifierGrid.SizeChanged += HandleGridResize;
        }

        /// <summary>
        /// Shared by the standard, expanded and fullscreen modes. Each column's visibility comes
        /// from a stored flag, where any nonzero value shows it. The name column follows
        /// VersionInfo.IsCyvelia instead of a flag.
        /// </summary>
        private void UpdateOptionalColumns()
        {
            // Flags are read again on every call, so each mode switch uses the stored values as
            // they are at that moment.
            bool showExtra1 = EmbeddedData2.ReadInt32( 126543 ) != 0;
            extraColumn1.Visible = showExtra1;

            bool showExtra2 = EmbeddedData2.ReadInt32( 126547 ) != 0;
            extraColumn2.Visible = showExtra2;

            bool showExtra3 = EmbeddedData2.ReadInt32( 126551 ) != 0;
            extraColumn3.Visible = showExtra3;

            bool showName = VersionInfo.IsCyvelia;
            nameColumn.Visible = showName;

            bool masterViewMode = EmbeddedData2.ReadInt32( 126555 ) != 0;
            amplifierView.OptionsDetail.EnableMasterViewMode = masterViewMode;
        }

        /// <summary>
        /// Compact is the only mode that never calls UpdateOptionalColumns. The name column
        /// therefore follows its own flag here, and the three extra columns keep their previous
        /// visibility.
        /// </summary>
        protected override void OnCompact( )
        {
            bool showSelected = EmbeddedData2.ReadInt32( 126559 ) != 0;
            selectedColumn.Visible = showSelected;

            bool showType = EmbeddedData2.ReadInt32( 126563 ) != 0;
            typeColumn.Visible = showType;

            bool showName = EmbeddedData2.ReadInt32( 126567 ) != 0;
            nameColumn.Visible = showName;

            bool masterViewMode = EmbeddedData2.ReadInt32( 126571 ) != 0;
            amplifierView.OptionsDetail.EnableMasterViewMode = masterViewMode;

            bool editable = EmbeddedData2.ReadInt32( 126575 ) != 0;
            amplifierView.OptionsBehavior.Editable = editable;

            bool focusRowStyle = EmbeddedData2.ReadInt32( 126579 ) != 0;
            SetFocusRowStyle( amplifierView, focusRowStyle );
        }

        protected override void OnStandard( )
        {
            bool showSelected = EmbeddedData2.ReadInt32( 126583 ) != 0;
            selectedColumn.Visible = showSelected;

            bool showType = EmbeddedData2.ReadInt32( 126587 ) != 0;
            typeColumn.Visible = showType;

            UpdateOptionalColumns();

            bool editable = EmbeddedData2.ReadInt32( 126591 ) != 0;
            amplifierView.OptionsBehavior.Editable = editable;

            bool focusRowStyle = EmbeddedData2.ReadInt32( 126595 ) != 0;
            SetFocusRowStyle( amplifierView, focusRowStyle );
        }

        /// <summary>
        /// The selected, type and detail columns stay as the previous mode set them. Only the
        /// shared optional columns, editability and focus style change.
        /// </summary>
        protected override void OnExpanded( )
        {
            UpdateOptionalColumns();

            bool editable = EmbeddedData2.ReadInt32( 126599 ) != 0;
            amplifierView.OptionsBehavior.Editable = editable;

            bool focusRowStyle = EmbeddedData2.ReadInt32( 126603 ) != 0;
            SetFocusRowStyle( amplifierView, focusRowStyle );
        }

        /// <summary>
        /// UpdateOptionalColumns runs after the name-column flag is applied, so its IsCyvelia rule
        /// sets the name column's final visibility in this mode.
        /// </summary>
        protected override void OnFullscreen( )
        {
            bool showSelected = EmbeddedData2.ReadInt32( 126607 ) != 0;
            selectedColumn.Visible = showSelected;

            bool showName = EmbeddedData2.ReadInt32( 126611 ) != 0;
            nameColumn.Visible = showName;

            bool showDetail = EmbeddedData2.ReadInt32( 126615 ) != 0;
            detailColumn.Visible = showDetail;

            UpdateOptionalColumns();

            // No other mode changes the group panel, so leaving fullscreen keeps the value set
            // here.
            bool showGroupPanel = EmbeddedData2.ReadInt32( 126619 ) != 0;
            amplifierView.OptionsView.ShowGroupPanel = showGroupPanel;

            bool editable = EmbeddedData2.ReadInt32( 126623 ) != 0;
            amplifierView.OptionsBehavior.Editable = editable;

            bool focusRowStyle = EmbeddedData2.ReadInt32( 126627 ) != 0;
            SetFocusRowStyle( amplifierView, focusRowStyle );
        }

        /// <summary>
        /// Gives outside code direct access to the panel's view and grid.
        /// </summary>
        public GridView GridView => amplifierView;

        public GridControl GridControl => amplifierGrid;

        protected override string Title => CategoryStrings.Accessori;
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not on the finalizer path.
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Each BeginInit on the grid, view, repository items and inherited style controllers is
        /// paired with an EndInit at the end, so their property changes are batched until all are
        /// set. Every Color.FromArgb call takes three reads that must each lie in 0 to 255, or it
        /// throws ArgumentException. Integer casts to DockStyle, FixedStyle and the other enums are
        /// not range-checked. Columns are added in a fixed order, but the order they are shown in
        /// comes from each VisibleIndex read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( GridEditorPanel ) );
            spinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            amplifierGrid = new DevExpress.XtraGrid.GridControl();
            amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            detailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            extraColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            extraColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            quantitySpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            extraColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            statusComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            secondarySpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)( imageComboBox )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( imageCollection )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( FieldStyleController )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( FontStyleController )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( ItemStyleController )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( LabelStyleController2 )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( spinEdit )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( amplifierGrid )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( amplifierView )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( selectedCheckEdit )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( quantitySpinEdit )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( statusComboBox )).BeginInit();
            ((System.ComponentModel.ISupportInitialize)( secondarySpinEdit )).BeginInit();
            SuspendLayout();
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer)( resources.GetObject( ResourceDataReader.ReadPackedString( 145132 ) ) ) );
            FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 126631 ), EmbeddedData2.ReadInt32( 126635 ), EmbeddedData2.ReadInt32( 126639 ) );
            FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 126643 ), EmbeddedData2.ReadInt32( 126647 ), EmbeddedData2.ReadInt32( 126651 ) );
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32( 126655 ) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32( 126659 ) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 126663 ), EmbeddedData2.ReadInt32( 126667 ), EmbeddedData2.ReadInt32( 126671 ) );
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32( 126675 ) != 0;
            FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 126679 ), EmbeddedData2.ReadInt32( 126683 ), EmbeddedData2.ReadInt32( 126687 ) );
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32( 126691 ) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 126695 ) != 0;
            ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 126699 ), EmbeddedData2.ReadInt32( 126703 ), EmbeddedData2.ReadInt32( 126707 ) );
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 126711 ) != 0;
            LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 126715 ), EmbeddedData2.ReadInt32( 126719 ), EmbeddedData2.ReadInt32( 126723 ) );
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 126727 ) != 0;
            // 
            // spinEdit
            // 
            spinEdit.AutoHeight = EmbeddedData2.ReadInt32( 126731 ) != 0;
            spinEdit.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton() } );
            spinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString( 12224 );
            spinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32( 126743 ) != 0;
            spinEdit.Name = ResourceDataReader.ReadPackedString( 145187 );
            // 
            // amplifierGrid
            // 
            amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32( 126747 );
            amplifierGrid.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 126751 ), EmbeddedData2.ReadInt32( 126755 ) );
            amplifierGrid.MainView = amplifierView;
            amplifierGrid.Name = ResourceDataReader.ReadPackedString( 35992 );
            amplifierGrid.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            quantitySpinEdit,
            spinEdit,
            statusComboBox,
            selectedCheckEdit,
            secondarySpinEdit} );
            amplifierGrid.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 126783 ), EmbeddedData2.ReadInt32( 126787 ) );
            amplifierGrid.TabIndex = EmbeddedData2.ReadInt32( 126791 );
            amplifierGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            amplifierView} );
            // 
            // amplifierView
            // 
            amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32( 126803 ) != 0;
            amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32( 126807 ) != 0;
            amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32( 126811 ) != 0;
            amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32( 126815 ) != 0;
            amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32( 126819 ) != 0;
            amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32( 126823 ) != 0;
            amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32( 126827 ) != 0;
            amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32( 126831 ) != 0;
            amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32( 126835 ) != 0;
            amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32( 126839 ) != 0;
            amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32( 126843 ) != 0;
            amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32( 126847 ) != 0;
            amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32( 126851 ) != 0;
            amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32( 126855 ) != 0;
            amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32( 126859 ) != 0;
            amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32( 126863 ) != 0;
            amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32( 126867 ) != 0;
            amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32( 126871 ) != 0;
            amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32( 126875 ) != 0;
            amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32( 126879 ) != 0;
            amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32( 126883 ) != 0;
            amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32( 126887 ) != 0;
            amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32( 126891 ) != 0;
            amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32( 126895 ) != 0;
            amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32( 126899 ) != 0;
            amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32( 126903 ) != 0;
            amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32( 126907 ) != 0;
            amplifierView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            selectedColumn,
            typeColumn,
            spacerColumn,
            nameColumn,
            detailColumn,
            codeColumn,
            extraColumn1,
            extraColumn2,
            quantityColumn,
            extraColumn3} );
            amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32( 126955 );
            amplifierView.GridControl = amplifierGrid;
            amplifierView.Name = ResourceDataReader.ReadPackedString( 36009 );
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32( 126959 ) != 0;
            amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32( 126963 ) != 0;
            amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32( 126967 ) != 0;
            amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32( 126971 ) != 0;
            amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32( 126975 ) != 0;
            amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32( 126979 ) != 0;
            amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32( 126983 );
            amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32( 126987 ) != 0;
            // 
            // selectedColumn
            // 
            selectedColumn.Caption = ResourceDataReader.ReadPackedString( 11732 );
            selectedColumn.ColumnEdit = selectedCheckEdit;
            selectedColumn.FieldName = ResourceDataReader.ReadPackedString( 41339 );
            selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32( 126991 );
            selectedColumn.MaxWidth = EmbeddedData2.ReadInt32( 126995 );
            selectedColumn.MinWidth = EmbeddedData2.ReadInt32( 126999 );
            selectedColumn.Name = ResourceDataReader.ReadPackedString( 41362 );
            selectedColumn.Visible = EmbeddedData2.ReadInt32( 127003 ) != 0;
            selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32( 127007 );
            selectedColumn.Width = EmbeddedData2.ReadInt32( 127011 );
            // 
            // selectedCheckEdit
            // 
            selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32( 127015 ) != 0;
            selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32( 127019 );
            selectedCheckEdit.ImageOptions.ImageChecked = global::Installation.ToolbarImages.Check;
            selectedCheckEdit.ImageOptions.ImageUnchecked = global::Installation.ToolbarImages.Uncheck;
            selectedCheckEdit.Name = ResourceDataReader.ReadPackedString( 145196 );
            // 
            // typeColumn
            // 
            typeColumn.Caption = ResourceDataReader.ReadPackedString( 11732 );
            typeColumn.FieldName = ResourceDataReader.ReadPackedString( 41424 );
            typeColumn.MaxWidth = EmbeddedData2.ReadInt32( 127023 );
            typeColumn.MinWidth = EmbeddedData2.ReadInt32( 127027 );
            typeColumn.Name = ResourceDataReader.ReadPackedString( 41453 );
            typeColumn.ToolTip = ResourceDataReader.ReadPackedString( 41476 );
            typeColumn.Visible = EmbeddedData2.ReadInt32( 127031 ) != 0;
            typeColumn.VisibleIndex = EmbeddedData2.ReadInt32( 127035 );
            typeColumn.Width = EmbeddedData2.ReadInt32( 127039 );
            // 
            // spacerColumn
            // 
            spacerColumn.Caption = ResourceDataReader.ReadPackedString( 11808 );
            spacerColumn.FieldName = ResourceDataReader.ReadPackedString( 11808 );
            spacerColumn.MinWidth = EmbeddedData2.ReadInt32( 127043 );
            spacerColumn.Name = ResourceDataReader.ReadPackedString( 36026 );
            spacerColumn.ToolTip = ResourceDataReader.ReadPackedString( 11808 );
            spacerColumn.Visible = EmbeddedData2.ReadInt32( 127047 ) != 0;
            spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32( 127051 );
            spacerColumn.Width = EmbeddedData2.ReadInt32( 127055 );
            // 
            // nameColumn
            // 
            nameColumn.Caption = ResourceDataReader.ReadPackedString( 35716 );
            nameColumn.FieldName = ResourceDataReader.ReadPackedString( 35716 );
            nameColumn.MinWidth = EmbeddedData2.ReadInt32( 127059 );
            nameColumn.Name = ResourceDataReader.ReadPackedString( 36045 );
            nameColumn.ToolTip = ResourceDataReader.ReadPackedString( 35716 );
            nameColumn.Visible = EmbeddedData2.ReadInt32( 127063 ) != 0;
            nameColumn.VisibleIndex = EmbeddedData2.ReadInt32( 127067 );
            nameColumn.Width = EmbeddedData2.ReadInt32( 127071 );
            // 
            // detailColumn
            // 
            detailColumn.Caption = ResourceDataReader.ReadPackedString( 52091 );
            detailColumn.FieldName = ResourceDataReader.ReadPackedString( 52091 );
            detailColumn.MinWidth = EmbeddedData2.ReadInt32( 127075 );
            detailColumn.Name = ResourceDataReader.ReadPackedString( 145223 );
            detailColumn.ToolTip = ResourceDataReader.ReadPackedString( 52091 );
            detailColumn.Visible = EmbeddedData2.ReadInt32( 127079 ) != 0;
            detailColumn.VisibleIndex = EmbeddedData2.ReadInt32( 127083 );
            detailColumn.Width = EmbeddedData2.ReadInt32( 127087 );
            // 
            // codeColumn
            // 
            codeColumn.Caption = ResourceDataReader.ReadPackedString( 11840 );
            codeColumn.FieldName = ResourceDataReader.ReadPackedString( 11840 );
            codeColumn.MinWidth = EmbeddedData2.ReadInt32( 127091 );
            codeColumn.Name = ResourceDataReader.ReadPackedString( 36062 );
            codeColumn.ToolTip = ResourceDataReader.ReadPackedString( 11840 );
            codeColumn.Visible = EmbeddedData2.ReadInt32( 127095 ) != 0;
            codeColumn.VisibleIndex = EmbeddedData2.ReadInt32( 127099 );
            codeColumn.Width = EmbeddedData2.ReadInt32( 127103 );
            // 
            // extraColumn1
            // 
            extraColumn1.Caption = ResourceDataReader.ReadPackedString( 145240 );
            extraColumn1.FieldName = ResourceDataReader.ReadPackedString( 145277 );
            extraColumn1.MinWidth = EmbeddedData2.ReadInt32( 127107 );
            extraColumn1.Name = ResourceDataReader.ReadPackedString( 145312 );
            extraColumn1.ToolTip = ResourceDataReader.ReadPackedString( 145240 );
            extraColumn1.Visible = EmbeddedData2.ReadInt32( 127111 ) != 0;
            extraColumn1.VisibleIndex = EmbeddedData2.ReadInt32( 127115 );
            extraColumn1.Width = EmbeddedData2.ReadInt32( 127119 );
            // 
            // extraColumn2
            // 
            extraColumn2.Caption = ResourceDataReader.ReadPackedString( 145353 );
            extraColumn2.FieldName = ResourceDataReader.ReadPackedString( 16845 );
            extraColumn2.MinWidth = EmbeddedData2.ReadInt32( 127123 );
            extraColumn2.Name = ResourceDataReader.ReadPackedString( 145382 );
            extraColumn2.ToolTip = ResourceDataReader.ReadPackedString( 145353 );
            extraColumn2.Visible = EmbeddedData2.ReadInt32( 127127 ) != 0;
            extraColumn2.VisibleIndex = EmbeddedData2.ReadInt32( 127131 );
            extraColumn2.Width = EmbeddedData2.ReadInt32( 127135 );
            // 
            // quantityColumn
            // 
            quantityColumn.Caption = ResourceDataReader.ReadPackedString( 16114 );
            quantityColumn.ColumnEdit = quantitySpinEdit;
            quantityColumn.FieldName = ResourceDataReader.ReadPackedString( 16114 );
            quantityColumn.MinWidth = EmbeddedData2.ReadInt32( 127139 );
            quantityColumn.Name = ResourceDataReader.ReadPackedString( 145415 );
            quantityColumn.ToolTip = ResourceDataReader.ReadPackedString( 16114 );
            quantityColumn.Visible = EmbeddedData2.ReadInt32( 127143 ) != 0;
            quantityColumn.VisibleIndex = EmbeddedData2.ReadInt32( 127147 );
            quantityColumn.Width = EmbeddedData2.ReadInt32( 127151 );
            // 
            // quantitySpinEdit
            // 
            quantitySpinEdit.AutoHeight = EmbeddedData2.ReadInt32( 127155 ) != 0;
            quantitySpinEdit.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            quantitySpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString( 15474 );
            quantitySpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32( 127167 ) != 0;
            quantitySpinEdit.Name = ResourceDataReader.ReadPackedString( 145434 );
            // 
            // extraColumn3
            // 
            extraColumn3.Caption = ResourceDataReader.ReadPackedString( 473 );
            extraColumn3.FieldName = ResourceDataReader.ReadPackedString( 145443 );
            extraColumn3.MinWidth = EmbeddedData2.ReadInt32( 127171 );
            extraColumn3.Name = ResourceDataReader.ReadPackedString( 145468 );
            extraColumn3.Visible = EmbeddedData2.ReadInt32( 127175 ) != 0;
            extraColumn3.VisibleIndex = EmbeddedData2.ReadInt32( 127179 );
            extraColumn3.Width = EmbeddedData2.ReadInt32( 127183 );
            // 
            // statusComboBox
            // 
            statusComboBox.AutoHeight = EmbeddedData2.ReadInt32( 127187 ) != 0;
            statusComboBox.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32( 127199 ) )} );
            statusComboBox.Items.AddRange( new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem( ResourceDataReader.ReadPackedString( 145491 ), (object)EmbeddedData2.ReadInt32( 127211 ), EmbeddedData2.ReadInt32( 127215 ) ),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem( ResourceDataReader.ReadPackedString( 145506 ), (object)EmbeddedData2.ReadInt32( 127223 ), EmbeddedData2.ReadInt32( 127227 ) )} );
            statusComboBox.Name = ResourceDataReader.ReadPackedString( 145521 );
            // 
            // secondarySpinEdit
            // 
            secondarySpinEdit.AutoHeight = EmbeddedData2.ReadInt32( 127231 ) != 0;
            secondarySpinEdit.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            secondarySpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString( 29277 );
            secondarySpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32( 127243 ) != 0;
            secondarySpinEdit.Name = ResourceDataReader.ReadPackedString( 145536 );
            // 
            // GridEditorPanel
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 127247 ) != 0;
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32( 127251 );
            Controls.Add( amplifierGrid );
            Name = ResourceDataReader.ReadPackedString( 145545 );
            Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 127255 ), EmbeddedData2.ReadInt32( 127259 ) );
            ((System.ComponentModel.ISupportInitialize)( imageComboBox )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( imageCollection )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( FieldStyleController )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( FontStyleController )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( ItemStyleController )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( LabelStyleController2 )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( spinEdit )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( amplifierGrid )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( amplifierView )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( selectedCheckEdit )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( quantitySpinEdit )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( statusComboBox )).EndInit();
            ((System.ComponentModel.ISupportInitialize)( secondarySpinEdit )).EndInit();
            ResumeLayout( EmbeddedData2.ReadInt32( 127263 ) != 0 );
        }
    }
}
