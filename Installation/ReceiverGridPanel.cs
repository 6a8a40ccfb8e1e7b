/*
 * Hosts a DevExpress grid whose columns, editors, sizes and colours are almost all set from values
 * read through EmbeddedData2 and ResourceDataReader rather than literals. The constructor builds
 * the controls, loads the columns through the base form, gives the grid to the base gridControl
 * field and calls ApplyMode. The four mode overrides switch column visibility, editability and
 * focus-row style from stored flags, and three of them pass the optional-column set to
 * UpdateOptionalColumns. Each mode touches a different subset of columns, so a column that a mode
 * leaves alone keeps whatever the previously applied mode set.
 */
namespace Installation
{
    public class ReceiverGridPanel : GridSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUltimaTaratura;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colValore;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit editoreColCodice;
        /// <summary>
        /// Shared by colPercorso, colScadenzaTaratura and colModalita, so a change to its mask or
        /// buttons changes editing in all three columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit editoreColPercorso;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxCABINA;
        private DevExpress.XtraGrid.Columns.GridColumn colContatore_Pannello;
        /// <summary>
        /// Shared by colMax, colLunghezza, colLarghezza and colAltezza, so its edit mask and
        /// display setting apply to all four columns at once.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit editoreColMax;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        /// <summary>
        /// Editor of selectedColumn; it draws the ToolbarImages check and uncheck images in place
        /// of a standard box.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditericevitori;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricolaSonda;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStato;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repValoriTaratura;
        private DevExpress.XtraGrid.Columns.GridColumn colPercorso;
        private DevExpress.XtraGrid.Columns.GridColumn colScadenzaTaratura;
        private DevExpress.XtraGrid.Columns.GridColumn colModalita;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemUltimaTaratura;
        private DevExpress.XtraGrid.Columns.GridColumn colRangeTemperature;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemRangeTemperature;

        public ReceiverGridPanel()
        {
            // Must run first because it creates every column and editor that the following calls
            // and the mode overrides dereference.
            InitializeComponent();
            LoadColumns(amplifierView);
            // Done after LoadColumns so that typeColumn ends up with the base form's shared
            // imageComboBox as its editor.
            typeColumn.ColumnEdit = imageComboBox;

            // Assigned before ApplyMode and before the resize subscription, so base members that
            // read gridControl from this point see this grid.
            gridControl = amplifierGrid;
            ApplyMode();
            amplifierGrid.SizeChanged += HandleGridResize;
        }

        /// <summary>
        /// Sets the optional columns from stored flags, where any nonzero value means visible.
        /// nameColumn is set last from VersionInfo.IsCyvelia, so it overrides whatever a mode
        /// handler set for that column before calling this method.
        /// </summary>
        private void UpdateOptionalColumns()
        {
            colMatricolaSonda.Visible = EmbeddedData2.ReadInt32(132051) != 0;
            colModello.Visible = EmbeddedData2.ReadInt32(132055) != 0;
            colPercorso.Visible = EmbeddedData2.ReadInt32(132059) != 0;
            colScadenzaTaratura.Visible = EmbeddedData2.ReadInt32(132063) != 0;
            colModalita.Visible = EmbeddedData2.ReadInt32(132067) != 0;
            colDescrizione.Visible = EmbeddedData2.ReadInt32(132071) != 0;
            nameColumn.Visible = VersionInfo.IsCyvelia;
        }

