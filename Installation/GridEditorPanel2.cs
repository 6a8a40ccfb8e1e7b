/*
 * A DevExpress grid panel built on GridSettingsForm. The constructor builds the grid, loads its
 * columns and applies the current mode. The four mode overrides switch column visibility, cell
 * editability and the focused-row style, each using values read through EmbeddedData2. Three of
 * the overrides share UpdateOptionalColumns. The grid and view are exposed as properties, and the
 * base class's gridControl field is set to the same grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Installation
{
    public class GridEditorPanel2 : GridSettingsForm
    {
        #region Costruttore
        public GridEditorPanel2()
        {
            // This must run first, because it creates amplifierView, typeColumn and amplifierGrid,
            // which the lines below use.
            InitializeComponent();

            #region filtrabilità
            this.LoadColumns(amplifierView);
            this.typeColumn.ColumnEdit = this.imageComboBox;
            #endregion filtrabilità

            // This is assigned before ApplyMode runs, so the inherited gridControl field already
            // points at this panel's grid when the mode is applied.
            this.gridControl = this.amplifierGrid;

            this.ApplyMode();

            #region Anomalia Autolayout
            // The handler is subscribed once per instance, after the mode has been applied.
            this.amplifierGrid.SizeChanged +=
                    new EventHandler(this.HandleGridResize);
            #endregion Anomalia Autolayout

        }
        #endregion Costruttore

        #region Esposizione Campi modificabili
        #region Metodi personalizzati

        #region Visibilità Colonne
        /// <summary>
        /// Each optional column is shown only when its stored value is nonzero. nameColumn ignores
        /// stored values and follows VersionInfo.IsCyvelia, so it replaces any nameColumn
        /// visibility set earlier in the same call.
        /// </summary>
        private void UpdateOptionalColumns()
        {
            optionalColumn1.Visible = EmbeddedData2.ReadInt32(133291) != 0;
            optionalColumn2.Visible = EmbeddedData2.ReadInt32(133295) != 0;
            optionalColumn3.Visible = EmbeddedData2.ReadInt32(133299) != 0;
            nameColumn.Visible = VersionInfo.IsCyvelia;
        }
        #endregion Visibilità Colonne

        #region Implementazioni routine personalizzate

        /// <summary>
        /// This does not call UpdateOptionalColumns, so the optional columns keep whatever
        /// visibility the previous mode left.
        /// </summary>
        protected override void OnCompact()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(133303) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(133307) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(133311) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(133315) != 0; // Abilitiamo/disabilitiamo la modifica manuale dell'utente
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(133319) != 0);
        }

        protected override void OnStandard()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(133323) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(133327) != 0;
            UpdateOptionalColumns();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(133331) != 0; // Abilitiamo/disabilitiamo la modifica manuale dell'utente
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(133335) != 0);
        }

        /// <summary>
        /// This leaves selectedColumn and typeColumn at the visibility set by the previous mode.
        /// </summary>
        protected override void OnExpanded()
        {
            UpdateOptionalColumns();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(133339) != 0; // Abilitiamo/disabilitiamo la modifica manuale dell'utente
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(133343) != 0);
        }

        /// <summary>
        /// The nameColumn value set here is replaced two lines later by UpdateOptionalColumns, so
        /// the shown state follows VersionInfo.IsCyvelia.
        /// </summary>
        protected override void OnFullscreen()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(133347) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(133351) != 0;
            detailColumn.Visible = EmbeddedData2.ReadInt32(133355) != 0;
            UpdateOptionalColumns();
            // Only this mode changes the group panel, so leaving fullscreen keeps whatever this
            // set.
            amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(133359) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(133363) != 0; // Abilitiamo/disabilitiamo la modifica manuale dell'utente
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(133367) != 0);
        }
        #endregion Implementazioni routine personalizzate
        #endregion Metodi personalizzati

        #region Proprietà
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
            get
            {
                return CategoryStrings.Prese;
            }
        }

        #endregion Proprietà
        #endregion Esposizione Campi modificabili

        #region Codice generato da Progettazione componenti

        
        /// <summary>
        /// InitializeComponent as shown never assigns components, so the null check keeps this from
        /// dereferencing null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Every component is wrapped in BeginInit/EndInit and the form in
        /// SuspendLayout/ResumeLayout, so property changes apply as one batch. Array sizes and slot
        /// indexes come from EmbeddedData2, so each slot must be in range and filled before
        /// AddRange. Each flag is true when its read value is nonzero.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridEditorPanel2));
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.optionalColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageComboEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageComboEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageComboEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.valueColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.valueColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.optionalColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numericColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numericSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.optionalColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraSpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(133371), EmbeddedData2.ReadInt32(133375), EmbeddedData2.ReadInt32(133379));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(133383), EmbeddedData2.ReadInt32(133387), EmbeddedData2.ReadInt32(133391));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(133395) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(133399) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(133403), EmbeddedData2.ReadInt32(133407), EmbeddedData2.ReadInt32(133411));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(133415) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(133419), EmbeddedData2.ReadInt32(133423), EmbeddedData2.ReadInt32(133427));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(133431) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(133435) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(133439) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(133443), EmbeddedData2.ReadInt32(133447), EmbeddedData2.ReadInt32(133451));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(133455) != 0;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(133459));
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(133463), EmbeddedData2.ReadInt32(133467));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItem[EmbeddedData2.ReadInt32(133471)];
            repositoryItems[EmbeddedData2.ReadInt32(133475)] = this.numericSpinEdit;
            repositoryItems[EmbeddedData2.ReadInt32(133479)] = this.extraSpinEdit;
            repositoryItems[EmbeddedData2.ReadInt32(133483)] = this.imageComboEdit1;
            repositoryItems[EmbeddedData2.ReadInt32(133487)] = this.valueSpinEdit;
            repositoryItems[EmbeddedData2.ReadInt32(133491)] = this.selectedCheckEdit;
            repositoryItems[EmbeddedData2.ReadInt32(133495)] = this.imageComboEdit2;
            repositoryItems[EmbeddedData2.ReadInt32(133499)] = this.imageComboEdit3;
            this.amplifierGrid.RepositoryItems.AddRange(repositoryItems);
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(133503), EmbeddedData2.ReadInt32(133507));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(133511);
            DevExpress.XtraGrid.Views.Base.BaseView[] views = new DevExpress.XtraGrid.Views.Base.BaseView[EmbeddedData2.ReadInt32(133515)];
            views[EmbeddedData2.ReadInt32(133519)] = this.amplifierView;
            this.amplifierGrid.ViewCollection.AddRange(views);
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(133523) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(133527) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(133531) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(133535) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(133539) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(133543) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(133547) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(133551) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(133555) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(133559) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(133563) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(133567) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(133571) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(133575) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(133579) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(133583) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(133587) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(133591) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(133595) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(133599) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(133603) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(133607) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(133611) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(133615) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(133619) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(133623) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(133627) != 0;
            DevExpress.XtraGrid.Columns.GridColumn[] columns = new DevExpress.XtraGrid.Columns.GridColumn[EmbeddedData2.ReadInt32(133631)];
            columns[EmbeddedData2.ReadInt32(133635)] = this.selectedColumn;
            columns[EmbeddedData2.ReadInt32(133639)] = this.typeColumn;
            columns[EmbeddedData2.ReadInt32(133643)] = this.spacerColumn;
            columns[EmbeddedData2.ReadInt32(133647)] = this.nameColumn;
            columns[EmbeddedData2.ReadInt32(133651)] = this.detailColumn;
            columns[EmbeddedData2.ReadInt32(133655)] = this.codeColumn;
            columns[EmbeddedData2.ReadInt32(133659)] = this.optionalColumn1;
            columns[EmbeddedData2.ReadInt32(133663)] = this.imageColumn1;
            columns[EmbeddedData2.ReadInt32(133667)] = this.imageColumn2;
            columns[EmbeddedData2.ReadInt32(133671)] = this.imageColumn3;
            columns[EmbeddedData2.ReadInt32(133675)] = this.valueColumn1;
            columns[EmbeddedData2.ReadInt32(133679)] = this.valueColumn2;
            columns[EmbeddedData2.ReadInt32(133683)] = this.valueColumn3;
            columns[EmbeddedData2.ReadInt32(133687)] = this.valueColumn4;
            columns[EmbeddedData2.ReadInt32(133691)] = this.optionalColumn2;
            columns[EmbeddedData2.ReadInt32(133695)] = this.numericColumn;
            columns[EmbeddedData2.ReadInt32(133699)] = this.optionalColumn3;
            this.amplifierView.Columns.AddRange(columns);
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)(EmbeddedData2.ReadInt32(133703));
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(133707) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(133711) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(133715) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(133719) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(133723) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(133727) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)(EmbeddedData2.ReadInt32(133731));
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(133735) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)(EmbeddedData2.ReadInt32(133739));
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(133743);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(133747);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(133751) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(133755);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(133759);
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(133763) != 0;
            this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(EmbeddedData2.ReadInt32(133767));
            this.selectedCheckEdit.ImageOptions.ImageChecked = global::Installation.ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = global::Installation.ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(145196);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(133771);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(133775);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(133779) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(133783);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(133787);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(133791);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(133795) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(133799);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(133803);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(133807);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(133811) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(133815);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(133819);
            // 
            // detailColumn
            // 
            this.detailColumn.Caption = ResourceDataReader.ReadPackedString(52091);
            this.detailColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.detailColumn.MinWidth = EmbeddedData2.ReadInt32(133823);
            this.detailColumn.Name = ResourceDataReader.ReadPackedString(145223);
            this.detailColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.detailColumn.Visible = EmbeddedData2.ReadInt32(133827) != 0;
            this.detailColumn.VisibleIndex = EmbeddedData2.ReadInt32(133831);
            this.detailColumn.Width = EmbeddedData2.ReadInt32(133835);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(133839);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(133843) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(133847);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(133851);
            // 
            // optionalColumn1
            // 
            this.optionalColumn1.Caption = ResourceDataReader.ReadPackedString(145240);
            this.optionalColumn1.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.optionalColumn1.MinWidth = EmbeddedData2.ReadInt32(133855);
            this.optionalColumn1.Name = ResourceDataReader.ReadPackedString(145312);
            this.optionalColumn1.ToolTip = ResourceDataReader.ReadPackedString(145240);
            this.optionalColumn1.Visible = EmbeddedData2.ReadInt32(133859) != 0;
            this.optionalColumn1.VisibleIndex = EmbeddedData2.ReadInt32(133863);
            this.optionalColumn1.Width = EmbeddedData2.ReadInt32(133867);
            // 
            // imageColumn1
            // 
            this.imageColumn1.Caption = ResourceDataReader.ReadPackedString(153270);
            this.imageColumn1.ColumnEdit = this.imageComboEdit1;
            this.imageColumn1.FieldName = ResourceDataReader.ReadPackedString(153277);
            this.imageColumn1.MinWidth = EmbeddedData2.ReadInt32(133871);
            this.imageColumn1.Name = ResourceDataReader.ReadPackedString(153290);
            this.imageColumn1.ToolTip = ResourceDataReader.ReadPackedString(153270);
            this.imageColumn1.Visible = EmbeddedData2.ReadInt32(133875) != 0;
            this.imageColumn1.VisibleIndex = EmbeddedData2.ReadInt32(133879);
            this.imageColumn1.Width = EmbeddedData2.ReadInt32(133883);
            // 
            // imageComboEdit1
            // 
            this.imageComboEdit1.AutoHeight = EmbeddedData2.ReadInt32(133887) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] imageComboButtons1 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(133891)];
            imageComboButtons1[EmbeddedData2.ReadInt32(133895)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(133899)));
            this.imageComboEdit1.Buttons.AddRange(imageComboButtons1);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] imageComboItems1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(133903)];
            imageComboItems1[EmbeddedData2.ReadInt32(133907)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153303), (object)EmbeddedData2.ReadInt32(133911), EmbeddedData2.ReadInt32(133915));
            imageComboItems1[EmbeddedData2.ReadInt32(133919)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153320), (object)EmbeddedData2.ReadInt32(133923), EmbeddedData2.ReadInt32(133927));
            imageComboItems1[EmbeddedData2.ReadInt32(133931)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153335), (object)EmbeddedData2.ReadInt32(133935), EmbeddedData2.ReadInt32(133939));
            imageComboItems1[EmbeddedData2.ReadInt32(133943)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153352), (object)EmbeddedData2.ReadInt32(133947), EmbeddedData2.ReadInt32(133951));
            this.imageComboEdit1.Items.AddRange(imageComboItems1);
            this.imageComboEdit1.Name = ResourceDataReader.ReadPackedString(153369);
            // 
            // imageColumn2
            // 
            this.imageColumn2.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(133955) != 0;
            this.imageColumn2.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(133959));
            this.imageColumn2.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(133963) != 0;
            this.imageColumn2.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(133967));
            this.imageColumn2.Caption = ResourceDataReader.ReadPackedString(41900);
            this.imageColumn2.ColumnEdit = this.imageComboEdit2;
            this.imageColumn2.FieldName = ResourceDataReader.ReadPackedString(153382);
            this.imageColumn2.MinWidth = EmbeddedData2.ReadInt32(133971);
            this.imageColumn2.Name = ResourceDataReader.ReadPackedString(147977);
            this.imageColumn2.ToolTip = ResourceDataReader.ReadPackedString(41900);
            this.imageColumn2.Visible = EmbeddedData2.ReadInt32(133975) != 0;
            this.imageColumn2.VisibleIndex = EmbeddedData2.ReadInt32(133979);
            this.imageColumn2.Width = EmbeddedData2.ReadInt32(133983);
            // 
            // imageComboEdit2
            // 
            this.imageComboEdit2.AutoHeight = EmbeddedData2.ReadInt32(133987) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] imageComboButtons2 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(133991)];
            imageComboButtons2[EmbeddedData2.ReadInt32(133995)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(133999)));
            this.imageComboEdit2.Buttons.AddRange(imageComboButtons2);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] imageComboItems2 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(134003)];
            imageComboItems2[EmbeddedData2.ReadInt32(134007)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(103126), (object)EmbeddedData2.ReadInt32(134011), EmbeddedData2.ReadInt32(134015));
            imageComboItems2[EmbeddedData2.ReadInt32(134019)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(103187), (object)EmbeddedData2.ReadInt32(134023), EmbeddedData2.ReadInt32(134027));
            this.imageComboEdit2.Items.AddRange(imageComboItems2);
            this.imageComboEdit2.Name = ResourceDataReader.ReadPackedString(148982);
            // 
            // imageColumn3
            // 
            this.imageColumn3.Caption = ResourceDataReader.ReadPackedString(152138);
            this.imageColumn3.ColumnEdit = this.imageComboEdit3;
            this.imageColumn3.FieldName = ResourceDataReader.ReadPackedString(153407);
            this.imageColumn3.MinWidth = EmbeddedData2.ReadInt32(134031);
            this.imageColumn3.Name = ResourceDataReader.ReadPackedString(152186);
            this.imageColumn3.ToolTip = ResourceDataReader.ReadPackedString(152138);
            this.imageColumn3.Visible = EmbeddedData2.ReadInt32(134035) != 0;
            this.imageColumn3.VisibleIndex = EmbeddedData2.ReadInt32(134039);
            this.imageColumn3.Width = EmbeddedData2.ReadInt32(134043);
            // 
            // imageComboEdit3
            // 
            this.imageComboEdit3.AutoHeight = EmbeddedData2.ReadInt32(134047) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] imageComboButtons3 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(134051)];
            imageComboButtons3[EmbeddedData2.ReadInt32(134055)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(134059)));
            this.imageComboEdit3.Buttons.AddRange(imageComboButtons3);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] imageComboItems3 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(134063)];
            imageComboItems3[EmbeddedData2.ReadInt32(134067)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153075), (object)EmbeddedData2.ReadInt32(134071), EmbeddedData2.ReadInt32(134075));
            imageComboItems3[EmbeddedData2.ReadInt32(134079)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153098), (object)EmbeddedData2.ReadInt32(134083), EmbeddedData2.ReadInt32(134087));
            imageComboItems3[EmbeddedData2.ReadInt32(134091)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153121), (object)EmbeddedData2.ReadInt32(134095), EmbeddedData2.ReadInt32(134099));
            imageComboItems3[EmbeddedData2.ReadInt32(134103)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153140), (object)EmbeddedData2.ReadInt32(134107), EmbeddedData2.ReadInt32(134111));
            imageComboItems3[EmbeddedData2.ReadInt32(134115)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153171), (object)EmbeddedData2.ReadInt32(134119), EmbeddedData2.ReadInt32(134123));
            this.imageComboEdit3.Items.AddRange(imageComboItems3);
            this.imageComboEdit3.Name = ResourceDataReader.ReadPackedString(153202);
            // 
            // valueColumn1
            // 
            this.valueColumn1.Caption = ResourceDataReader.ReadPackedString(153432);
            this.valueColumn1.ColumnEdit = this.valueSpinEdit;
            this.valueColumn1.FieldName = ResourceDataReader.ReadPackedString(153463);
            this.valueColumn1.MinWidth = EmbeddedData2.ReadInt32(134127);
            this.valueColumn1.Name = ResourceDataReader.ReadPackedString(153500);
            this.valueColumn1.ToolTip = ResourceDataReader.ReadPackedString(153559);
            this.valueColumn1.Visible = EmbeddedData2.ReadInt32(134131) != 0;
            this.valueColumn1.VisibleIndex = EmbeddedData2.ReadInt32(134135);
            this.valueColumn1.Width = EmbeddedData2.ReadInt32(134139);
            // 
            // valueSpinEdit
            // 
            this.valueSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(134143) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] valueSpinButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(134147)];
            valueSpinButtons[EmbeddedData2.ReadInt32(134151)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.valueSpinEdit.Buttons.AddRange(valueSpinButtons);
            this.valueSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.valueSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(134155) != 0;
            this.valueSpinEdit.Name = ResourceDataReader.ReadPackedString(145536);
            // 
            // valueColumn2
            // 
            this.valueColumn2.Caption = ResourceDataReader.ReadPackedString(150930);
            this.valueColumn2.ColumnEdit = this.valueSpinEdit;
            this.valueColumn2.FieldName = ResourceDataReader.ReadPackedString(153632);
            this.valueColumn2.MinWidth = EmbeddedData2.ReadInt32(134159);
            this.valueColumn2.Name = ResourceDataReader.ReadPackedString(153671);
            this.valueColumn2.ToolTip = ResourceDataReader.ReadPackedString(151061);
            this.valueColumn2.Visible = EmbeddedData2.ReadInt32(134163) != 0;
            this.valueColumn2.VisibleIndex = EmbeddedData2.ReadInt32(134167);
            this.valueColumn2.Width = EmbeddedData2.ReadInt32(134171);
            // 
            // valueColumn3
            // 
            this.valueColumn3.Caption = ResourceDataReader.ReadPackedString(153726);
            this.valueColumn3.ColumnEdit = this.valueSpinEdit;
            this.valueColumn3.FieldName = ResourceDataReader.ReadPackedString(153751);
            this.valueColumn3.MinWidth = EmbeddedData2.ReadInt32(134175);
            this.valueColumn3.Name = ResourceDataReader.ReadPackedString(153786);
            this.valueColumn3.ToolTip = ResourceDataReader.ReadPackedString(153843);
            this.valueColumn3.Visible = EmbeddedData2.ReadInt32(134179) != 0;
            this.valueColumn3.VisibleIndex = EmbeddedData2.ReadInt32(134183);
            this.valueColumn3.Width = EmbeddedData2.ReadInt32(134187);
            // 
            // valueColumn4
            // 
            this.valueColumn4.Caption = ResourceDataReader.ReadPackedString(151776);
            this.valueColumn4.ColumnEdit = this.valueSpinEdit;
            this.valueColumn4.FieldName = ResourceDataReader.ReadPackedString(153914);
            this.valueColumn4.MinWidth = EmbeddedData2.ReadInt32(134191);
            this.valueColumn4.Name = ResourceDataReader.ReadPackedString(153951);
            this.valueColumn4.ToolTip = ResourceDataReader.ReadPackedString(151911);
            this.valueColumn4.Visible = EmbeddedData2.ReadInt32(134195) != 0;
            this.valueColumn4.VisibleIndex = EmbeddedData2.ReadInt32(134199);
            this.valueColumn4.Width = EmbeddedData2.ReadInt32(134203);
            // 
            // optionalColumn2
            // 
            this.optionalColumn2.Caption = ResourceDataReader.ReadPackedString(145353);
            this.optionalColumn2.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.optionalColumn2.MinWidth = EmbeddedData2.ReadInt32(134207);
            this.optionalColumn2.Name = ResourceDataReader.ReadPackedString(145382);
            this.optionalColumn2.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.optionalColumn2.Visible = EmbeddedData2.ReadInt32(134211) != 0;
            this.optionalColumn2.VisibleIndex = EmbeddedData2.ReadInt32(134215);
            this.optionalColumn2.Width = EmbeddedData2.ReadInt32(134219);
            // 
            // numericColumn
            // 
            this.numericColumn.Caption = ResourceDataReader.ReadPackedString(16114);
            this.numericColumn.ColumnEdit = this.numericSpinEdit;
            this.numericColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.numericColumn.MinWidth = EmbeddedData2.ReadInt32(134223);
            this.numericColumn.Name = ResourceDataReader.ReadPackedString(145415);
            this.numericColumn.ToolTip = ResourceDataReader.ReadPackedString(16114);
            this.numericColumn.Visible = EmbeddedData2.ReadInt32(134227) != 0;
            this.numericColumn.VisibleIndex = EmbeddedData2.ReadInt32(134231);
            this.numericColumn.Width = EmbeddedData2.ReadInt32(134235);
            // 
            // numericSpinEdit
            // 
            this.numericSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(134239) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] numericSpinButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(134243)];
            numericSpinButtons[EmbeddedData2.ReadInt32(134247)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.numericSpinEdit.Buttons.AddRange(numericSpinButtons);
            this.numericSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.numericSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(134251) != 0;
            this.numericSpinEdit.Name = ResourceDataReader.ReadPackedString(145434);
            // 
            // optionalColumn3
            // 
            this.optionalColumn3.Caption = ResourceDataReader.ReadPackedString(473);
            this.optionalColumn3.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.optionalColumn3.MinWidth = EmbeddedData2.ReadInt32(134255);
            this.optionalColumn3.Name = ResourceDataReader.ReadPackedString(151978);
            this.optionalColumn3.Visible = EmbeddedData2.ReadInt32(134259) != 0;
            this.optionalColumn3.VisibleIndex = EmbeddedData2.ReadInt32(134263);
            this.optionalColumn3.Width = EmbeddedData2.ReadInt32(134267);
            // 
            // extraSpinEdit
            // 
            this.extraSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(134271) != 0;
            DevExpress.XtraEditors.Controls.EditorButton[] extraSpinButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(134275)];
            extraSpinButtons[EmbeddedData2.ReadInt32(134279)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.extraSpinEdit.Buttons.AddRange(extraSpinButtons);
            this.extraSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.extraSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(134283) != 0;
            this.extraSpinEdit.Name = ResourceDataReader.ReadPackedString(145187);
            // 
            // this
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(134287) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)(EmbeddedData2.ReadInt32(134291));
            this.Controls.Add(this.amplifierGrid);
            this.Name = ResourceDataReader.ReadPackedString(154004);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(134295), EmbeddedData2.ReadInt32(134299));
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraSpinEdit)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(134303) != 0);
        }
        /// <summary>
        /// Hosts amplifierView; it is returned by GridControl and also held in the inherited
        /// gridControl field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn imageColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn optionalColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn numericColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit numericSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit extraSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn;
        /// <summary>
        /// The same editor instance is shared by valueColumn1 through valueColumn4, so changing its
        /// mask affects all four columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit valueSpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn optionalColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn optionalColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn imageColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn imageColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboEdit3;
        #endregion Codice generato da Progettazione componenti
    }
}
