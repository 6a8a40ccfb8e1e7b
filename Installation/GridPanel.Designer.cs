namespace Installation {
using System;
    
    
    public class GridPanel : GridSettingsForm {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn countColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn detailTextColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn detailInfoColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn firstValueColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn secondValueColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn thirdValueColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn measureColumn;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit valueSpinEdit;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit measureSpinEdit;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox extraImageEdit;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit countSpinEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn fullscreenColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn kindColumn;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox kindImageEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn flagColumn;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox flagImageEdit;
        
        public GridPanel() {
            InitializeComponent();
            LoadColumns(amplifierView);
            typeColumn.ColumnEdit = imageComboBox;
            this.gridControl = amplifierGrid;
            this.ApplyMode();
            this.amplifierGrid.SizeChanged += new System.EventHandler(this.HandleGridResize);
        }
        
        private void ShowDetailColumns() {
            this.detailTextColumn.Visible = EmbeddedData2.ReadInt32(141283) != 0;
            this.detailInfoColumn.Visible = EmbeddedData2.ReadInt32(141287) != 0;
            this.firstValueColumn.Visible = EmbeddedData2.ReadInt32(141291) != 0;
            this.secondValueColumn.Visible = EmbeddedData2.ReadInt32(141295) != 0;
            this.thirdValueColumn.Visible = EmbeddedData2.ReadInt32(141299) != 0;
            this.extraColumn.Visible = EmbeddedData2.ReadInt32(141303) != 0;
            this.nameColumn.Visible = VersionInfo.IsCyvelia;
        }
        
        protected override void OnCompact() {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(141307) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(141311) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(141315) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(141319) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(141323) != 0);
        }
        
        protected override void OnStandard() {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(141327) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(141331) != 0;
            this.ShowDetailColumns();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(141335) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(141339) != 0);
        }
        
        protected override void OnExpanded() {
            this.ShowDetailColumns();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(141343) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(141347) != 0);
        }
        
        protected override void OnFullscreen() {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(141351) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(141355) != 0;
            this.fullscreenColumn.Visible = EmbeddedData2.ReadInt32(141359) != 0;
            this.ShowDetailColumns();
            this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(141363) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(141367) != 0;
            this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(141371) != 0);
        }
        
        public DevExpress.XtraGrid.Views.Grid.GridView GridView {
            get {
                return amplifierView;
            }
        }
        
        public DevExpress.XtraGrid.GridControl GridControl {
            get {
                return amplifierGrid;
            }
        }
        
        protected override string Title {
            get { return CategoryStrings.DivisoriOttici; }
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null)))  {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPanel));
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fullscreenColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailTextColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kindColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kindImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.valueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.countColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.countSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.flagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flagImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.detailInfoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.firstValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.secondValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.thirdValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindImageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flagImageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraImageEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(141375), EmbeddedData2.ReadInt32(141379), EmbeddedData2.ReadInt32(141383));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(141387), EmbeddedData2.ReadInt32(141391), EmbeddedData2.ReadInt32(141395));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(141399) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(141403) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(141407), EmbeddedData2.ReadInt32(141411), EmbeddedData2.ReadInt32(141415));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(141419) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(141423), EmbeddedData2.ReadInt32(141427), EmbeddedData2.ReadInt32(141431));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(141435) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(141439) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(141443), EmbeddedData2.ReadInt32(141447), EmbeddedData2.ReadInt32(141451));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(141455) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(141459), EmbeddedData2.ReadInt32(141463), EmbeddedData2.ReadInt32(141467));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(141471) != 0;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(141475);
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(141479), EmbeddedData2.ReadInt32(141483));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItemArray = new DevExpress.XtraEditors.Repository.RepositoryItem[EmbeddedData2.ReadInt32(141487)];
            repositoryItemArray[EmbeddedData2.ReadInt32(141491)] = this.selectedCheckEdit;
            repositoryItemArray[EmbeddedData2.ReadInt32(141495)] = this.valueSpinEdit;
            repositoryItemArray[EmbeddedData2.ReadInt32(141499)] = this.measureSpinEdit;
            repositoryItemArray[EmbeddedData2.ReadInt32(141503)] = this.extraImageEdit;
            repositoryItemArray[EmbeddedData2.ReadInt32(141507)] = this.countSpinEdit;
            repositoryItemArray[EmbeddedData2.ReadInt32(141511)] = this.kindImageEdit;
            repositoryItemArray[EmbeddedData2.ReadInt32(141515)] = this.flagImageEdit;
            this.amplifierGrid.RepositoryItems.AddRange(repositoryItemArray);
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(141519), EmbeddedData2.ReadInt32(141523));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(141527);
            DevExpress.XtraGrid.Views.Base.BaseView[] viewArray = new DevExpress.XtraGrid.Views.Base.BaseView[EmbeddedData2.ReadInt32(141531)];
            viewArray[EmbeddedData2.ReadInt32(141535)] = this.amplifierView;
            this.amplifierGrid.ViewCollection.AddRange(viewArray);
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(141539) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(141543) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(141547) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(141551) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(141555) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(141559) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(141563) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(141567) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(141571) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(141575) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(141579) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(141583) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(141587) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(141591) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(141595) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(141599) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(141603) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(141607) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(141611) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(141615) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(141619) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(141623) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(141627) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(141631) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(141635) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(141639) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(141643) != 0;
            DevExpress.XtraGrid.Columns.GridColumn[] columnArray = new DevExpress.XtraGrid.Columns.GridColumn[EmbeddedData2.ReadInt32(141647)];
            columnArray[EmbeddedData2.ReadInt32(141651)] = this.selectedColumn;
            columnArray[EmbeddedData2.ReadInt32(141655)] = this.typeColumn;
            columnArray[EmbeddedData2.ReadInt32(141659)] = this.spacerColumn;
            columnArray[EmbeddedData2.ReadInt32(141663)] = this.nameColumn;
            columnArray[EmbeddedData2.ReadInt32(141667)] = this.fullscreenColumn;
            columnArray[EmbeddedData2.ReadInt32(141671)] = this.codeColumn;
            columnArray[EmbeddedData2.ReadInt32(141675)] = this.detailTextColumn;
            columnArray[EmbeddedData2.ReadInt32(141679)] = this.kindColumn;
            columnArray[EmbeddedData2.ReadInt32(141683)] = this.valueColumn;
            columnArray[EmbeddedData2.ReadInt32(141687)] = this.countColumn;
            columnArray[EmbeddedData2.ReadInt32(141691)] = this.flagColumn;
            columnArray[EmbeddedData2.ReadInt32(141695)] = this.detailInfoColumn;
            columnArray[EmbeddedData2.ReadInt32(141699)] = this.measureColumn;
            columnArray[EmbeddedData2.ReadInt32(141703)] = this.firstValueColumn;
            columnArray[EmbeddedData2.ReadInt32(141707)] = this.secondValueColumn;
            columnArray[EmbeddedData2.ReadInt32(141711)] = this.thirdValueColumn;
            columnArray[EmbeddedData2.ReadInt32(141715)] = this.extraColumn;
            this.amplifierView.Columns.AddRange(columnArray);
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(141719);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(141723) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(141727) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(141731) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(141735) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(141739) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(141743) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(141747);
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(141751) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(141755);
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(141759);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(141763);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(141767) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(141771);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(141775);
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(141779) != 0;
            this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(141783);
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(41391);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(141787);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(141791);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(141795) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(141799);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(141803);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(141807);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(141811) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(141815);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(141819);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(141823);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(141827) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(141831);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(141835);
            // 
            // fullscreenColumn
            // 
            this.fullscreenColumn.Caption = ResourceDataReader.ReadPackedString(52091);
            this.fullscreenColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.fullscreenColumn.MinWidth = EmbeddedData2.ReadInt32(141839);
            this.fullscreenColumn.Name = ResourceDataReader.ReadPackedString(145223);
            this.fullscreenColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.fullscreenColumn.Visible = EmbeddedData2.ReadInt32(141843) != 0;
            this.fullscreenColumn.VisibleIndex = EmbeddedData2.ReadInt32(141847);
            this.fullscreenColumn.Width = EmbeddedData2.ReadInt32(141851);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(141855);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(141859) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(141863);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(141867);
            // 
            // detailTextColumn
            // 
            this.detailTextColumn.Caption = ResourceDataReader.ReadPackedString(145240);
            this.detailTextColumn.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.detailTextColumn.MinWidth = EmbeddedData2.ReadInt32(141871);
            this.detailTextColumn.Name = ResourceDataReader.ReadPackedString(145312);
            this.detailTextColumn.ToolTip = ResourceDataReader.ReadPackedString(145240);
            this.detailTextColumn.Visible = EmbeddedData2.ReadInt32(141875) != 0;
            this.detailTextColumn.VisibleIndex = EmbeddedData2.ReadInt32(141879);
            this.detailTextColumn.Width = EmbeddedData2.ReadInt32(141883);
            // 
            // kindColumn
            // 
            this.kindColumn.Caption = ResourceDataReader.ReadPackedString(152138);
            this.kindColumn.ColumnEdit = this.kindImageEdit;
            this.kindColumn.FieldName = ResourceDataReader.ReadPackedString(152159);
            this.kindColumn.MaxWidth = EmbeddedData2.ReadInt32(141887);
            this.kindColumn.MinWidth = EmbeddedData2.ReadInt32(141891);
            this.kindColumn.Name = ResourceDataReader.ReadPackedString(152186);
            this.kindColumn.Visible = EmbeddedData2.ReadInt32(141895) != 0;
            this.kindColumn.VisibleIndex = EmbeddedData2.ReadInt32(141899);
            this.kindColumn.Width = EmbeddedData2.ReadInt32(141903);
            // 
            // kindImageEdit
            // 
            this.kindImageEdit.AutoHeight = EmbeddedData2.ReadInt32(141907) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] kindButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(141911)];
            kindButtons[EmbeddedData2.ReadInt32(141915)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(141919));
            this.kindImageEdit.Buttons.AddRange(kindButtons);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] kindItems = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(141923)];
            kindItems[EmbeddedData2.ReadInt32(141927)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152213), ((object)(EmbeddedData2.ReadInt32(141931))), EmbeddedData2.ReadInt32(141935));
            kindItems[EmbeddedData2.ReadInt32(141939)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152240), ((object)(EmbeddedData2.ReadInt32(141943))), EmbeddedData2.ReadInt32(141947));
            kindItems[EmbeddedData2.ReadInt32(141951)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152269), ((object)(EmbeddedData2.ReadInt32(141955))), EmbeddedData2.ReadInt32(141959));
            kindItems[EmbeddedData2.ReadInt32(141963)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152296), ((object)(EmbeddedData2.ReadInt32(141967))), EmbeddedData2.ReadInt32(141971));
            kindItems[EmbeddedData2.ReadInt32(141975)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152323), ((object)(EmbeddedData2.ReadInt32(141979))), EmbeddedData2.ReadInt32(141983));
            kindItems[EmbeddedData2.ReadInt32(141987)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152352), ((object)(EmbeddedData2.ReadInt32(141991))), EmbeddedData2.ReadInt32(141995));
            this.kindImageEdit.Items.AddRange(kindItems);
            this.kindImageEdit.Name = ResourceDataReader.ReadPackedString(152379);
            // 
            // valueColumn
            // 
            this.valueColumn.Caption = ResourceDataReader.ReadPackedString(155112);
            this.valueColumn.ColumnEdit = this.valueSpinEdit;
            this.valueColumn.FieldName = ResourceDataReader.ReadPackedString(157398);
            this.valueColumn.MinWidth = EmbeddedData2.ReadInt32(141999);
            this.valueColumn.Name = ResourceDataReader.ReadPackedString(155174);
            this.valueColumn.ToolTip = ResourceDataReader.ReadPackedString(155205);
            this.valueColumn.Visible = EmbeddedData2.ReadInt32(142003) != 0;
            this.valueColumn.VisibleIndex = EmbeddedData2.ReadInt32(142007);
            this.valueColumn.Width = EmbeddedData2.ReadInt32(142011);
            // 
            // valueSpinEdit
            // 
            this.valueSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(142015) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] valueButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(142019)];
            valueButtons[EmbeddedData2.ReadInt32(142023)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.valueSpinEdit.Buttons.AddRange(valueButtons);
            this.valueSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.valueSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(142027) != 0;
            this.valueSpinEdit.Name = ResourceDataReader.ReadPackedString(154985);
            // 
            // countColumn
            // 
            this.countColumn.Caption = ResourceDataReader.ReadPackedString(156302);
            this.countColumn.ColumnEdit = this.countSpinEdit;
            this.countColumn.FieldName = ResourceDataReader.ReadPackedString(140755);
            this.countColumn.MinWidth = EmbeddedData2.ReadInt32(142031);
            this.countColumn.Name = ResourceDataReader.ReadPackedString(156311);
            this.countColumn.ToolTip = ResourceDataReader.ReadPackedString(157694);
            this.countColumn.Visible = EmbeddedData2.ReadInt32(142035) != 0;
            this.countColumn.VisibleIndex = EmbeddedData2.ReadInt32(142039);
            this.countColumn.Width = EmbeddedData2.ReadInt32(142043);
            // 
            // countSpinEdit
            // 
            this.countSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(142047) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] countButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(142051)];
            countButtons[EmbeddedData2.ReadInt32(142055)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.countSpinEdit.Buttons.AddRange(countButtons);
            this.countSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.countSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(142059) != 0;
            this.countSpinEdit.Name = ResourceDataReader.ReadPackedString(146001);
            // 
            // flagColumn
            // 
            this.flagColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(142063) != 0;
            this.flagColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(142067);
            this.flagColumn.Caption = ResourceDataReader.ReadPackedString(157747);
            this.flagColumn.ColumnEdit = this.flagImageEdit;
            this.flagColumn.FieldName = ResourceDataReader.ReadPackedString(157776);
            this.flagColumn.MinWidth = EmbeddedData2.ReadInt32(142071);
            this.flagColumn.Name = ResourceDataReader.ReadPackedString(157809);
            this.flagColumn.Visible = EmbeddedData2.ReadInt32(142075) != 0;
            this.flagColumn.VisibleIndex = EmbeddedData2.ReadInt32(142079);
            this.flagColumn.Width = EmbeddedData2.ReadInt32(142083);
            // 
            // flagImageEdit
            // 
            this.flagImageEdit.AutoHeight = EmbeddedData2.ReadInt32(142087) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] flagButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(142091)];
            flagButtons[EmbeddedData2.ReadInt32(142095)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(142099));
            this.flagImageEdit.Buttons.AddRange(flagButtons);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] flagItems = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(142103)];
            flagItems[EmbeddedData2.ReadInt32(142107)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(98588), ((object)(EmbeddedData2.ReadInt32(142111))), EmbeddedData2.ReadInt32(142115));
            flagItems[EmbeddedData2.ReadInt32(142119)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(99208), ((object)(EmbeddedData2.ReadInt32(142123))), EmbeddedData2.ReadInt32(142127));
            this.flagImageEdit.Items.AddRange(flagItems);
            this.flagImageEdit.Name = ResourceDataReader.ReadPackedString(157842);
            // 
            // detailInfoColumn
            // 
            this.detailInfoColumn.Caption = ResourceDataReader.ReadPackedString(145353);
            this.detailInfoColumn.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.detailInfoColumn.MinWidth = EmbeddedData2.ReadInt32(142131);
            this.detailInfoColumn.Name = ResourceDataReader.ReadPackedString(145382);
            this.detailInfoColumn.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.detailInfoColumn.Visible = EmbeddedData2.ReadInt32(142135) != 0;
            this.detailInfoColumn.VisibleIndex = EmbeddedData2.ReadInt32(142139);
            this.detailInfoColumn.Width = EmbeddedData2.ReadInt32(142143);
            // 
            // measureColumn
            // 
            this.measureColumn.Caption = ResourceDataReader.ReadPackedString(16114);
            this.measureColumn.ColumnEdit = this.measureSpinEdit;
            this.measureColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.measureColumn.MinWidth = EmbeddedData2.ReadInt32(142147);
            this.measureColumn.Name = ResourceDataReader.ReadPackedString(145415);
            this.measureColumn.ToolTip = ResourceDataReader.ReadPackedString(16144);
            this.measureColumn.Visible = EmbeddedData2.ReadInt32(142151) != 0;
            this.measureColumn.VisibleIndex = EmbeddedData2.ReadInt32(142155);
            this.measureColumn.Width = EmbeddedData2.ReadInt32(142159);
            // 
            // measureSpinEdit
            // 
            this.measureSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(142163) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] measureButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(142167)];
            measureButtons[EmbeddedData2.ReadInt32(142171)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.measureSpinEdit.Buttons.AddRange(measureButtons);
            this.measureSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.measureSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(142175) != 0;
            this.measureSpinEdit.Name = ResourceDataReader.ReadPackedString(16103);
            // 
            // firstValueColumn
            // 
            this.firstValueColumn.Caption = ResourceDataReader.ReadPackedString(148670);
            this.firstValueColumn.ColumnEdit = this.valueSpinEdit;
            this.firstValueColumn.FieldName = ResourceDataReader.ReadPackedString(30752);
            this.firstValueColumn.MinWidth = EmbeddedData2.ReadInt32(142179);
            this.firstValueColumn.Name = ResourceDataReader.ReadPackedString(30771);
            this.firstValueColumn.ToolTip = ResourceDataReader.ReadPackedString(148681);
            this.firstValueColumn.Visible = EmbeddedData2.ReadInt32(142183) != 0;
            this.firstValueColumn.VisibleIndex = EmbeddedData2.ReadInt32(142187);
            this.firstValueColumn.Width = EmbeddedData2.ReadInt32(142191);
            // 
            // secondValueColumn
            // 
            this.secondValueColumn.Caption = ResourceDataReader.ReadPackedString(148710);
            this.secondValueColumn.ColumnEdit = this.valueSpinEdit;
            this.secondValueColumn.FieldName = ResourceDataReader.ReadPackedString(148721);
            this.secondValueColumn.MinWidth = EmbeddedData2.ReadInt32(142195);
            this.secondValueColumn.Name = ResourceDataReader.ReadPackedString(148740);
            this.secondValueColumn.ToolTip = ResourceDataReader.ReadPackedString(148765);
            this.secondValueColumn.Visible = EmbeddedData2.ReadInt32(142199) != 0;
            this.secondValueColumn.VisibleIndex = EmbeddedData2.ReadInt32(142203);
            this.secondValueColumn.Width = EmbeddedData2.ReadInt32(142207);
            // 
            // thirdValueColumn
            // 
            this.thirdValueColumn.Caption = ResourceDataReader.ReadPackedString(148794);
            this.thirdValueColumn.ColumnEdit = this.valueSpinEdit;
            this.thirdValueColumn.FieldName = ResourceDataReader.ReadPackedString(148803);
            this.thirdValueColumn.MinWidth = EmbeddedData2.ReadInt32(142211);
            this.thirdValueColumn.Name = ResourceDataReader.ReadPackedString(148818);
            this.thirdValueColumn.ToolTip = ResourceDataReader.ReadPackedString(148839);
            this.thirdValueColumn.Visible = EmbeddedData2.ReadInt32(142215) != 0;
            this.thirdValueColumn.VisibleIndex = EmbeddedData2.ReadInt32(142219);
            this.thirdValueColumn.Width = EmbeddedData2.ReadInt32(142223);
            // 
            // extraColumn
            // 
            this.extraColumn.Caption = ResourceDataReader.ReadPackedString(473);
            this.extraColumn.ColumnEdit = this.extraImageEdit;
            this.extraColumn.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.extraColumn.MinWidth = EmbeddedData2.ReadInt32(142227);
            this.extraColumn.Name = ResourceDataReader.ReadPackedString(151978);
            this.extraColumn.Visible = EmbeddedData2.ReadInt32(142231) != 0;
            this.extraColumn.VisibleIndex = EmbeddedData2.ReadInt32(142235);
            this.extraColumn.Width = EmbeddedData2.ReadInt32(142239);
            // 
            // extraImageEdit
            // 
            this.extraImageEdit.AutoHeight = EmbeddedData2.ReadInt32(142243) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] extraButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(142247)];
            extraButtons[EmbeddedData2.ReadInt32(142251)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(142255));
            this.extraImageEdit.Buttons.AddRange(extraButtons);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] extraItems = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(142259)];
            extraItems[EmbeddedData2.ReadInt32(142263)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(154996), ((object)(EmbeddedData2.ReadInt32(142267))), EmbeddedData2.ReadInt32(142271));
            extraItems[EmbeddedData2.ReadInt32(142275)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), ((object)(EmbeddedData2.ReadInt32(142279))), EmbeddedData2.ReadInt32(142283));
            extraItems[EmbeddedData2.ReadInt32(142287)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(93440), ((object)(EmbeddedData2.ReadInt32(142291))), EmbeddedData2.ReadInt32(142295));
            this.extraImageEdit.Items.AddRange(extraItems);
            this.extraImageEdit.Name = ResourceDataReader.ReadPackedString(155013);
            // 
            // GridPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(142299) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(142303);
            this.Controls.Add(this.amplifierGrid);
            this.Name = ResourceDataReader.ReadPackedString(157875);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(142307), EmbeddedData2.ReadInt32(142311));
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindImageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flagImageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraImageEdit)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(142315) != 0);
        }
        #endregion
    }
}
