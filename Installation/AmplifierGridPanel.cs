/*
 * Shows amplifier rows in a grid panel whose columns change across four display modes. The
 * constructor builds every control in InitializeComponent, hands the view and grid to the base
 * class, and then calls the inherited ApplyMode. Each mode override sets column visibility,
 * editability and focus-row style from stored integer flags, where nonzero means true. Standard,
 * expanded and fullscreen modes share ApplyDetailColumnsVisibility for the six detail columns.
 */
namespace Installation
{
    public class AmplifierGridPanel : GridSettingsForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        /// <summary>
        /// The four value columns all edit through the single spinEdit3, so a change to its mask or
        /// buttons reaches all four.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn fullscreenColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn numericColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn numericColumn1;
        /// <summary>
        /// spinEdit1 serves numericColumn1 and detailColumn3 to detailColumn5, while spinEdit2
        /// serves numericColumn2 alone.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn;

        /// <summary>
        /// InitializeComponent must run first, because the view passed to LoadColumns and the
        /// typeColumn assigned below stay null until it creates them.
        /// </summary>
        public AmplifierGridPanel() {
            InitializeComponent();
            LoadColumns(amplifierView);
            typeColumn.ColumnEdit       = imageComboBox;
            gridControl                  = amplifierGrid;

            ApplyMode();

            // The resize handler is attached last, so sizing done during construction never
            // reaches it.
            amplifierGrid.SizeChanged += HandleGridResize;
        }

        private void ApplyDetailColumnsVisibility() {
            detailColumn1.Visible       = EmbeddedData2.ReadInt32( 144559) != 0;
            detailColumn2.Visible       = EmbeddedData2.ReadInt32( 144563) != 0;
            detailColumn3.Visible       = EmbeddedData2.ReadInt32( 144567) != 0;
            detailColumn4.Visible       = EmbeddedData2.ReadInt32( 144571) != 0;
            detailColumn5.Visible       = EmbeddedData2.ReadInt32( 144575) != 0;
            detailColumn6.Visible  = EmbeddedData2.ReadInt32( 144579) != 0;

            // This runs after the per-mode flags, so in OnFullscreen it overwrites the nameColumn
            // value set just before the call.
            nameColumn.Visible = VersionInfo.IsCyvelia;
        }

        /// <summary>
        /// Compact mode skips ApplyDetailColumnsVisibility, so the detail columns keep whatever
        /// visibility the previous mode or the designer gave them.
        /// </summary>
        protected override void OnCompact() {
            selectedColumn.Visible       = EmbeddedData2.ReadInt32( 144583) != 0;
            typeColumn.Visible       = EmbeddedData2.ReadInt32( 144587) != 0;

            nameColumn.Visible       = EmbeddedData2.ReadInt32( 144591) != 0;
            amplifierView.OptionsBehavior.Editable
                                                            = EmbeddedData2.ReadInt32( 144595) != 0;
            SetFocusRowStyle( amplifierView, EmbeddedData2.ReadInt32( 144599) != 0 );
        }

        protected override void OnStandard() {
            selectedColumn.Visible       = EmbeddedData2.ReadInt32( 144603) != 0;
            typeColumn.Visible       = EmbeddedData2.ReadInt32( 144607) != 0;

            ApplyDetailColumnsVisibility();
            amplifierView.OptionsBehavior.Editable
                                                            = EmbeddedData2.ReadInt32( 144611) != 0;
            SetFocusRowStyle( amplifierView, EmbeddedData2.ReadInt32( 144615) != 0 );
        }

        /// <summary>
        /// Leaves selectedColumn and typeColumn as the previous mode set them.
        /// </summary>
        protected override void OnExpanded() {
            ApplyDetailColumnsVisibility();
            amplifierView.OptionsBehavior.Editable
                                                            = EmbeddedData2.ReadInt32( 144619) != 0;
            SetFocusRowStyle( amplifierView, EmbeddedData2.ReadInt32( 144623) != 0 );
        }

