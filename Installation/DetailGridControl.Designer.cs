namespace Installation
{
    public class DetailGridControl : GridSettingsForm
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DetailGridControl()
        {
            InitializeComponent();
            LoadColumns(this.amplifierView);
            this.typeColumn.ColumnEdit = imageComboBox;
            gridControl = this.amplifierGrid;
            ApplyMode();
            this.amplifierGrid.SizeChanged += new System.EventHandler(HandleGridResize);
        }

        private void ApplyCommonColumns()
        {
            this.gridColumn2.Visible = EmbeddedData2.ReadInt32(128547) != 0;
            this.gridColumn12.Visible = EmbeddedData2.ReadInt32(128551) != 0;
            this.gridColumn14.Visible = EmbeddedData2.ReadInt32(128555) != 0;
            this.gridColumn15.Visible = EmbeddedData2.ReadInt32(128559) != 0;
            this.gridColumn16.Visible = EmbeddedData2.ReadInt32(128563) != 0;
            this.gridColumn18.Visible = EmbeddedData2.ReadInt32(128567) != 0;
            this.nameColumn.Visible = VersionInfo.IsCyvelia;
            this.amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(128571) != 0;
        }

        protected override void OnCompact()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(128575) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(128579) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(128583) != 0;
            this.amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(128587) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(128591) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(128595) != 0);
        }

        protected override void OnStandard()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(128599) != 0;
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(128603) != 0;
            ApplyCommonColumns();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(128607) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(128611) != 0);
        }

        protected override void OnExpanded()
        {
            ApplyCommonColumns();
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(128615) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(128619) != 0);
        }

        protected override void OnFullscreen()
        {
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(128623) != 0;
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(128627) != 0;
            this.gridColumn1.Visible = EmbeddedData2.ReadInt32(128631) != 0;
            ApplyCommonColumns();
            this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(128635) != 0;
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(128639) != 0;
            SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(128643) != 0);
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.amplifierView; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridViewDetails
        {
            get { return this.detailView; }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return this.amplifierGrid; }
        }

        protected override string Title
        {
            get { return CategoryStrings.Centralini; }
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailGridControl));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.detailColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.detailColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.detailColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(128647), EmbeddedData2.ReadInt32(128651), EmbeddedData2.ReadInt32(128655));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(128659), EmbeddedData2.ReadInt32(128663), EmbeddedData2.ReadInt32(128667));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(128671) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(128675) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(128679), EmbeddedData2.ReadInt32(128683), EmbeddedData2.ReadInt32(128687));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(128691) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(128695), EmbeddedData2.ReadInt32(128699), EmbeddedData2.ReadInt32(128703));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(128707) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(128711) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(128715), EmbeddedData2.ReadInt32(128719), EmbeddedData2.ReadInt32(128723));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(128727) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(128731), EmbeddedData2.ReadInt32(128735), EmbeddedData2.ReadInt32(128739));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(128743) != 0;
            // 
            // detailView
            // 
            DevExpress.XtraGrid.Columns.GridColumn[] detailColumns = new DevExpress.XtraGrid.Columns.GridColumn[EmbeddedData2.ReadInt32(128747)];
            detailColumns[EmbeddedData2.ReadInt32(128751)] = this.detailColumn1;
            detailColumns[EmbeddedData2.ReadInt32(128755)] = this.detailColumn2;
            detailColumns[EmbeddedData2.ReadInt32(128759)] = this.detailColumn3;
            this.detailView.Columns.AddRange(detailColumns);
            this.detailView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(128763);
            this.detailView.GridControl = this.amplifierGrid;
            this.detailView.Name = ResourceDataReader.ReadPackedString(147792);
            // 
            // detailColumn1
            // 
            this.detailColumn1.Caption = ResourceDataReader.ReadPackedString(36091);
            this.detailColumn1.ColumnEdit = this.repositoryItemImageComboBox1;
            this.detailColumn1.FieldName = ResourceDataReader.ReadPackedString(147825);
            this.detailColumn1.Name = ResourceDataReader.ReadPackedString(36119);
            this.detailColumn1.Visible = EmbeddedData2.ReadInt32(128767) != 0;
            this.detailColumn1.VisibleIndex = EmbeddedData2.ReadInt32(128771);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = EmbeddedData2.ReadInt32(128775) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] comboButtons1 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(128779)];
            comboButtons1[EmbeddedData2.ReadInt32(128783)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(128787));
            this.repositoryItemImageComboBox1.Buttons.AddRange(comboButtons1);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] comboItems1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(128791)];
            comboItems1[EmbeddedData2.ReadInt32(128795)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147842), EmbeddedData2.ReadInt32(128799), EmbeddedData2.ReadInt32(128803));
            comboItems1[EmbeddedData2.ReadInt32(128807)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147867), EmbeddedData2.ReadInt32(128811), EmbeddedData2.ReadInt32(128815));
            comboItems1[EmbeddedData2.ReadInt32(128819)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(112153), EmbeddedData2.ReadInt32(128823), EmbeddedData2.ReadInt32(128827));
            comboItems1[EmbeddedData2.ReadInt32(128831)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(147884), EmbeddedData2.ReadInt32(128835), EmbeddedData2.ReadInt32(128839));
            comboItems1[EmbeddedData2.ReadInt32(128843)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(112190), EmbeddedData2.ReadInt32(128847), EmbeddedData2.ReadInt32(128851));
            comboItems1[EmbeddedData2.ReadInt32(128855)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(112225), EmbeddedData2.ReadInt32(128859), EmbeddedData2.ReadInt32(128863));
            this.repositoryItemImageComboBox1.Items.AddRange(comboItems1);
            this.repositoryItemImageComboBox1.Name = ResourceDataReader.ReadPackedString(147897);
            // 
            // detailColumn2
            // 
            this.detailColumn2.Caption = ResourceDataReader.ReadPackedString(147914);
            this.detailColumn2.ColumnEdit = this.repositoryItemSpinEdit1;
            this.detailColumn2.FieldName = ResourceDataReader.ReadPackedString(65253);
            this.detailColumn2.Name = ResourceDataReader.ReadPackedString(41728);
            this.detailColumn2.Visible = EmbeddedData2.ReadInt32(128867) != 0;
            this.detailColumn2.VisibleIndex = EmbeddedData2.ReadInt32(128871);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = EmbeddedData2.ReadInt32(128875) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] spinButtons1 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(128879)];
            spinButtons1[EmbeddedData2.ReadInt32(128883)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.repositoryItemSpinEdit1.Buttons.AddRange(spinButtons1);
            this.repositoryItemSpinEdit1.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(128887) != 0;
            this.repositoryItemSpinEdit1.Name = ResourceDataReader.ReadPackedString(145187);
            // 
            // detailColumn3
            // 
            this.detailColumn3.Caption = ResourceDataReader.ReadPackedString(147939);
            this.detailColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.detailColumn3.FieldName = ResourceDataReader.ReadPackedString(65303);
            this.detailColumn3.Name = ResourceDataReader.ReadPackedString(41838);
            this.detailColumn3.Visible = EmbeddedData2.ReadInt32(128891) != 0;
            this.detailColumn3.VisibleIndex = EmbeddedData2.ReadInt32(128895);
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(128899);
            gridLevelNode1.LevelTemplate = this.detailView;
            gridLevelNode1.RelationName = ResourceDataReader.ReadPackedString(42503);
            DevExpress.XtraGrid.GridLevelNode[] levelNodes = new DevExpress.XtraGrid.GridLevelNode[EmbeddedData2.ReadInt32(128903)];
            levelNodes[EmbeddedData2.ReadInt32(128907)] = gridLevelNode1;
            this.amplifierGrid.LevelTree.Nodes.AddRange(levelNodes);
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(128911), EmbeddedData2.ReadInt32(128915));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItem[EmbeddedData2.ReadInt32(128919)];
            repositoryItems[EmbeddedData2.ReadInt32(128923)] = this.repositoryItemSpinEdit3;
            repositoryItems[EmbeddedData2.ReadInt32(128927)] = this.repositoryItemSpinEdit1;
            repositoryItems[EmbeddedData2.ReadInt32(128931)] = this.repositoryItemImageComboBox2;
            repositoryItems[EmbeddedData2.ReadInt32(128935)] = this.repositoryItemCheckEdit1;
            repositoryItems[EmbeddedData2.ReadInt32(128939)] = this.repositoryItemImageComboBox1;
            repositoryItems[EmbeddedData2.ReadInt32(128943)] = this.repositoryItemSpinEdit2;
            repositoryItems[EmbeddedData2.ReadInt32(128947)] = this.repositoryItemImageComboBox3;
            this.amplifierGrid.RepositoryItems.AddRange(repositoryItems);
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(128951), EmbeddedData2.ReadInt32(128955));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(128959);
            DevExpress.XtraGrid.Views.Base.BaseView[] views = new DevExpress.XtraGrid.Views.Base.BaseView[EmbeddedData2.ReadInt32(128963)];
            views[EmbeddedData2.ReadInt32(128967)] = this.amplifierView;
            views[EmbeddedData2.ReadInt32(128971)] = this.detailView;
            this.amplifierGrid.ViewCollection.AddRange(views);
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(128975) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(128979) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(128983) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(128987) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(128991) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(128995) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(128999) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(129003) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(129007) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(129011) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(129015) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(129019) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(129023) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(129027) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(129031) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(129035) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(129039) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(129043) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(129047) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(129051) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(129055) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(129059) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(129063) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(129067) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(129071) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(129075) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(129079) != 0;
            DevExpress.XtraGrid.Columns.GridColumn[] mainColumns = new DevExpress.XtraGrid.Columns.GridColumn[EmbeddedData2.ReadInt32(129083)];
            mainColumns[EmbeddedData2.ReadInt32(129087)] = this.selectedColumn;
            mainColumns[EmbeddedData2.ReadInt32(129091)] = this.typeColumn;
            mainColumns[EmbeddedData2.ReadInt32(129095)] = this.spacerColumn;
            mainColumns[EmbeddedData2.ReadInt32(129099)] = this.nameColumn;
            mainColumns[EmbeddedData2.ReadInt32(129103)] = this.gridColumn1;
            mainColumns[EmbeddedData2.ReadInt32(129107)] = this.codeColumn;
            mainColumns[EmbeddedData2.ReadInt32(129111)] = this.gridColumn2;
            mainColumns[EmbeddedData2.ReadInt32(129115)] = this.gridColumn3;
            mainColumns[EmbeddedData2.ReadInt32(129119)] = this.gridColumn4;
            mainColumns[EmbeddedData2.ReadInt32(129123)] = this.gridColumn5;
            mainColumns[EmbeddedData2.ReadInt32(129127)] = this.gridColumn6;
            mainColumns[EmbeddedData2.ReadInt32(129131)] = this.gridColumn7;
            mainColumns[EmbeddedData2.ReadInt32(129135)] = this.gridColumn8;
            mainColumns[EmbeddedData2.ReadInt32(129139)] = this.gridColumn9;
            mainColumns[EmbeddedData2.ReadInt32(129143)] = this.gridColumn10;
            mainColumns[EmbeddedData2.ReadInt32(129147)] = this.gridColumn11;
            mainColumns[EmbeddedData2.ReadInt32(129151)] = this.gridColumn12;
            mainColumns[EmbeddedData2.ReadInt32(129155)] = this.gridColumn13;
            mainColumns[EmbeddedData2.ReadInt32(129159)] = this.gridColumn14;
            mainColumns[EmbeddedData2.ReadInt32(129163)] = this.gridColumn15;
            mainColumns[EmbeddedData2.ReadInt32(129167)] = this.gridColumn16;
            mainColumns[EmbeddedData2.ReadInt32(129171)] = this.gridColumn17;
            mainColumns[EmbeddedData2.ReadInt32(129175)] = this.gridColumn18;
            this.amplifierView.Columns.AddRange(mainColumns);
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(129179);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(129183) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(129187) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(129191) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(129195) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(129199) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(129203) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(129207);
            this.amplifierView.OptionsView.ShowDetailButtons = EmbeddedData2.ReadInt32(129211) != 0;
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(129215) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(129219);
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(129223);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(129227);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(129231) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(129235);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(129239);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = EmbeddedData2.ReadInt32(129243) != 0;
            this.repositoryItemCheckEdit1.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(129247);
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.repositoryItemCheckEdit1.Name = ResourceDataReader.ReadPackedString(145196);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(129251);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(129255);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(129259) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(129263);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(129267);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(129271);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(129275) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(129279);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(129283);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(129287);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(129291) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(129295);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(129299);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = ResourceDataReader.ReadPackedString(52091);
            this.gridColumn1.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.gridColumn1.MinWidth = EmbeddedData2.ReadInt32(129303);
            this.gridColumn1.Name = ResourceDataReader.ReadPackedString(145223);
            this.gridColumn1.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.gridColumn1.Visible = EmbeddedData2.ReadInt32(129307) != 0;
            this.gridColumn1.VisibleIndex = EmbeddedData2.ReadInt32(129311);
            this.gridColumn1.Width = EmbeddedData2.ReadInt32(129315);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(129319);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(129323) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(129327);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(129331);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = ResourceDataReader.ReadPackedString(145240);
            this.gridColumn2.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.gridColumn2.MinWidth = EmbeddedData2.ReadInt32(129335);
            this.gridColumn2.Name = ResourceDataReader.ReadPackedString(145312);
            this.gridColumn2.ToolTip = ResourceDataReader.ReadPackedString(145240);
            this.gridColumn2.Visible = EmbeddedData2.ReadInt32(129339) != 0;
            this.gridColumn2.VisibleIndex = EmbeddedData2.ReadInt32(129343);
            this.gridColumn2.Width = EmbeddedData2.ReadInt32(129347);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(129351) != 0;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(129355);
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(129359) != 0;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(129363);
            this.gridColumn3.Caption = ResourceDataReader.ReadPackedString(41900);
            this.gridColumn3.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn3.FieldName = ResourceDataReader.ReadPackedString(147964);
            this.gridColumn3.MinWidth = EmbeddedData2.ReadInt32(129367);
            this.gridColumn3.Name = ResourceDataReader.ReadPackedString(147977);
            this.gridColumn3.ToolTip = ResourceDataReader.ReadPackedString(147992);
            this.gridColumn3.Visible = EmbeddedData2.ReadInt32(129371) != 0;
            this.gridColumn3.VisibleIndex = EmbeddedData2.ReadInt32(129375);
            this.gridColumn3.Width = EmbeddedData2.ReadInt32(129379);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = EmbeddedData2.ReadInt32(129383) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] comboButtons2 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(129387)];
            comboButtons2[EmbeddedData2.ReadInt32(129391)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(129395));
            this.repositoryItemImageComboBox2.Buttons.AddRange(comboButtons2);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] comboItems2 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(129399)];
            comboItems2[EmbeddedData2.ReadInt32(129403)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(145491), EmbeddedData2.ReadInt32(129407), EmbeddedData2.ReadInt32(129411));
            comboItems2[EmbeddedData2.ReadInt32(129415)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(145506), EmbeddedData2.ReadInt32(129419), EmbeddedData2.ReadInt32(129423));
            this.repositoryItemImageComboBox2.Items.AddRange(comboItems2);
            this.repositoryItemImageComboBox2.Name = ResourceDataReader.ReadPackedString(145521);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = ResourceDataReader.ReadPackedString(148029);
            this.gridColumn4.ColumnEdit = this.repositoryItemImageComboBox3;
            this.gridColumn4.FieldName = ResourceDataReader.ReadPackedString(148056);
            this.gridColumn4.Name = ResourceDataReader.ReadPackedString(148093);
            this.gridColumn4.Visible = EmbeddedData2.ReadInt32(129427) != 0;
            this.gridColumn4.VisibleIndex = EmbeddedData2.ReadInt32(129431);
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = EmbeddedData2.ReadInt32(129435) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] comboButtons3 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(129439)];
            comboButtons3[EmbeddedData2.ReadInt32(129443)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(129447));
            this.repositoryItemImageComboBox3.Buttons.AddRange(comboButtons3);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] comboItems3 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(129451)];
            comboItems3[EmbeddedData2.ReadInt32(129455)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(98588), EmbeddedData2.ReadInt32(129459), EmbeddedData2.ReadInt32(129463));
            comboItems3[EmbeddedData2.ReadInt32(129467)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(99208), EmbeddedData2.ReadInt32(129471), EmbeddedData2.ReadInt32(129475));
            this.repositoryItemImageComboBox3.Items.AddRange(comboItems3);
            this.repositoryItemImageComboBox3.Name = ResourceDataReader.ReadPackedString(148126);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = ResourceDataReader.ReadPackedString(42503);
            this.gridColumn5.FieldName = ResourceDataReader.ReadPackedString(42520);
            this.gridColumn5.MinWidth = EmbeddedData2.ReadInt32(129479);
            this.gridColumn5.Name = ResourceDataReader.ReadPackedString(42543);
            this.gridColumn5.ToolTip = ResourceDataReader.ReadPackedString(42503);
            this.gridColumn5.Visible = EmbeddedData2.ReadInt32(129483) != 0;
            this.gridColumn5.VisibleIndex = EmbeddedData2.ReadInt32(129487);
            this.gridColumn5.Width = EmbeddedData2.ReadInt32(129491);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = ResourceDataReader.ReadPackedString(148159);
            this.gridColumn6.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn6.FieldName = ResourceDataReader.ReadPackedString(148182);
            this.gridColumn6.MinWidth = EmbeddedData2.ReadInt32(129495);
            this.gridColumn6.Name = ResourceDataReader.ReadPackedString(148207);
            this.gridColumn6.ToolTip = ResourceDataReader.ReadPackedString(148238);
            this.gridColumn6.Visible = EmbeddedData2.ReadInt32(129499) != 0;
            this.gridColumn6.VisibleIndex = EmbeddedData2.ReadInt32(129503);
            this.gridColumn6.Width = EmbeddedData2.ReadInt32(129507);
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = EmbeddedData2.ReadInt32(129511) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] spinButtons2 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(129515)];
            spinButtons2[EmbeddedData2.ReadInt32(129519)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.repositoryItemSpinEdit2.Buttons.AddRange(spinButtons2);
            this.repositoryItemSpinEdit2.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(129523) != 0;
            this.repositoryItemSpinEdit2.Name = ResourceDataReader.ReadPackedString(145536);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = ResourceDataReader.ReadPackedString(148307);
            this.gridColumn7.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn7.FieldName = ResourceDataReader.ReadPackedString(148330);
            this.gridColumn7.MinWidth = EmbeddedData2.ReadInt32(129527);
            this.gridColumn7.Name = ResourceDataReader.ReadPackedString(148355);
            this.gridColumn7.ToolTip = ResourceDataReader.ReadPackedString(148238);
            this.gridColumn7.Visible = EmbeddedData2.ReadInt32(129531) != 0;
            this.gridColumn7.VisibleIndex = EmbeddedData2.ReadInt32(129535);
            this.gridColumn7.Width = EmbeddedData2.ReadInt32(129539);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = ResourceDataReader.ReadPackedString(148386);
            this.gridColumn8.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn8.FieldName = ResourceDataReader.ReadPackedString(148407);
            this.gridColumn8.MinWidth = EmbeddedData2.ReadInt32(129543);
            this.gridColumn8.Name = ResourceDataReader.ReadPackedString(148426);
            this.gridColumn8.ToolTip = ResourceDataReader.ReadPackedString(148451);
            this.gridColumn8.Visible = EmbeddedData2.ReadInt32(129547) != 0;
            this.gridColumn8.VisibleIndex = EmbeddedData2.ReadInt32(129551);
            this.gridColumn8.Width = EmbeddedData2.ReadInt32(129555);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = ResourceDataReader.ReadPackedString(148500);
            this.gridColumn9.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn9.FieldName = ResourceDataReader.ReadPackedString(148521);
            this.gridColumn9.MinWidth = EmbeddedData2.ReadInt32(129559);
            this.gridColumn9.Name = ResourceDataReader.ReadPackedString(148540);
            this.gridColumn9.ToolTip = ResourceDataReader.ReadPackedString(148451);
            this.gridColumn9.Visible = EmbeddedData2.ReadInt32(129563) != 0;
            this.gridColumn9.VisibleIndex = EmbeddedData2.ReadInt32(129567);
            this.gridColumn9.Width = EmbeddedData2.ReadInt32(129571);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = ResourceDataReader.ReadPackedString(148565);
            this.gridColumn10.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn10.FieldName = ResourceDataReader.ReadPackedString(42352);
            this.gridColumn10.MinWidth = EmbeddedData2.ReadInt32(129575);
            this.gridColumn10.Name = ResourceDataReader.ReadPackedString(42395);
            this.gridColumn10.ToolTip = ResourceDataReader.ReadPackedString(148588);
            this.gridColumn10.Visible = EmbeddedData2.ReadInt32(129579) != 0;
            this.gridColumn10.VisibleIndex = EmbeddedData2.ReadInt32(129583);
            this.gridColumn10.Width = EmbeddedData2.ReadInt32(129587);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = ResourceDataReader.ReadPackedString(148639);
            this.gridColumn11.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn11.FieldName = ResourceDataReader.ReadPackedString(42190);
            this.gridColumn11.MinWidth = EmbeddedData2.ReadInt32(129591);
            this.gridColumn11.Name = ResourceDataReader.ReadPackedString(42225);
            this.gridColumn11.ToolTip = ResourceDataReader.ReadPackedString(42266);
            this.gridColumn11.Visible = EmbeddedData2.ReadInt32(129595) != 0;
            this.gridColumn11.VisibleIndex = EmbeddedData2.ReadInt32(129599);
            this.gridColumn11.Width = EmbeddedData2.ReadInt32(129603);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = ResourceDataReader.ReadPackedString(145353);
            this.gridColumn12.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.gridColumn12.MinWidth = EmbeddedData2.ReadInt32(129607);
            this.gridColumn12.Name = ResourceDataReader.ReadPackedString(145382);
            this.gridColumn12.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.gridColumn12.Visible = EmbeddedData2.ReadInt32(129611) != 0;
            this.gridColumn12.VisibleIndex = EmbeddedData2.ReadInt32(129615);
            this.gridColumn12.Width = EmbeddedData2.ReadInt32(129619);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = ResourceDataReader.ReadPackedString(16114);
            this.gridColumn13.ColumnEdit = this.repositoryItemSpinEdit3;
            this.gridColumn13.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.gridColumn13.MinWidth = EmbeddedData2.ReadInt32(129623);
            this.gridColumn13.Name = ResourceDataReader.ReadPackedString(145415);
            this.gridColumn13.ToolTip = ResourceDataReader.ReadPackedString(16114);
            this.gridColumn13.Visible = EmbeddedData2.ReadInt32(129627) != 0;
            this.gridColumn13.VisibleIndex = EmbeddedData2.ReadInt32(129631);
            this.gridColumn13.Width = EmbeddedData2.ReadInt32(129635);
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = EmbeddedData2.ReadInt32(129639) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] spinButtons3 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(129643)];
            spinButtons3[EmbeddedData2.ReadInt32(129647)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.repositoryItemSpinEdit3.Buttons.AddRange(spinButtons3);
            this.repositoryItemSpinEdit3.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(129651) != 0;
            this.repositoryItemSpinEdit3.Name = ResourceDataReader.ReadPackedString(145434);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = ResourceDataReader.ReadPackedString(148670);
            this.gridColumn14.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn14.FieldName = ResourceDataReader.ReadPackedString(30752);
            this.gridColumn14.MinWidth = EmbeddedData2.ReadInt32(129655);
            this.gridColumn14.Name = ResourceDataReader.ReadPackedString(30771);
            this.gridColumn14.ToolTip = ResourceDataReader.ReadPackedString(148681);
            this.gridColumn14.Visible = EmbeddedData2.ReadInt32(129659) != 0;
            this.gridColumn14.VisibleIndex = EmbeddedData2.ReadInt32(129663);
            this.gridColumn14.Width = EmbeddedData2.ReadInt32(129667);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = ResourceDataReader.ReadPackedString(148710);
            this.gridColumn15.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn15.FieldName = ResourceDataReader.ReadPackedString(148721);
            this.gridColumn15.MinWidth = EmbeddedData2.ReadInt32(129671);
            this.gridColumn15.Name = ResourceDataReader.ReadPackedString(148740);
            this.gridColumn15.ToolTip = ResourceDataReader.ReadPackedString(148765);
            this.gridColumn15.Visible = EmbeddedData2.ReadInt32(129675) != 0;
            this.gridColumn15.VisibleIndex = EmbeddedData2.ReadInt32(129679);
            this.gridColumn15.Width = EmbeddedData2.ReadInt32(129683);
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = ResourceDataReader.ReadPackedString(148794);
            this.gridColumn16.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn16.FieldName = ResourceDataReader.ReadPackedString(148803);
            this.gridColumn16.MinWidth = EmbeddedData2.ReadInt32(129687);
            this.gridColumn16.Name = ResourceDataReader.ReadPackedString(148818);
            this.gridColumn16.ToolTip = ResourceDataReader.ReadPackedString(148839);
            this.gridColumn16.Visible = EmbeddedData2.ReadInt32(129691) != 0;
            this.gridColumn16.VisibleIndex = EmbeddedData2.ReadInt32(129695);
            this.gridColumn16.Width = EmbeddedData2.ReadInt32(129699);
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = ResourceDataReader.ReadPackedString(148864);
            this.gridColumn17.FieldName = ResourceDataReader.ReadPackedString(148864);
            this.gridColumn17.MinWidth = EmbeddedData2.ReadInt32(129703);
            this.gridColumn17.Name = ResourceDataReader.ReadPackedString(148889);
            this.gridColumn17.Visible = EmbeddedData2.ReadInt32(129707) != 0;
            this.gridColumn17.VisibleIndex = EmbeddedData2.ReadInt32(129711);
            this.gridColumn17.Width = EmbeddedData2.ReadInt32(129715);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = ResourceDataReader.ReadPackedString(473);
            this.gridColumn18.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.gridColumn18.MinWidth = EmbeddedData2.ReadInt32(129719);
            this.gridColumn18.Name = ResourceDataReader.ReadPackedString(145468);
            this.gridColumn18.Visible = EmbeddedData2.ReadInt32(129723) != 0;
            this.gridColumn18.VisibleIndex = EmbeddedData2.ReadInt32(129727);
            this.gridColumn18.Width = EmbeddedData2.ReadInt32(129731);
            // 
            // DetailGridControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(129735) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(129739);
            this.Controls.Add(this.amplifierGrid);
            this.Name = ResourceDataReader.ReadPackedString(148920);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(129743), EmbeddedData2.ReadInt32(129747));
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(129751) != 0);

        }

        #endregion

        #region Metodi generati manualmente

        /// <summary>
        /// Rimuove le risorse utilizzate, gestite e non gestite.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
    }
}
