namespace Installation {
    /// <summary>
    /// Shows one grid view whose column visibility, editability and focus-row style are reset for
    /// each display mode by the OnCompact, OnStandard, OnExpanded and OnFullscreen overrides, each
    /// reading integer flags from EmbeddedData2 where any nonzero value means true.
    /// </summary>
    public class GridPanel6 : GridSettingsForm {
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn spinColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn textColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn spinColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn standardColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn spinColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn fullscreenColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn standardColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn standardColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn textColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn textColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn spinColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn textColumn4;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// InitializeComponent must run first because LoadColumns and the later assignments use the
        /// view and columns it creates; typeColumn gets no editor there, so imageComboBox is its
        /// only one.
        /// </summary>
        public GridPanel6() {
            InitializeComponent();
            LoadColumns(amplifierView);
            typeColumn.ColumnEdit = imageComboBox;
            // The base class field gridControl is set before ApplyMode runs.
            gridControl = amplifierGrid;
            ApplyMode();
            // The resize handler is attached last, so size changes made during InitializeComponent
            // and ApplyMode never reach HandleGridResize.
            amplifierGrid.SizeChanged += new System.EventHandler(HandleGridResize);
        }
        /// <summary>
        /// In OnStandard, OnExpanded and OnFullscreen this runs after those methods set their own
        /// flags. The name column therefore always ends up following VersionInfo.IsCyvelia in
        /// those modes.
        /// </summary>
        private void UpdateStandardColumns() {
            standardColumn1.Visible = EmbeddedData2.ReadInt32(134307) != 0;
            standardColumn2.Visible = EmbeddedData2.ReadInt32(134311) != 0;
            standardColumn3.Visible = EmbeddedData2.ReadInt32(134315) != 0;
            nameColumn.Visible = VersionInfo.IsCyvelia;
        }
        /// <summary>
        /// The standard columns and fullscreenColumn are not set here, so they keep whatever state
        /// the previous mode left them in.
        /// </summary>
        protected override void OnCompact() {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(134319) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(134323) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(134327) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(134331) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(134335) != 0);
        }
        /// <summary>
        /// fullscreenColumn is not touched, so it keeps its state from the previous mode.
        /// </summary>
        protected override void OnStandard() {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(134339) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(134343) != 0;
            UpdateStandardColumns();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(134347) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(134351) != 0);
        }
        /// <summary>
        /// selectedColumn, typeColumn and fullscreenColumn are left as the previous mode set them.
        /// </summary>
        protected override void OnExpanded() {
            UpdateStandardColumns();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(134355) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(134359) != 0);
        }
        /// <summary>
        /// ShowGroupPanel and fullscreenColumn are set only in this mode, so after leaving
        /// fullscreen they stay as fullscreen set them until it runs again.
        /// </summary>
        protected override void OnFullscreen() {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(134363) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(134367) != 0;
            fullscreenColumn.Visible = EmbeddedData2.ReadInt32(134371) != 0;
            UpdateStandardColumns();
            amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(134375) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(134379) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(134383) != 0);
        }
        /// <summary>
        /// GridView and GridControl return the same instances the mode overrides change, so outside
        /// changes to column visibility or editability are overwritten by the next mode override.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView {
            get { return amplifierView; }
        }
        public DevExpress.XtraGrid.GridControl GridControl {
            get { return amplifierGrid; }
        }
        protected override string Title {
            get { return CategoryStrings.Parabole; }
        }
        /// <summary>
        /// The container is disposed only on an explicit dispose, while base disposal runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Each number and flag comes from EmbeddedData2 and each string from
        /// ResourceDataReader.ReadPackedString, including array sizes and slot indexes. All
        /// ISupportInitialize components get BeginInit before any property is set and EndInit
        /// afterwards, and layout is suspended until the end. spinColumn2 and spinColumn4 share
        /// repositoryItemSpinEdit1, so changing that editor changes both columns.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPanel6));
            amplifierGrid = new DevExpress.XtraGrid.GridControl();
            amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            fullscreenColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            standardColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            spinColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            textColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            spinColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            textColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            spinColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            textColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            textColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            standardColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            spinColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            standardColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)imageComboBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)amplifierGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)amplifierView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(
                ResourceDataReader.ReadPackedString(145132));
            FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(134387),
                EmbeddedData2.ReadInt32(134391), EmbeddedData2.ReadInt32(134395));
            FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(134399),
                EmbeddedData2.ReadInt32(134403), EmbeddedData2.ReadInt32(134407));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(134411) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(134415) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(134419),
                EmbeddedData2.ReadInt32(134423), EmbeddedData2.ReadInt32(134427));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(134431) != 0;
            FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(134435), EmbeddedData2.ReadInt32(134439),
                EmbeddedData2.ReadInt32(134443));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(134447) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(134451) != 0;
            ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(134455) != 0;
            LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(134459), EmbeddedData2.ReadInt32(134463),
                EmbeddedData2.ReadInt32(134467));
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(134471) != 0;
            amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(134475);
            amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(134479), EmbeddedData2.ReadInt32(134483));
            amplifierGrid.MainView = amplifierView;
            amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItemArray =
                new DevExpress.XtraEditors.Repository.RepositoryItem[EmbeddedData2.ReadInt32(134487)];
            repositoryItemArray[EmbeddedData2.ReadInt32(134491)] = repositoryItemSpinEdit1;
            repositoryItemArray[EmbeddedData2.ReadInt32(134495)] = repositoryItemSpinEdit2;
            repositoryItemArray[EmbeddedData2.ReadInt32(134499)] = repositoryItemImageComboBox1;
            repositoryItemArray[EmbeddedData2.ReadInt32(134503)] = repositoryItemSpinEdit3;
            repositoryItemArray[EmbeddedData2.ReadInt32(134507)] = repositoryItemCheckEdit1;
            amplifierGrid.RepositoryItems.AddRange(repositoryItemArray);
            amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(134511), EmbeddedData2.ReadInt32(134515));
            amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(134519);
            DevExpress.XtraGrid.Views.Base.BaseView[] viewArray = new DevExpress.XtraGrid.Views.Base.BaseView[EmbeddedData2.ReadInt32(134523)];
            viewArray[EmbeddedData2.ReadInt32(134527)] = amplifierView;
            amplifierGrid.ViewCollection.AddRange(viewArray);
            amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(134531) != 0;
            amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(134535) != 0;
            amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(134539) != 0;
            amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(134543) != 0;
            amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(134547) != 0;
            amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(134551) != 0;
            amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(134555) != 0;
            amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(134559) != 0;
            amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(134563) != 0;
            amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(134567) != 0;
            amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(134571) != 0;
            amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(134575) != 0;
            amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(134579) != 0;
            amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(134583) != 0;
            amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(134587) != 0;
            amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(134591) != 0;
            amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(134595) != 0;
            amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(134599) != 0;
            amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(134603) != 0;
            amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(134607) != 0;
            amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(134611) != 0;
            amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(134615) != 0;
            amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(134619) != 0;
            amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(134623) != 0;
            amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(134627) != 0;
            amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(134631) != 0;
            amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(134635) != 0;
            DevExpress.XtraGrid.Columns.GridColumn[] columnArray = new DevExpress.XtraGrid.Columns.GridColumn[EmbeddedData2.ReadInt32(134639)];
            columnArray[EmbeddedData2.ReadInt32(134643)] = selectedColumn;
            columnArray[EmbeddedData2.ReadInt32(134647)] = typeColumn;
            columnArray[EmbeddedData2.ReadInt32(134651)] = spacerColumn;
            columnArray[EmbeddedData2.ReadInt32(134655)] = nameColumn;
            columnArray[EmbeddedData2.ReadInt32(134659)] = fullscreenColumn;
            columnArray[EmbeddedData2.ReadInt32(134663)] = codeColumn;
            columnArray[EmbeddedData2.ReadInt32(134667)] = standardColumn1;
            columnArray[EmbeddedData2.ReadInt32(134671)] = spinColumn1;
            columnArray[EmbeddedData2.ReadInt32(134675)] = textColumn1;
            columnArray[EmbeddedData2.ReadInt32(134679)] = spinColumn2;
            columnArray[EmbeddedData2.ReadInt32(134683)] = textColumn2;
            columnArray[EmbeddedData2.ReadInt32(134687)] = spinColumn3;
            columnArray[EmbeddedData2.ReadInt32(134691)] = textColumn3;
            columnArray[EmbeddedData2.ReadInt32(134695)] = textColumn4;
            columnArray[EmbeddedData2.ReadInt32(134699)] = standardColumn2;
            columnArray[EmbeddedData2.ReadInt32(134703)] = spinColumn4;
            columnArray[EmbeddedData2.ReadInt32(134707)] = standardColumn3;
            amplifierView.Columns.AddRange(columnArray);
            amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(134711);
            amplifierView.GridControl = amplifierGrid;
            amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(134715) != 0;
            amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(134719) != 0;
            amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(134723) != 0;
            amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(134727) != 0;
            amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(134731) != 0;
            amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(134735) != 0;
            amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(134739);
            amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(134743) != 0;
            selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            selectedColumn.ColumnEdit = repositoryItemCheckEdit1;
            selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(134747);
            selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(134751);
            selectedColumn.MinWidth = EmbeddedData2.ReadInt32(134755);
            selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            selectedColumn.Visible = EmbeddedData2.ReadInt32(134759) != 0;
            selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(134763);
            selectedColumn.Width = EmbeddedData2.ReadInt32(134767);
            repositoryItemCheckEdit1.AutoHeight = EmbeddedData2.ReadInt32(134771) != 0;
            repositoryItemCheckEdit1.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(134775);
            repositoryItemCheckEdit1.ImageOptions.ImageChecked = ToolbarImages.Check;
            repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            repositoryItemCheckEdit1.Name = ResourceDataReader.ReadPackedString(145196);
            typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            typeColumn.MaxWidth = EmbeddedData2.ReadInt32(134779);
            typeColumn.MinWidth = EmbeddedData2.ReadInt32(134783);
            typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            typeColumn.Visible = EmbeddedData2.ReadInt32(134787) != 0;
            typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(134791);
            typeColumn.Width = EmbeddedData2.ReadInt32(134795);
            spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            spacerColumn.MinWidth = EmbeddedData2.ReadInt32(134799);
            spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            spacerColumn.Visible = EmbeddedData2.ReadInt32(134803) != 0;
            spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(134807);
            spacerColumn.Width = EmbeddedData2.ReadInt32(134811);
            nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            nameColumn.MinWidth = EmbeddedData2.ReadInt32(134815);
            nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            nameColumn.Visible = EmbeddedData2.ReadInt32(134819) != 0;
            nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(134823);
            nameColumn.Width = EmbeddedData2.ReadInt32(134827);
            fullscreenColumn.Caption = ResourceDataReader.ReadPackedString(52091);
            fullscreenColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
            fullscreenColumn.MinWidth = EmbeddedData2.ReadInt32(134831);
            fullscreenColumn.Name = ResourceDataReader.ReadPackedString(145223);
            fullscreenColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
            fullscreenColumn.Visible = EmbeddedData2.ReadInt32(134835) != 0;
            fullscreenColumn.VisibleIndex = EmbeddedData2.ReadInt32(134839);
            fullscreenColumn.Width = EmbeddedData2.ReadInt32(134843);
            codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            codeColumn.MinWidth = EmbeddedData2.ReadInt32(134847);
            codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            codeColumn.Visible = EmbeddedData2.ReadInt32(134851) != 0;
            codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(134855);
            codeColumn.Width = EmbeddedData2.ReadInt32(134859);
            standardColumn1.Caption = ResourceDataReader.ReadPackedString(145240);
            standardColumn1.FieldName = ResourceDataReader.ReadPackedString(145277);
            standardColumn1.MinWidth = EmbeddedData2.ReadInt32(134863);
            standardColumn1.Name = ResourceDataReader.ReadPackedString(145312);
            standardColumn1.ToolTip = ResourceDataReader.ReadPackedString(145240);
            standardColumn1.Visible = EmbeddedData2.ReadInt32(134867) != 0;
            standardColumn1.VisibleIndex = EmbeddedData2.ReadInt32(134871);
            standardColumn1.Width = EmbeddedData2.ReadInt32(134875);
            spinColumn1.Caption = ResourceDataReader.ReadPackedString(62075);
            spinColumn1.ColumnEdit = repositoryItemSpinEdit3;
            spinColumn1.FieldName = ResourceDataReader.ReadPackedString(62075);
            spinColumn1.MinWidth = EmbeddedData2.ReadInt32(134879);
            spinColumn1.Name = ResourceDataReader.ReadPackedString(154023);
            spinColumn1.ToolTip = ResourceDataReader.ReadPackedString(154046);
            spinColumn1.Visible = EmbeddedData2.ReadInt32(134883) != 0;
            spinColumn1.VisibleIndex = EmbeddedData2.ReadInt32(134887);
            spinColumn1.Width = EmbeddedData2.ReadInt32(134891);
            repositoryItemSpinEdit3.AutoHeight = EmbeddedData2.ReadInt32(134895) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] spinButtons3 =
                new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(134899)];
            spinButtons3[EmbeddedData2.ReadInt32(134903)] = new DevExpress.XtraEditors.Controls.EditorButton();
            repositoryItemSpinEdit3.Buttons.AddRange(spinButtons3);
            repositoryItemSpinEdit3.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(134907) != 0;
            repositoryItemSpinEdit3.Name = ResourceDataReader.ReadPackedString(145536);
            textColumn1.Caption = ResourceDataReader.ReadPackedString(145654);
            textColumn1.FieldName = ResourceDataReader.ReadPackedString(145654);
            textColumn1.MinWidth = EmbeddedData2.ReadInt32(134911);
            textColumn1.Name = ResourceDataReader.ReadPackedString(147064);
            textColumn1.ToolTip = ResourceDataReader.ReadPackedString(145654);
            textColumn1.Visible = EmbeddedData2.ReadInt32(134915) != 0;
            textColumn1.VisibleIndex = EmbeddedData2.ReadInt32(134919);
            textColumn1.Width = EmbeddedData2.ReadInt32(134923);
            spinColumn2.Caption = ResourceDataReader.ReadPackedString(154075);
            spinColumn2.ColumnEdit = repositoryItemSpinEdit1;
            spinColumn2.FieldName = ResourceDataReader.ReadPackedString(154100);
            spinColumn2.MinWidth = EmbeddedData2.ReadInt32(134927);
            spinColumn2.Name = ResourceDataReader.ReadPackedString(154123);
            spinColumn2.ToolTip = ResourceDataReader.ReadPackedString(154152);
            spinColumn2.Visible = EmbeddedData2.ReadInt32(134931) != 0;
            spinColumn2.VisibleIndex = EmbeddedData2.ReadInt32(134935);
            spinColumn2.Width = EmbeddedData2.ReadInt32(134939);
            repositoryItemSpinEdit1.AutoHeight = EmbeddedData2.ReadInt32(134943) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] spinButtons1 =
                new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(134947)];
            spinButtons1[EmbeddedData2.ReadInt32(134951)] = new DevExpress.XtraEditors.Controls.EditorButton();
            repositoryItemSpinEdit1.Buttons.AddRange(spinButtons1);
            repositoryItemSpinEdit1.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(134955) != 0;
            repositoryItemSpinEdit1.Name = ResourceDataReader.ReadPackedString(145434);
            textColumn2.Caption = ResourceDataReader.ReadPackedString(154211);
            textColumn2.FieldName = ResourceDataReader.ReadPackedString(30830);
            textColumn2.MinWidth = EmbeddedData2.ReadInt32(134959);
            textColumn2.Name = ResourceDataReader.ReadPackedString(154232);
            textColumn2.ToolTip = ResourceDataReader.ReadPackedString(154259);
            textColumn2.Visible = EmbeddedData2.ReadInt32(134963) != 0;
            textColumn2.VisibleIndex = EmbeddedData2.ReadInt32(134967);
            textColumn2.Width = EmbeddedData2.ReadInt32(134971);
            spinColumn3.Caption = ResourceDataReader.ReadPackedString(154290);
            spinColumn3.ColumnEdit = repositoryItemSpinEdit2;
            spinColumn3.FieldName = ResourceDataReader.ReadPackedString(154319);
            spinColumn3.MinWidth = EmbeddedData2.ReadInt32(134975);
            spinColumn3.Name = ResourceDataReader.ReadPackedString(154352);
            spinColumn3.ToolTip = ResourceDataReader.ReadPackedString(154391);
            spinColumn3.Visible = EmbeddedData2.ReadInt32(134979) != 0;
            spinColumn3.VisibleIndex = EmbeddedData2.ReadInt32(134983);
            spinColumn3.Width = EmbeddedData2.ReadInt32(134987);
            repositoryItemSpinEdit2.AutoHeight = EmbeddedData2.ReadInt32(134991) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] spinButtons2 =
                new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(134995)];
            spinButtons2[EmbeddedData2.ReadInt32(134999)] = new DevExpress.XtraEditors.Controls.EditorButton();
            repositoryItemSpinEdit2.Buttons.AddRange(spinButtons2);
            repositoryItemSpinEdit2.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(135003) != 0;
            repositoryItemSpinEdit2.Name = ResourceDataReader.ReadPackedString(145187);
            textColumn3.Caption = ResourceDataReader.ReadPackedString(154436);
            textColumn3.FieldName = ResourceDataReader.ReadPackedString(154449);
            textColumn3.MinWidth = EmbeddedData2.ReadInt32(135007);
            textColumn3.Name = ResourceDataReader.ReadPackedString(154482);
            textColumn3.ToolTip = ResourceDataReader.ReadPackedString(154513);
            textColumn3.Visible = EmbeddedData2.ReadInt32(135011) != 0;
            textColumn3.VisibleIndex = EmbeddedData2.ReadInt32(135015);
            textColumn3.Width = EmbeddedData2.ReadInt32(135019);
            textColumn4.Caption = ResourceDataReader.ReadPackedString(154584);
            textColumn4.FieldName = ResourceDataReader.ReadPackedString(154584);
            textColumn4.Name = ResourceDataReader.ReadPackedString(154599);
            textColumn4.ToolTip = ResourceDataReader.ReadPackedString(154620);
            textColumn4.Visible = EmbeddedData2.ReadInt32(135023) != 0;
            textColumn4.VisibleIndex = EmbeddedData2.ReadInt32(135027);
            textColumn4.Width = EmbeddedData2.ReadInt32(135031);
            standardColumn2.Caption = ResourceDataReader.ReadPackedString(145353);
            standardColumn2.FieldName = ResourceDataReader.ReadPackedString(16845);
            standardColumn2.MinWidth = EmbeddedData2.ReadInt32(135035);
            standardColumn2.Name = ResourceDataReader.ReadPackedString(145382);
            standardColumn2.ToolTip = ResourceDataReader.ReadPackedString(145353);
            standardColumn2.Visible = EmbeddedData2.ReadInt32(135039) != 0;
            standardColumn2.VisibleIndex = EmbeddedData2.ReadInt32(135043);
            standardColumn2.Width = EmbeddedData2.ReadInt32(135047);
            spinColumn4.Caption = ResourceDataReader.ReadPackedString(16114);
            spinColumn4.ColumnEdit = repositoryItemSpinEdit1;
            spinColumn4.FieldName = ResourceDataReader.ReadPackedString(16114);
            spinColumn4.MinWidth = EmbeddedData2.ReadInt32(135051);
            spinColumn4.Name = ResourceDataReader.ReadPackedString(145415);
            spinColumn4.ToolTip = ResourceDataReader.ReadPackedString(16114);
            spinColumn4.Visible = EmbeddedData2.ReadInt32(135055) != 0;
            spinColumn4.VisibleIndex = EmbeddedData2.ReadInt32(135059);
            spinColumn4.Width = EmbeddedData2.ReadInt32(135063);
            standardColumn3.Caption = ResourceDataReader.ReadPackedString(473);
            standardColumn3.FieldName = ResourceDataReader.ReadPackedString(145443);
            standardColumn3.MinWidth = EmbeddedData2.ReadInt32(135067);
            standardColumn3.Name = ResourceDataReader.ReadPackedString(151978);
            standardColumn3.Visible = EmbeddedData2.ReadInt32(135071) != 0;
            standardColumn3.VisibleIndex = EmbeddedData2.ReadInt32(135075);
            standardColumn3.Width = EmbeddedData2.ReadInt32(135079);
            repositoryItemImageComboBox1.AutoHeight = EmbeddedData2.ReadInt32(135083) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] comboButtons =
                new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(135087)];
            comboButtons[EmbeddedData2.ReadInt32(135091)] = new DevExpress.XtraEditors.Controls.EditorButton(
                (DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(135095));
            repositoryItemImageComboBox1.Buttons.AddRange(comboButtons);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] comboItems =
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(135099)];
            comboItems[EmbeddedData2.ReadInt32(135103)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                ResourceDataReader.ReadPackedString(147842), (object)EmbeddedData2.ReadInt32(135107), EmbeddedData2.ReadInt32(135111));
            comboItems[EmbeddedData2.ReadInt32(135115)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                ResourceDataReader.ReadPackedString(147867), (object)EmbeddedData2.ReadInt32(135119), EmbeddedData2.ReadInt32(135123));
            comboItems[EmbeddedData2.ReadInt32(135127)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                ResourceDataReader.ReadPackedString(112153), (object)EmbeddedData2.ReadInt32(135131), EmbeddedData2.ReadInt32(135135));
            comboItems[EmbeddedData2.ReadInt32(135139)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                ResourceDataReader.ReadPackedString(147884), (object)EmbeddedData2.ReadInt32(135143), EmbeddedData2.ReadInt32(135147));
            comboItems[EmbeddedData2.ReadInt32(135151)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                ResourceDataReader.ReadPackedString(112190), (object)EmbeddedData2.ReadInt32(135155), EmbeddedData2.ReadInt32(135159));
            comboItems[EmbeddedData2.ReadInt32(135163)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                ResourceDataReader.ReadPackedString(112225), (object)EmbeddedData2.ReadInt32(135167), EmbeddedData2.ReadInt32(135171));
            repositoryItemImageComboBox1.Items.AddRange(comboItems);
            repositoryItemImageComboBox1.Name = ResourceDataReader.ReadPackedString(154663);
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(135175) != 0;
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(135179);
            Controls.Add(amplifierGrid);
            Name = ResourceDataReader.ReadPackedString(154680);
            Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(135183), EmbeddedData2.ReadInt32(135187));
            ((System.ComponentModel.ISupportInitialize)imageComboBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)amplifierGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)amplifierView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(135191) != 0);
        }
    }
}