        protected override void OnFullscreen() {
            selectedColumn.Visible       = EmbeddedData2.ReadInt32( 144627) != 0;
            nameColumn.Visible       = EmbeddedData2.ReadInt32( 144631) != 0;
            fullscreenColumn.Visible       = EmbeddedData2.ReadInt32( 144635) != 0;
            ApplyDetailColumnsVisibility();
            amplifierView.OptionsView.ShowGroupPanel
                                                            = EmbeddedData2.ReadInt32( 144639) != 0;
            amplifierView.OptionsBehavior.Editable
                                                            = EmbeddedData2.ReadInt32( 144643) != 0;
            SetFocusRowStyle( amplifierView, EmbeddedData2.ReadInt32( 144647) != 0 );
        }

        /// <summary>
        /// Gives callers the view and grid that the base class otherwise holds through gridControl.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return amplifierView; } }
        public DevExpress.XtraGrid.GridControl GridControl { get { return amplifierGrid; } }
        protected override string         Title => CategoryStrings.AmplificatoriTV;

        /// <summary>
        /// Container components are released only on explicit disposal, not on the finalizer path,
        /// and the base class always gets the call.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Every setting comes from EmbeddedData2 integers or ResourceDataReader strings rather
        /// than literals: flags are nonzero tests, enums are casts, and colors are built from three
        /// read components. The BeginInit and EndInit pairs, together with SuspendLayout and
        /// ResumeLayout, bracket the batch so the controls apply it at once. Repository editors are
        /// registered with the grid before columns refer to them, and the columns are added through
        /// an array whose size and slots are also read values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AmplifierGridPanel ) );
            amplifierGrid = new DevExpress.XtraGrid.GridControl();
            amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            fullscreenColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            detailColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            valueColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            spinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            valueColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            valueColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            valueColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            numericColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            spinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            detailColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            numericColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            spinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            detailColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            detailColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            detailColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            extraColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            detailColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit2)).BeginInit();
            SuspendLayout();

            imageCollection.ImageStream                                       = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject( ResourceDataReader.ReadPackedString( 145132));

            FieldStyleController.AppearanceDisabled.BackColor                      = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 144651), EmbeddedData2.ReadInt32( 144655), EmbeddedData2.ReadInt32( 144659));
            FieldStyleController.AppearanceDisabled.ForeColor                      = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 144663), EmbeddedData2.ReadInt32( 144667), EmbeddedData2.ReadInt32( 144671));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor           = EmbeddedData2.ReadInt32( 144675) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor           = EmbeddedData2.ReadInt32( 144679) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor                      = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 144683), EmbeddedData2.ReadInt32( 144687), EmbeddedData2.ReadInt32( 144691));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor           = EmbeddedData2.ReadInt32( 144695) != 0;

            FontStyleController.Appearance.ForeColor                              = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 144699), EmbeddedData2.ReadInt32( 144703), EmbeddedData2.ReadInt32( 144707));
            FontStyleController.Appearance.Options.UseFont                         = EmbeddedData2.ReadInt32( 144711) != 0;
            FontStyleController.Appearance.Options.UseForeColor                   = EmbeddedData2.ReadInt32( 144715) != 0;

            ItemStyleController.Appearance.ForeColor                              = System.Drawing.Color.Black;
            ItemStyleController.Appearance.Options.UseForeColor                   = EmbeddedData2.ReadInt32( 144719) != 0;

            LabelStyleController2.Appearance.ForeColor                              = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 144723), EmbeddedData2.ReadInt32( 144727), EmbeddedData2.ReadInt32( 144731));
            LabelStyleController2.Appearance.Options.UseForeColor                   = EmbeddedData2.ReadInt32( 144735) != 0;

            amplifierGrid.Dock                                              = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32( 144739);
            amplifierGrid.Location                                          = new System.Drawing.Point( EmbeddedData2.ReadInt32( 144743), EmbeddedData2.ReadInt32( 144747));
            amplifierGrid.MainView                                          = amplifierView;
            amplifierGrid.Name                                              = ResourceDataReader.ReadPackedString( 35992);
            DevExpress.XtraEditors.Repository.RepositoryItemCollection items37 = amplifierGrid.RepositoryItems;
            DevExpress.XtraEditors.Repository.RepositoryItem[] array37 = new DevExpress.XtraEditors.Repository.RepositoryItem[EmbeddedData2.ReadInt32( 144751)];
            array37[EmbeddedData2.ReadInt32( 144755)]                        = spinEdit1;
            array37[EmbeddedData2.ReadInt32( 144759)]                        = spinEdit2;
            array37[EmbeddedData2.ReadInt32( 144763)]                        = spinEdit3;
            array37[EmbeddedData2.ReadInt32( 144767)]                        = selectedCheckEdit;
            items37.AddRange(array37);
            amplifierGrid.Size                                              = new System.Drawing.Size( EmbeddedData2.ReadInt32( 144771), EmbeddedData2.ReadInt32( 144775));
            amplifierGrid.TabIndex                                          = EmbeddedData2.ReadInt32( 144779);
            DevExpress.XtraGrid.Repository.ViewRepositoryCollection items38 = amplifierGrid.ViewCollection;
            DevExpress.XtraGrid.Views.Base.BaseView[] array38 = new DevExpress.XtraGrid.Views.Base.BaseView[EmbeddedData2.ReadInt32( 144783)];
            array38[EmbeddedData2.ReadInt32( 144787)]                       = amplifierView;
            items38.AddRange(array38);

            amplifierView.Appearance.ColumnFilterButton.Options.UseFont     = EmbeddedData2.ReadInt32( 144791) != 0;
            amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32( 144795) != 0;
            amplifierView.Appearance.CustomizationFormHint.Options.UseFont  = EmbeddedData2.ReadInt32( 144799) != 0;
            amplifierView.Appearance.DetailTip.Options.UseFont              = EmbeddedData2.ReadInt32( 144803) != 0;
            amplifierView.Appearance.Empty.Options.UseFont                  = EmbeddedData2.ReadInt32( 144807) != 0;
            amplifierView.Appearance.EvenRow.Options.UseFont                = EmbeddedData2.ReadInt32( 144811) != 0;
            amplifierView.Appearance.FilterCloseButton.Options.UseFont      = EmbeddedData2.ReadInt32( 144815) != 0;
            amplifierView.Appearance.FilterPanel.Options.UseFont            = EmbeddedData2.ReadInt32( 144819) != 0;
            amplifierView.Appearance.FixedLine.Options.UseFont              = EmbeddedData2.ReadInt32( 144823) != 0;
            amplifierView.Appearance.FocusedCell.Options.UseFont            = EmbeddedData2.ReadInt32( 144827) != 0;
            amplifierView.Appearance.FocusedRow.Options.UseFont             = EmbeddedData2.ReadInt32( 144831) != 0;
            amplifierView.Appearance.FooterPanel.Options.UseFont            = EmbeddedData2.ReadInt32( 144835) != 0;
            amplifierView.Appearance.GroupButton.Options.UseFont            = EmbeddedData2.ReadInt32( 144839) != 0;
            amplifierView.Appearance.GroupFooter.Options.UseFont            = EmbeddedData2.ReadInt32( 144843) != 0;
            amplifierView.Appearance.GroupPanel.Options.UseFont             = EmbeddedData2.ReadInt32( 144847) != 0;
            amplifierView.Appearance.GroupRow.Options.UseFont               = EmbeddedData2.ReadInt32( 144851) != 0;
            amplifierView.Appearance.HeaderPanel.Options.UseFont            = EmbeddedData2.ReadInt32( 144855) != 0;
            amplifierView.Appearance.HideSelectionRow.Options.UseFont       = EmbeddedData2.ReadInt32( 144859) != 0;
            amplifierView.Appearance.HorzLine.Options.UseFont               = EmbeddedData2.ReadInt32( 144863) != 0;
            amplifierView.Appearance.OddRow.Options.UseFont                 = EmbeddedData2.ReadInt32( 144867) != 0;
            amplifierView.Appearance.Preview.Options.UseFont                = EmbeddedData2.ReadInt32( 144871) != 0;
            amplifierView.Appearance.Row.Options.UseFont                    = EmbeddedData2.ReadInt32( 144875) != 0;
            amplifierView.Appearance.RowSeparator.Options.UseFont           = EmbeddedData2.ReadInt32( 144879) != 0;
            amplifierView.Appearance.SelectedRow.Options.UseFont            = EmbeddedData2.ReadInt32( 144883) != 0;
            amplifierView.Appearance.TopNewRow.Options.UseFont              = EmbeddedData2.ReadInt32( 144887) != 0;
            amplifierView.Appearance.VertLine.Options.UseFont               = EmbeddedData2.ReadInt32( 144891) != 0;
            amplifierView.Appearance.ViewCaption.Options.UseFont            = EmbeddedData2.ReadInt32( 144895) != 0;
            DevExpress.XtraGrid.Columns.GridColumnCollection items39 = amplifierView.Columns;
            DevExpress.XtraGrid.Columns.GridColumn[] array39 = new DevExpress.XtraGrid.Columns.GridColumn[EmbeddedData2.ReadInt32( 144899)];
            array39[EmbeddedData2.ReadInt32( 144903)]                       = selectedColumn;
            array39[EmbeddedData2.ReadInt32( 144907)]                       = typeColumn;
            array39[EmbeddedData2.ReadInt32( 144911)]                       = spacerColumn;
            array39[EmbeddedData2.ReadInt32( 144915)]                       = nameColumn;
            array39[EmbeddedData2.ReadInt32( 144919)]                       = fullscreenColumn;
            array39[EmbeddedData2.ReadInt32( 144923)]                       = codeColumn;
            array39[EmbeddedData2.ReadInt32( 144927)]                       = detailColumn1;
            array39[EmbeddedData2.ReadInt32( 144931)]                       = valueColumn1;
            array39[EmbeddedData2.ReadInt32( 144935)]                       = valueColumn2;
            array39[EmbeddedData2.ReadInt32( 144939)]                       = valueColumn3;
            array39[EmbeddedData2.ReadInt32( 144943)]                       = valueColumn4;
            array39[EmbeddedData2.ReadInt32( 144947)]                       = numericColumn1;
            array39[EmbeddedData2.ReadInt32( 144951)]                       = detailColumn2;
            array39[EmbeddedData2.ReadInt32( 144955)]                       = numericColumn2;
            array39[EmbeddedData2.ReadInt32( 144959)]                       = detailColumn3;
            array39[EmbeddedData2.ReadInt32( 144963)]                       = detailColumn4;
            array39[EmbeddedData2.ReadInt32( 144967)]                       = detailColumn5;
            array39[EmbeddedData2.ReadInt32( 144971)]                       = extraColumn;
            array39[EmbeddedData2.ReadInt32( 144975)]                       = detailColumn6;
            items39.AddRange(array39);
            amplifierView.FocusRectStyle                                    = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32( 144979);
            amplifierView.GridControl                                       = amplifierGrid;
            amplifierView.Name                                              = ResourceDataReader.ReadPackedString( 36009);
            amplifierView.OptionsCustomization.AllowQuickHideColumns        = EmbeddedData2.ReadInt32( 144983) != 0;
            amplifierView.OptionsNavigation.UseTabKey                       = EmbeddedData2.ReadInt32( 144987) != 0;
            amplifierView.OptionsSelection.EnableAppearanceFocusedCell      = EmbeddedData2.ReadInt32( 144991) != 0;
            amplifierView.OptionsView.AllowHtmlDrawHeaders                  = EmbeddedData2.ReadInt32( 144995) != 0;
            amplifierView.OptionsView.ShowButtonMode                        = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32( 144999);
            amplifierView.OptionsView.ShowIndicator                         = EmbeddedData2.ReadInt32( 145003) != 0;

            selectedColumn.Caption                                           = ResourceDataReader.ReadPackedString( 11732);
            selectedColumn.ColumnEdit                                        = selectedCheckEdit;
            selectedColumn.FieldName                                         = ResourceDataReader.ReadPackedString( 41339);
            selectedColumn.Fixed                                             = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32( 145007);
            selectedColumn.MaxWidth                                          = EmbeddedData2.ReadInt32( 145011);
            selectedColumn.MinWidth                                          = EmbeddedData2.ReadInt32( 145015);
            selectedColumn.Name                                              = ResourceDataReader.ReadPackedString( 41362);
            selectedColumn.Visible                                           = EmbeddedData2.ReadInt32( 145019) != 0;
            selectedColumn.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145023);
            selectedColumn.Width                                             = EmbeddedData2.ReadInt32( 145027);

            selectedCheckEdit.AutoHeight                                        = EmbeddedData2.ReadInt32( 145031) != 0;
            selectedCheckEdit.CheckStyle                                        = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32( 145035);
            selectedCheckEdit.ImageOptions.ImageChecked                        = (System.Drawing.Image)ToolbarImages.Check;
            selectedCheckEdit.ImageOptions.ImageUnchecked                      = (System.Drawing.Image)ToolbarImages.Uncheck;
            selectedCheckEdit.Name                                              = ResourceDataReader.ReadPackedString( 41391);

            typeColumn.Caption                                           = ResourceDataReader.ReadPackedString( 11732);
            typeColumn.FieldName                                         = ResourceDataReader.ReadPackedString( 41424);
            typeColumn.MaxWidth                                          = EmbeddedData2.ReadInt32( 145039);
            typeColumn.MinWidth                                          = EmbeddedData2.ReadInt32( 145043);
            typeColumn.Name                                              = ResourceDataReader.ReadPackedString( 41453);
            typeColumn.ToolTip                                           = ResourceDataReader.ReadPackedString( 41476);
            typeColumn.Visible                                           = EmbeddedData2.ReadInt32( 145047) != 0;
            typeColumn.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145051);
            typeColumn.Width                                             = EmbeddedData2.ReadInt32( 145055);

            spacerColumn.Caption                                           = ResourceDataReader.ReadPackedString( 11808);
            spacerColumn.FieldName                                         = ResourceDataReader.ReadPackedString( 11808);
            spacerColumn.MinWidth                                          = EmbeddedData2.ReadInt32( 145059);
            spacerColumn.Name                                              = ResourceDataReader.ReadPackedString( 36026);
            spacerColumn.ToolTip                                           = ResourceDataReader.ReadPackedString( 11808);
            spacerColumn.Visible                                           = EmbeddedData2.ReadInt32( 145063) != 0;
            spacerColumn.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145067);
            spacerColumn.Width                                             = EmbeddedData2.ReadInt32( 145071);

            nameColumn.Caption                                           = ResourceDataReader.ReadPackedString( 35716);
            nameColumn.FieldName                                         = ResourceDataReader.ReadPackedString( 35716);
            nameColumn.MinWidth                                          = EmbeddedData2.ReadInt32( 145075);
            nameColumn.Name                                              = ResourceDataReader.ReadPackedString( 36045);
            nameColumn.ToolTip                                           = ResourceDataReader.ReadPackedString( 35716);
            nameColumn.Visible                                           = EmbeddedData2.ReadInt32( 145079) != 0;
            nameColumn.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145083);
            nameColumn.Width                                             = EmbeddedData2.ReadInt32( 145087);

            fullscreenColumn.Caption                                           = ResourceDataReader.ReadPackedString( 52091);
            fullscreenColumn.FieldName                                         = ResourceDataReader.ReadPackedString( 52091);
            fullscreenColumn.MinWidth                                          = EmbeddedData2.ReadInt32( 145091);
            fullscreenColumn.Name                                              = ResourceDataReader.ReadPackedString( 145223);
            fullscreenColumn.ToolTip                                           = ResourceDataReader.ReadPackedString( 52091);
            fullscreenColumn.Visible                                           = EmbeddedData2.ReadInt32( 145095) != 0;
            fullscreenColumn.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145099);
            fullscreenColumn.Width                                             = EmbeddedData2.ReadInt32( 145103);

            codeColumn.Caption                                           = ResourceDataReader.ReadPackedString( 11840);
            codeColumn.FieldName                                         = ResourceDataReader.ReadPackedString( 11840);
            codeColumn.MinWidth                                          = EmbeddedData2.ReadInt32( 145107);
            codeColumn.Name                                              = ResourceDataReader.ReadPackedString( 36062);
            codeColumn.ToolTip                                           = ResourceDataReader.ReadPackedString( 11840);
            codeColumn.Visible                                           = EmbeddedData2.ReadInt32( 145111) != 0;
            codeColumn.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145115);
            codeColumn.Width                                             = EmbeddedData2.ReadInt32( 145119);

            detailColumn1.Caption                                           = ResourceDataReader.ReadPackedString( 145240);
            detailColumn1.FieldName                                         = ResourceDataReader.ReadPackedString( 145277);
            detailColumn1.MinWidth                                          = EmbeddedData2.ReadInt32( 145123);
            detailColumn1.Name                                              = ResourceDataReader.ReadPackedString( 145312);
            detailColumn1.ToolTip                                           = ResourceDataReader.ReadPackedString( 145240);
            detailColumn1.Visible                                           = EmbeddedData2.ReadInt32( 145127) != 0;
            detailColumn1.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145131);
            detailColumn1.Width                                             = EmbeddedData2.ReadInt32( 145135);

            valueColumn1.Caption                                           = ResourceDataReader.ReadPackedString( 159617);
            valueColumn1.ColumnEdit                                        = spinEdit3;
            valueColumn1.FieldName                                         = ResourceDataReader.ReadPackedString( 159642);
            valueColumn1.MinWidth                                          = EmbeddedData2.ReadInt32( 145139);
            valueColumn1.Name                                              = ResourceDataReader.ReadPackedString( 159665);
            valueColumn1.ToolTip                                           = ResourceDataReader.ReadPackedString( 159694);
            valueColumn1.Visible                                           = EmbeddedData2.ReadInt32( 145143) != 0;
            valueColumn1.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145147);
            valueColumn1.Width                                             = EmbeddedData2.ReadInt32( 145151);

            spinEdit3.AutoHeight                                        = EmbeddedData2.ReadInt32( 145155) != 0;
            DevExpress.XtraEditors.Controls.EditorButtonCollection items40 = spinEdit3.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] array40 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32( 145159)];
            array40[EmbeddedData2.ReadInt32( 145163)]                        = new DevExpress.XtraEditors.Controls.EditorButton();
            items40.AddRange(array40);
            spinEdit3.Mask.EditMask                                     = ResourceDataReader.ReadPackedString( 29277);
            spinEdit3.Mask.UseMaskAsDisplayFormat                       = EmbeddedData2.ReadInt32( 145167) != 0;
            spinEdit3.Name                                              = ResourceDataReader.ReadPackedString( 159729);

            valueColumn2.Caption                                           = ResourceDataReader.ReadPackedString( 159748);
            valueColumn2.ColumnEdit                                        = spinEdit3;
            valueColumn2.FieldName                                         = ResourceDataReader.ReadPackedString( 159773);
            valueColumn2.MinWidth                                          = EmbeddedData2.ReadInt32( 145171);
            valueColumn2.Name                                              = ResourceDataReader.ReadPackedString( 159796);
            valueColumn2.ToolTip                                           = ResourceDataReader.ReadPackedString( 159825);
            valueColumn2.Visible                                           = EmbeddedData2.ReadInt32( 145175) != 0;
            valueColumn2.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145179);
            valueColumn2.Width                                             = EmbeddedData2.ReadInt32( 145183);

            valueColumn3.Caption                                           = ResourceDataReader.ReadPackedString( 159860);
            valueColumn3.ColumnEdit                                        = spinEdit3;
            valueColumn3.FieldName                                         = ResourceDataReader.ReadPackedString( 159873);
            valueColumn3.MinWidth                                          = EmbeddedData2.ReadInt32( 145187);
            valueColumn3.Name                                              = ResourceDataReader.ReadPackedString( 159896);
            valueColumn3.ToolTip                                           = ResourceDataReader.ReadPackedString( 159925);
            valueColumn3.Visible                                           = EmbeddedData2.ReadInt32( 145191) != 0;
            valueColumn3.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145195);
            valueColumn3.Width                                             = EmbeddedData2.ReadInt32( 145199);

            valueColumn4.Caption                                           = ResourceDataReader.ReadPackedString( 160022);
            valueColumn4.ColumnEdit                                        = spinEdit3;
            valueColumn4.FieldName                                         = ResourceDataReader.ReadPackedString( 160037);
            valueColumn4.MinWidth                                          = EmbeddedData2.ReadInt32( 145203);
            valueColumn4.Name                                              = ResourceDataReader.ReadPackedString( 160056);
            valueColumn4.ToolTip                                           = ResourceDataReader.ReadPackedString( 160081);
            valueColumn4.Visible                                           = EmbeddedData2.ReadInt32( 145207) != 0;
            valueColumn4.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145211);
            valueColumn4.Width                                             = EmbeddedData2.ReadInt32( 145215);

            numericColumn1.Caption                                           = ResourceDataReader.ReadPackedString( 148639);
            numericColumn1.ColumnEdit                                        = spinEdit1;
            numericColumn1.FieldName                                         = ResourceDataReader.ReadPackedString( 150036);
            numericColumn1.MinWidth                                          = EmbeddedData2.ReadInt32( 145219);
            numericColumn1.Name                                              = ResourceDataReader.ReadPackedString( 42225);
            numericColumn1.ToolTip                                           = ResourceDataReader.ReadPackedString( 42266);
            numericColumn1.Visible                                           = EmbeddedData2.ReadInt32( 145223) != 0;
            numericColumn1.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145227);
            numericColumn1.Width                                             = EmbeddedData2.ReadInt32( 145231);

            spinEdit1.AutoHeight                                        = EmbeddedData2.ReadInt32( 145235) != 0;
            DevExpress.XtraEditors.Controls.EditorButtonCollection items41 = spinEdit1.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] array41 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32( 145239)];
            array41[EmbeddedData2.ReadInt32( 145243)]                        = new DevExpress.XtraEditors.Controls.EditorButton();
            items41.AddRange(array41);
            spinEdit1.Mask.EditMask                                     = ResourceDataReader.ReadPackedString( 12224);
            spinEdit1.Mask.UseMaskAsDisplayFormat                       = EmbeddedData2.ReadInt32( 145247) != 0;
            spinEdit1.Name                                              = ResourceDataReader.ReadPackedString( 160174);

            detailColumn2.Caption                                           = ResourceDataReader.ReadPackedString( 145353);
            detailColumn2.FieldName                                         = ResourceDataReader.ReadPackedString( 16845);
            detailColumn2.MinWidth                                          = EmbeddedData2.ReadInt32( 145251);
            detailColumn2.Name                                              = ResourceDataReader.ReadPackedString( 145382);
            detailColumn2.ToolTip                                           = ResourceDataReader.ReadPackedString( 145353);
            detailColumn2.Visible                                           = EmbeddedData2.ReadInt32( 145255) != 0;
            detailColumn2.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145259);
            detailColumn2.Width                                             = EmbeddedData2.ReadInt32( 145263);

            numericColumn2.Caption                                           = ResourceDataReader.ReadPackedString( 16114);
            numericColumn2.ColumnEdit                                        = spinEdit2;
            numericColumn2.FieldName                                         = ResourceDataReader.ReadPackedString( 16114);
            numericColumn2.MinWidth                                          = EmbeddedData2.ReadInt32( 145267);
            numericColumn2.Name                                              = ResourceDataReader.ReadPackedString( 145415);
            numericColumn2.ToolTip                                           = ResourceDataReader.ReadPackedString( 16144);
            numericColumn2.Visible                                           = EmbeddedData2.ReadInt32( 145271) != 0;
            numericColumn2.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145275);
            numericColumn2.Width                                             = EmbeddedData2.ReadInt32( 145279);

            spinEdit2.AutoHeight                                        = EmbeddedData2.ReadInt32( 145283) != 0;
            DevExpress.XtraEditors.Controls.EditorButtonCollection items42 = spinEdit2.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] array42 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32( 145287)];
            array42[EmbeddedData2.ReadInt32( 145291)]                        = new DevExpress.XtraEditors.Controls.EditorButton();
            items42.AddRange(array42);
            spinEdit2.Mask.EditMask                                     = ResourceDataReader.ReadPackedString( 15474);
            spinEdit2.Mask.UseMaskAsDisplayFormat                       = EmbeddedData2.ReadInt32( 145295) != 0;
            spinEdit2.Name                                              = ResourceDataReader.ReadPackedString( 160193);

            detailColumn3.Caption                                           = ResourceDataReader.ReadPackedString( 148670);
            detailColumn3.ColumnEdit                                        = spinEdit1;
            detailColumn3.FieldName                                         = ResourceDataReader.ReadPackedString( 30752);
            detailColumn3.MinWidth                                          = EmbeddedData2.ReadInt32( 145299);
            detailColumn3.Name                                              = ResourceDataReader.ReadPackedString( 30771);
            detailColumn3.ToolTip                                           = ResourceDataReader.ReadPackedString( 148681);
            detailColumn3.Visible                                           = EmbeddedData2.ReadInt32( 145303) != 0;
            detailColumn3.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145307);
            detailColumn3.Width                                             = EmbeddedData2.ReadInt32( 145311);

            detailColumn4.Caption                                           = ResourceDataReader.ReadPackedString( 148710);
            detailColumn4.ColumnEdit                                        = spinEdit1;
            detailColumn4.FieldName                                         = ResourceDataReader.ReadPackedString( 148721);
            detailColumn4.MinWidth                                          = EmbeddedData2.ReadInt32( 145315);
            detailColumn4.Name                                              = ResourceDataReader.ReadPackedString( 148740);
            detailColumn4.ToolTip                                           = ResourceDataReader.ReadPackedString( 148765);
            detailColumn4.Visible                                           = EmbeddedData2.ReadInt32( 145319) != 0;
            detailColumn4.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145323);
            detailColumn4.Width                                             = EmbeddedData2.ReadInt32( 145327);

            detailColumn5.Caption                                           = ResourceDataReader.ReadPackedString( 148794);
            detailColumn5.ColumnEdit                                        = spinEdit1;
            detailColumn5.FieldName                                         = ResourceDataReader.ReadPackedString( 148803);
            detailColumn5.MinWidth                                          = EmbeddedData2.ReadInt32( 145331);
            detailColumn5.Name                                              = ResourceDataReader.ReadPackedString( 148818);
            detailColumn5.ToolTip                                           = ResourceDataReader.ReadPackedString( 148839);
            detailColumn5.Visible                                           = EmbeddedData2.ReadInt32( 145335) != 0;
            detailColumn5.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145339);
            detailColumn5.Width                                             = EmbeddedData2.ReadInt32( 145343);

            extraColumn.Caption                                           = ResourceDataReader.ReadPackedString( 148864);
            extraColumn.FieldName                                         = ResourceDataReader.ReadPackedString( 148864);
            extraColumn.MinWidth                                          = EmbeddedData2.ReadInt32( 145347);
            extraColumn.Name                                              = ResourceDataReader.ReadPackedString( 148889);
            extraColumn.Visible                                           = EmbeddedData2.ReadInt32( 145351) != 0;
            extraColumn.VisibleIndex                                      = EmbeddedData2.ReadInt32( 145355);
            extraColumn.Width                                             = EmbeddedData2.ReadInt32( 145359);

            detailColumn6.Caption                                     = ResourceDataReader.ReadPackedString( 473);
            detailColumn6.FieldName                                   = ResourceDataReader.ReadPackedString( 145443);
            detailColumn6.MinWidth                                    = EmbeddedData2.ReadInt32( 145363);
            detailColumn6.Name                                        = ResourceDataReader.ReadPackedString( 151978);
            detailColumn6.Visible                                     = EmbeddedData2.ReadInt32( 145367) != 0;
            detailColumn6.VisibleIndex                                = EmbeddedData2.ReadInt32( 145371);
            detailColumn6.Width                                       = EmbeddedData2.ReadInt32( 145375);

            Appearance.BackColor                                                                = System.Drawing.Color.White;
            Appearance.Options.UseBackColor                                                     = EmbeddedData2.ReadInt32( 145379) != 0;
            AutoScaleMode                                                                       = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32( 145383);
            Controls.Add(amplifierGrid);
            Name                                                                                = ResourceDataReader.ReadPackedString( 160212);
            Size                                                                                = new System.Drawing.Size( EmbeddedData2.ReadInt32( 145387), EmbeddedData2.ReadInt32( 145391));
            ((System.ComponentModel.ISupportInitialize)(imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit2)).EndInit();
            ResumeLayout( EmbeddedData2.ReadInt32( 145395) != 0 );
        }
    }
}