        /// <summary>
        /// This is the only mode where nameColumn keeps its stored flag, because
        /// UpdateOptionalColumns is not called afterwards to overwrite it. The optional columns and
        /// colContatore_Pannello stay as the previous mode left them.
        /// </summary>
        protected override void OnCompact()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(132075) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(132079) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(132083) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(132087) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(132091) != 0);
        }

        protected override void OnStandard()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(132095) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(132099) != 0;
            // Called after selectedColumn and typeColumn are set, so in this mode the version
            // check inside it decides nameColumn's visibility.
            UpdateOptionalColumns();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(132103) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(132107) != 0);
        }

        /// <summary>
        /// Does not touch selectedColumn, typeColumn or colContatore_Pannello, which keep the state
        /// from the mode applied before this one.
        /// </summary>
        protected override void OnExpanded()
        {
            UpdateOptionalColumns();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(132111) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(132115) != 0);
        }

        protected override void OnFullscreen()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(132119) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(132123) != 0;
            // Only this method changes colContatore_Pannello's visibility, so the value set here
            // persists after switching to another mode.
            colContatore_Pannello.Visible = EmbeddedData2.ReadInt32(132127) != 0;
            UpdateOptionalColumns();
            // No other mode sets ShowGroupPanel, so the group panel stays as this line leaves it
            // after fullscreen is exited.
            amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(132131) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(132135) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(132139) != 0);
        }

        /// <summary>
        /// Returns the same view instance the grid displays, so changes made through this property
        /// take effect on the shown grid directly.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return amplifierView; }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return amplifierGrid; }
        }

        protected override string Title
        {
            get { return CategoryStrings.RicevitoriOttici; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form's own cleanup is never
            // skipped.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiverGridPanel));
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditericevitori = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContatore_Pannello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricolaSonda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUltimaTaratura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUltimaTaratura = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colRangeTemperature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRangeTemperature = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editoreColMax = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editoreColCodice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPercorso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editoreColPercorso = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colScadenzaTaratura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModalita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxCABINA = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBoxStato = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repValoriTaratura = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditericevitori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUltimaTaratura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoreColMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoreColCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoreColPercorso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxCABINA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValoriTaratura)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(132143), EmbeddedData2.ReadInt32(132147), EmbeddedData2.ReadInt32(132151));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(132155), EmbeddedData2.ReadInt32(132159), EmbeddedData2.ReadInt32(132163));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(132167) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(132171) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(132175), EmbeddedData2.ReadInt32(132179), EmbeddedData2.ReadInt32(132183));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(132187) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(132191), EmbeddedData2.ReadInt32(132195), EmbeddedData2.ReadInt32(132199));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(132203) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(132207) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(132211), EmbeddedData2.ReadInt32(132215), EmbeddedData2.ReadInt32(132219));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(132223) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(132227), EmbeddedData2.ReadInt32(132231), EmbeddedData2.ReadInt32(132235));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(132239) != 0;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(132243);
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(132247), EmbeddedData2.ReadInt32(132251));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.editoreColCodice,
            this.editoreColPercorso,
            this.repositoryItemImageComboBoxCABINA,
            this.editoreColMax,
            this.checkEditericevitori,
            this.repositoryItemImageComboBoxStato,
            this.repValoriTaratura,
            this.repositoryItemUltimaTaratura,
            this.repositoryItemRangeTemperature});
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(132295), EmbeddedData2.ReadInt32(132299));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(132303);
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(132315) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(132319) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(132323) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(132327) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(132331) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(132335) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(132339) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(132343) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(132347) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(132351) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(132355) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(132359) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(132363) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(132367) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(132371) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(132375) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(132379) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(132383) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(132387) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(132391) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(132395) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(132399) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(132403) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(132407) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(132411) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(132415) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(132419) != 0;
            this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.spacerColumn,
            this.nameColumn,
            this.colContatore_Pannello,
            this.codeColumn,
            this.colMatricolaSonda,
            this.colDataUltimaTaratura,
            this.colRangeTemperature,
            this.colMax,
            this.colLunghezza,
            this.colLarghezza,
            this.colAltezza,
            this.colModello,
            this.colValore,
            this.colPercorso,
            this.colScadenzaTaratura,
            this.colModalita,
            this.colDescrizione});
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(132503);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(132507) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(132511) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(132515) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(132519) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(132523) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(132527) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(132531);
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(132535) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.checkEditericevitori;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(132539);
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(132543);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(132547);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(132551) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(132555);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(132559);
            // 
            // checkEditericevitori
            // 
            this.checkEditericevitori.AutoHeight = EmbeddedData2.ReadInt32(132563) != 0;
            this.checkEditericevitori.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(132567);
            this.checkEditericevitori.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.checkEditericevitori.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.checkEditericevitori.Name = ResourceDataReader.ReadPackedString(145196);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(132571);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(132575);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(132579) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(132583);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(132587);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(132591);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(132595) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(132599);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(132603);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(132607);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(132611) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(132615);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(132619);
            // 
            // colContatore_Pannello
            // 
            this.colContatore_Pannello.Caption = ResourceDataReader.ReadPackedString(52091);
            this.colContatore_Pannello.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.colContatore_Pannello.MinWidth = EmbeddedData2.ReadInt32(132623);
            this.colContatore_Pannello.Name = ResourceDataReader.ReadPackedString(145223);
            this.colContatore_Pannello.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.colContatore_Pannello.Visible = EmbeddedData2.ReadInt32(132627) != 0;
            this.colContatore_Pannello.VisibleIndex = EmbeddedData2.ReadInt32(132631);
            this.colContatore_Pannello.Width = EmbeddedData2.ReadInt32(132635);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(132639);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(132643) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(132647);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(132651);
            // 
            // colMatricolaSonda
            // 
            this.colMatricolaSonda.Caption = ResourceDataReader.ReadPackedString(145240);
            this.colMatricolaSonda.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.colMatricolaSonda.MinWidth = EmbeddedData2.ReadInt32(132655);
            this.colMatricolaSonda.Name = ResourceDataReader.ReadPackedString(145312);
            this.colMatricolaSonda.ToolTip = ResourceDataReader.ReadPackedString(145240);
            this.colMatricolaSonda.Visible = EmbeddedData2.ReadInt32(132659) != 0;
            this.colMatricolaSonda.VisibleIndex = EmbeddedData2.ReadInt32(132663);
            this.colMatricolaSonda.Width = EmbeddedData2.ReadInt32(132667);
            // 
            // colDataUltimaTaratura
            // 
            this.colDataUltimaTaratura.Caption = ResourceDataReader.ReadPackedString(41900);
            this.colDataUltimaTaratura.ColumnEdit = this.repositoryItemUltimaTaratura;
            this.colDataUltimaTaratura.FieldName = ResourceDataReader.ReadPackedString(147964);
            this.colDataUltimaTaratura.MinWidth = EmbeddedData2.ReadInt32(132671);
            this.colDataUltimaTaratura.Name = ResourceDataReader.ReadPackedString(147977);
            this.colDataUltimaTaratura.ToolTip = ResourceDataReader.ReadPackedString(41900);
            this.colDataUltimaTaratura.Visible = EmbeddedData2.ReadInt32(132675) != 0;
            this.colDataUltimaTaratura.VisibleIndex = EmbeddedData2.ReadInt32(132679);
            this.colDataUltimaTaratura.Width = EmbeddedData2.ReadInt32(132683);
            // 
            // repositoryItemUltimaTaratura
            // 
            this.repositoryItemUltimaTaratura.AutoHeight = EmbeddedData2.ReadInt32(132687) != 0;
            this.repositoryItemUltimaTaratura.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(132699))});
            this.repositoryItemUltimaTaratura.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), EmbeddedData2.ReadInt32(132711), EmbeddedData2.ReadInt32(132715)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152020), EmbeddedData2.ReadInt32(132723), EmbeddedData2.ReadInt32(132727)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152043), EmbeddedData2.ReadInt32(132735), EmbeddedData2.ReadInt32(132739)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152074), EmbeddedData2.ReadInt32(132747), EmbeddedData2.ReadInt32(132751)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152111), EmbeddedData2.ReadInt32(132759), EmbeddedData2.ReadInt32(132763))});
            this.repositoryItemUltimaTaratura.Name = ResourceDataReader.ReadPackedString(148982);
            // 
            // colRangeTemperature
            // 
            this.colRangeTemperature.Caption = ResourceDataReader.ReadPackedString(152138);
            this.colRangeTemperature.ColumnEdit = this.repositoryItemRangeTemperature;
            this.colRangeTemperature.FieldName = ResourceDataReader.ReadPackedString(152159);
            this.colRangeTemperature.MaxWidth = EmbeddedData2.ReadInt32(132767);
            this.colRangeTemperature.MinWidth = EmbeddedData2.ReadInt32(132771);
            this.colRangeTemperature.Name = ResourceDataReader.ReadPackedString(152186);
            this.colRangeTemperature.Visible = EmbeddedData2.ReadInt32(132775) != 0;
            this.colRangeTemperature.VisibleIndex = EmbeddedData2.ReadInt32(132779);
            this.colRangeTemperature.Width = EmbeddedData2.ReadInt32(132783);
            // 
            // repositoryItemRangeTemperature
            // 
            this.repositoryItemRangeTemperature.AutoHeight = EmbeddedData2.ReadInt32(132787) != 0;
            this.repositoryItemRangeTemperature.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(132799))});
            this.repositoryItemRangeTemperature.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152213), EmbeddedData2.ReadInt32(132811), EmbeddedData2.ReadInt32(132815)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152240), EmbeddedData2.ReadInt32(132823), EmbeddedData2.ReadInt32(132827)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152269), EmbeddedData2.ReadInt32(132835), EmbeddedData2.ReadInt32(132839)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152296), EmbeddedData2.ReadInt32(132847), EmbeddedData2.ReadInt32(132851)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152323), EmbeddedData2.ReadInt32(132859), EmbeddedData2.ReadInt32(132863)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152352), EmbeddedData2.ReadInt32(132871), EmbeddedData2.ReadInt32(132875))});
            this.repositoryItemRangeTemperature.Name = ResourceDataReader.ReadPackedString(152379);
            // 
            // colMax
            // 
            this.colMax.Caption = ResourceDataReader.ReadPackedString(152406);
            this.colMax.ColumnEdit = this.editoreColMax;
            this.colMax.FieldName = ResourceDataReader.ReadPackedString(152429);
            this.colMax.MinWidth = EmbeddedData2.ReadInt32(132879);
            this.colMax.Name = ResourceDataReader.ReadPackedString(152484);
            this.colMax.ToolTip = ResourceDataReader.ReadPackedString(152521);
            this.colMax.Visible = EmbeddedData2.ReadInt32(132883) != 0;
            this.colMax.VisibleIndex = EmbeddedData2.ReadInt32(132887);
            this.colMax.Width = EmbeddedData2.ReadInt32(132891);
            // 
            // editoreColMax
            // 
            this.editoreColMax.AutoHeight = EmbeddedData2.ReadInt32(132895) != 0;
            this.editoreColMax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editoreColMax.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.editoreColMax.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(132907) != 0;
            this.editoreColMax.Name = ResourceDataReader.ReadPackedString(145536);
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = ResourceDataReader.ReadPackedString(152568);
            this.colLunghezza.ColumnEdit = this.editoreColMax;
            this.colLunghezza.FieldName = ResourceDataReader.ReadPackedString(152591);
            this.colLunghezza.MinWidth = EmbeddedData2.ReadInt32(132911);
            this.colLunghezza.Name = ResourceDataReader.ReadPackedString(152648);
            this.colLunghezza.ToolTip = ResourceDataReader.ReadPackedString(152687);
            this.colLunghezza.Visible = EmbeddedData2.ReadInt32(132915) != 0;
            this.colLunghezza.VisibleIndex = EmbeddedData2.ReadInt32(132919);
            this.colLunghezza.Width = EmbeddedData2.ReadInt32(132923);
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = ResourceDataReader.ReadPackedString(152736);
            this.colLarghezza.ColumnEdit = this.editoreColMax;
            this.colLarghezza.FieldName = ResourceDataReader.ReadPackedString(152761);
            this.colLarghezza.MinWidth = EmbeddedData2.ReadInt32(132927);
            this.colLarghezza.Name = ResourceDataReader.ReadPackedString(152794);
            this.colLarghezza.ToolTip = ResourceDataReader.ReadPackedString(152833);
            this.colLarghezza.Visible = EmbeddedData2.ReadInt32(132931) != 0;
            this.colLarghezza.VisibleIndex = EmbeddedData2.ReadInt32(132935);
            this.colLarghezza.Width = EmbeddedData2.ReadInt32(132939);
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = ResourceDataReader.ReadPackedString(152880);
            this.colAltezza.ColumnEdit = this.editoreColMax;
            this.colAltezza.FieldName = ResourceDataReader.ReadPackedString(152903);
            this.colAltezza.MinWidth = EmbeddedData2.ReadInt32(132943);
            this.colAltezza.Name = ResourceDataReader.ReadPackedString(152936);
            this.colAltezza.ToolTip = ResourceDataReader.ReadPackedString(152973);
            this.colAltezza.Visible = EmbeddedData2.ReadInt32(132947) != 0;
            this.colAltezza.VisibleIndex = EmbeddedData2.ReadInt32(132951);
            this.colAltezza.Width = EmbeddedData2.ReadInt32(132955);
            // 
            // colModello
            // 
            this.colModello.Caption = ResourceDataReader.ReadPackedString(145353);
            this.colModello.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.colModello.MinWidth = EmbeddedData2.ReadInt32(132959);
            this.colModello.Name = ResourceDataReader.ReadPackedString(145382);
            this.colModello.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.colModello.Visible = EmbeddedData2.ReadInt32(132963) != 0;
            this.colModello.VisibleIndex = EmbeddedData2.ReadInt32(132967);
            this.colModello.Width = EmbeddedData2.ReadInt32(132971);
            // 
            // colValore
            // 
            this.colValore.Caption = ResourceDataReader.ReadPackedString(16114);
            this.colValore.ColumnEdit = this.editoreColCodice;
            this.colValore.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.colValore.MinWidth = EmbeddedData2.ReadInt32(132975);
            this.colValore.Name = ResourceDataReader.ReadPackedString(145415);
            this.colValore.ToolTip = ResourceDataReader.ReadPackedString(16114);
            this.colValore.Visible = EmbeddedData2.ReadInt32(132979) != 0;
            this.colValore.VisibleIndex = EmbeddedData2.ReadInt32(132983);
            this.colValore.Width = EmbeddedData2.ReadInt32(132987);
            // 
            // editoreColCodice
            // 
            this.editoreColCodice.AutoHeight = EmbeddedData2.ReadInt32(132991) != 0;
            this.editoreColCodice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editoreColCodice.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.editoreColCodice.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(133003) != 0;
            this.editoreColCodice.Name = ResourceDataReader.ReadPackedString(145434);
            // 
            // colPercorso
            // 
            this.colPercorso.Caption = ResourceDataReader.ReadPackedString(148670);
            this.colPercorso.ColumnEdit = this.editoreColPercorso;
            this.colPercorso.FieldName = ResourceDataReader.ReadPackedString(30752);
            this.colPercorso.MinWidth = EmbeddedData2.ReadInt32(133007);
            this.colPercorso.Name = ResourceDataReader.ReadPackedString(30771);
            this.colPercorso.ToolTip = ResourceDataReader.ReadPackedString(30752);
            this.colPercorso.Visible = EmbeddedData2.ReadInt32(133011) != 0;
            this.colPercorso.VisibleIndex = EmbeddedData2.ReadInt32(133015);
            this.colPercorso.Width = EmbeddedData2.ReadInt32(133019);
            // 
            // editoreColPercorso
            // 
            this.editoreColPercorso.AutoHeight = EmbeddedData2.ReadInt32(133023) != 0;
            this.editoreColPercorso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editoreColPercorso.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.editoreColPercorso.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(133035) != 0;
            this.editoreColPercorso.Name = ResourceDataReader.ReadPackedString(145187);
            // 
            // colScadenzaTaratura
            // 
            this.colScadenzaTaratura.Caption = ResourceDataReader.ReadPackedString(148710);
            this.colScadenzaTaratura.ColumnEdit = this.editoreColPercorso;
            this.colScadenzaTaratura.FieldName = ResourceDataReader.ReadPackedString(148721);
            this.colScadenzaTaratura.MinWidth = EmbeddedData2.ReadInt32(133039);
            this.colScadenzaTaratura.Name = ResourceDataReader.ReadPackedString(148740);
            this.colScadenzaTaratura.ToolTip = ResourceDataReader.ReadPackedString(148721);
            this.colScadenzaTaratura.Visible = EmbeddedData2.ReadInt32(133043) != 0;
            this.colScadenzaTaratura.VisibleIndex = EmbeddedData2.ReadInt32(133047);
            this.colScadenzaTaratura.Width = EmbeddedData2.ReadInt32(133051);
            // 
            // colModalita
            // 
            this.colModalita.Caption = ResourceDataReader.ReadPackedString(148794);
            this.colModalita.ColumnEdit = this.editoreColPercorso;
            this.colModalita.FieldName = ResourceDataReader.ReadPackedString(148803);
            this.colModalita.MinWidth = EmbeddedData2.ReadInt32(133055);
            this.colModalita.Name = ResourceDataReader.ReadPackedString(148818);
            this.colModalita.ToolTip = ResourceDataReader.ReadPackedString(153018);
            this.colModalita.Visible = EmbeddedData2.ReadInt32(133059) != 0;
            this.colModalita.VisibleIndex = EmbeddedData2.ReadInt32(133063);
            this.colModalita.Width = EmbeddedData2.ReadInt32(133067);
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = ResourceDataReader.ReadPackedString(473);
            this.colDescrizione.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.colDescrizione.MinWidth = EmbeddedData2.ReadInt32(133071);
            this.colDescrizione.Name = ResourceDataReader.ReadPackedString(151978);
            this.colDescrizione.Visible = EmbeddedData2.ReadInt32(133075) != 0;
            this.colDescrizione.VisibleIndex = EmbeddedData2.ReadInt32(133079);
            this.colDescrizione.Width = EmbeddedData2.ReadInt32(133083);
            // 
            // repositoryItemImageComboBoxCABINA
            // 
            this.repositoryItemImageComboBoxCABINA.AutoHeight = EmbeddedData2.ReadInt32(133087) != 0;
            this.repositoryItemImageComboBoxCABINA.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(133099))});
            this.repositoryItemImageComboBoxCABINA.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80858), EmbeddedData2.ReadInt32(133111), EmbeddedData2.ReadInt32(133115)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80873), EmbeddedData2.ReadInt32(133123), EmbeddedData2.ReadInt32(133127))});
            this.repositoryItemImageComboBoxCABINA.Name = ResourceDataReader.ReadPackedString(150179);
            // 
            // repositoryItemImageComboBoxStato
            // 
            this.repositoryItemImageComboBoxStato.AutoHeight = EmbeddedData2.ReadInt32(133131) != 0;
            this.repositoryItemImageComboBoxStato.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(133143))});
            this.repositoryItemImageComboBoxStato.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(50170), EmbeddedData2.ReadInt32(133155), EmbeddedData2.ReadInt32(133159)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153033), EmbeddedData2.ReadInt32(133167), EmbeddedData2.ReadInt32(133171))});
            this.repositoryItemImageComboBoxStato.Name = ResourceDataReader.ReadPackedString(153048);
            // 
            // repValoriTaratura
            // 
            this.repValoriTaratura.AutoHeight = EmbeddedData2.ReadInt32(133175) != 0;
            this.repValoriTaratura.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(133187))});
            this.repValoriTaratura.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153075), EmbeddedData2.ReadInt32(133199), EmbeddedData2.ReadInt32(133203)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153098), EmbeddedData2.ReadInt32(133211), EmbeddedData2.ReadInt32(133215)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153121), EmbeddedData2.ReadInt32(133223), EmbeddedData2.ReadInt32(133227)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153140), EmbeddedData2.ReadInt32(133235), EmbeddedData2.ReadInt32(133239)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153171), EmbeddedData2.ReadInt32(133247), EmbeddedData2.ReadInt32(133251))});
            this.repValoriTaratura.Name = ResourceDataReader.ReadPackedString(153202);
            // 
            // ReceiverGridPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(133255));
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(133259) != 0;
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(133263) != 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(133267), EmbeddedData2.ReadSingle(133271));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(133275);
            this.Controls.Add(this.amplifierGrid);
            this.Name = ResourceDataReader.ReadPackedString(153229);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(133279), EmbeddedData2.ReadInt32(133283));
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditericevitori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUltimaTaratura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoreColMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoreColCodice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoreColPercorso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxCABINA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValoriTaratura)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(133287) != 0);
        }

        #endregion
    }
}
