/*
 * Defines a GridSettingsForm panel that hosts one DevExpress grid and sets, for each display mode,
 * which of its columns show, whether cells are editable and the focused-row style.
 * InitializeComponent creates the grid, its view, seventeen columns and the shared editors. The
 * constructor then hands the view and grid to the base class and calls ApplyMode. Each mode
 * handler reads its settings as integers from EmbeddedData2 and treats any nonzero value as true.
 * Standard, expanded and fullscreen share one helper for six of the columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace Installation {

    public class ItemGridPanel : GridSettingsForm {
        #region Parte grafica

        private IContainer components;
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private GridColumn spacerColumn;
        private GridColumn nameColumn;
        private GridColumn codeColumn;
        private GridColumn unitQuantityColumn;
        private GridColumn powerColumn;
        private GridColumn modularPriceColumn;
        private GridColumn selectedColumn;
        private RepositoryItemCheckEdit selectedCheckEdit;
        private GridColumn typeColumn;
        private GridColumn orderableColumn;
        private GridColumn notesColumn;
        private GridColumn orderColumn;
        private GridColumn quantityPerMeterColumn;
        private RepositoryItemSpinEdit quantityEdit;
        private GridColumn extraUsedColumn;
        private GridColumn extraQuantityColumn;
        private GridColumn basePriceColumn;
        private RepositoryItemSpinEdit priceEdit;
        private RepositoryItemSpinEdit valueEdit;
        private GridColumn serigraphyColumn;
        private GridColumn splitterTypeColumn;
        private RepositoryItemImageComboBox splitterTypeEdit;

        /// <summary>
        /// InitializeComponent must run first because LoadColumns and the typeColumn assignment use
        /// fields it creates. gridControl is set before ApplyMode runs, and the resize handler is
        /// attached only after the mode has been applied.
        /// </summary>
        public ItemGridPanel() {
            InitializeComponent();
            LoadColumns(amplifierView);
            // typeColumn gets no editor in InitializeComponent, so the base class's imageComboBox
            // is attached here.
            typeColumn.ColumnEdit = imageComboBox;
            gridControl = amplifierGrid;

            ApplyMode();
            amplifierGrid.SizeChanged += new EventHandler(HandleGridResize);
        }

        private void SetSoloVisualizzazioneDiUtensileDiCanalina() {
            notesColumn.Visible = EmbeddedData2.ReadInt32(140383) != 0;
            orderColumn.Visible = EmbeddedData2.ReadInt32(140387) != 0;
            quantityPerMeterColumn.Visible = EmbeddedData2.ReadInt32(140391) != 0;
            extraUsedColumn.Visible = EmbeddedData2.ReadInt32(140395) != 0;
            extraQuantityColumn.Visible = EmbeddedData2.ReadInt32(140399) != 0;
            serigraphyColumn.Visible = EmbeddedData2.ReadInt32(140403) != 0;

            // Overrides any visibility the calling mode gave the terminal column: in standard,
            // expanded and fullscreen it depends only on VersionInfo.IsCyvelia, and in fullscreen
            // this replaces the flag read just before.
            nameColumn.Visible = VersionInfo.IsCyvelia;
        }

        /// <summary>
        /// Compact does not call SetSoloVisualizzazioneDiUtensileDiCanalina, so the notes, order,
        /// quantity-per-meter, extra and serigraphy columns keep whatever visibility
        /// InitializeComponent or the last applied mode gave them.
        /// </summary>
        protected override void OnCompact()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(140407) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(140411) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(140415) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(140419) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(140423) != 0);
        }

        protected override void OnStandard()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(140427) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(140431) != 0;
            SetSoloVisualizzazioneDiUtensileDiCanalina();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(140435) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(140439) != 0);
        }

        /// <summary>
        /// Expanded leaves selectedColumn and typeColumn as the previous mode set them.
        /// </summary>
        protected override void OnExpanded()
        {
            SetSoloVisualizzazioneDiUtensileDiCanalina();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(140443) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(140447) != 0);
        }

        /// <summary>
        /// Only fullscreen sets orderableColumn and the group panel, so the other modes leave both
        /// unchanged.
        /// </summary>
        protected override void OnFullscreen()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(140451) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(140455) != 0;
            orderableColumn.Visible = EmbeddedData2.ReadInt32(140459) != 0;
            SetSoloVisualizzazioneDiUtensileDiCanalina();
            amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(140463) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(140467) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(140471) != 0);
        }

        /// <summary>
        /// Returns the view created in InitializeComponent, so changes made through it affect this
        /// panel's grid directly.
        /// </summary>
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
                return CategoryStrings.DerivatoriOttici;
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Screen order follows VisibleIndex, not the AddRange order. unitQuantityColumn is not set
        /// Visible here, so it starts hidden. quantityEdit is shared by four columns and valueEdit
        /// by two, so changing one of their masks changes every column that uses it. Each mask is
        /// also the display format: F2 and f2 show two decimals, so 3 appears as 3.00, and c2 shows
        /// currency with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemGridPanel));
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.notesColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.unitQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.powerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.modularPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.basePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.quantityPerMeterColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraUsedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.serigraphyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(218)))), ((int)(((byte)(223)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(58)))), ((int)(((byte)(66)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(105)))), ((int)(((byte)(116)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amplifierGrid.Location = new System.Drawing.Point(0, 0);
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = "gc_ElencoAccessori";
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.selectedCheckEdit,
            this.quantityEdit,
            this.priceEdit,
            this.valueEdit,
            this.splitterTypeEdit});
            this.amplifierGrid.Size = new System.Drawing.Size(651, 314);
            this.amplifierGrid.TabIndex = 0;
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = true;
            this.amplifierView.Appearance.Empty.Options.UseFont = true;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = true;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = true;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = true;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = true;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = true;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = true;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = true;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = true;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = true;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = true;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = true;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = true;
            this.amplifierView.Appearance.OddRow.Options.UseFont = true;
            this.amplifierView.Appearance.Preview.Options.UseFont = true;
            this.amplifierView.Appearance.Row.Options.UseFont = true;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = true;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = true;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = true;
            this.amplifierView.Appearance.VertLine.Options.UseFont = true;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = true;
            this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.spacerColumn,
            this.nameColumn,
            this.orderableColumn,
            this.codeColumn,
            this.notesColumn,
            this.splitterTypeColumn,
            this.unitQuantityColumn,
            this.powerColumn,
            this.modularPriceColumn,
            this.orderColumn,
            this.basePriceColumn,
            this.quantityPerMeterColumn,
            this.extraUsedColumn,
            this.extraQuantityColumn,
            this.serigraphyColumn});
            this.amplifierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = "gv_ElencoAccessori";
            this.amplifierView.OptionsBehavior.Editable = false;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = false;
            this.amplifierView.OptionsNavigation.UseTabKey = false;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = true;
            this.amplifierView.OptionsView.ColumnAutoWidth = true;
            this.amplifierView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.amplifierView.OptionsView.ShowIndicator = false;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = "Nome";
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = "gcNomeElemento";
            this.selectedColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.selectedColumn.MaxWidth = 25;
            this.selectedColumn.MinWidth = 25;
            this.selectedColumn.Name = "gcNomeElemento";
            this.selectedColumn.Visible = true;
            this.selectedColumn.VisibleIndex = 0;
            this.selectedColumn.Width = 25;
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = false;
            this.selectedCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.selectedCheckEdit.ImageOptions.ImageChecked = global::Installation.ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = global::Installation.ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = "repositoryItemCheckEdit2";
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = "Nome";
            this.typeColumn.FieldName = "gcCodiceElemento";
            this.typeColumn.MaxWidth = 200;
            this.typeColumn.MinWidth = 35;
            this.typeColumn.Name = "gcCodiceElemento";
            this.typeColumn.ToolTip = "Codice";
            this.typeColumn.Visible = true;
            this.typeColumn.VisibleIndex = 1;
            this.typeColumn.Width = 35;
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = "Descrizione";
            this.spacerColumn.FieldName = "Descrizione";
            this.spacerColumn.MinWidth = 35;
            this.spacerColumn.Name = "gcDescrizioneElemento";
            this.spacerColumn.ToolTip = "Descrizione";
            this.spacerColumn.Visible = true;
            this.spacerColumn.VisibleIndex = 2;
            this.spacerColumn.Width = 35;
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "Terminale";
            this.nameColumn.FieldName = "Terminale";
            this.nameColumn.MinWidth = 35;
            this.nameColumn.Name = "gcTipoTerminale";
            this.nameColumn.ToolTip = "Terminale";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 3;
            this.nameColumn.Width = 35;
            // 
            // orderableColumn
            // 
            this.orderableColumn.Caption = "Ordinabile";
            this.orderableColumn.FieldName = "Ordinabile";
            this.orderableColumn.MinWidth = 35;
            this.orderableColumn.Name = "gcOrdinabile";
            this.orderableColumn.ToolTip = "Ordinabile";
            this.orderableColumn.Visible = true;
            this.orderableColumn.VisibleIndex = 4;
            this.orderableColumn.Width = 35;
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = "Componibile";
            this.codeColumn.FieldName = "Componibile";
            this.codeColumn.MinWidth = 35;
            this.codeColumn.Name = "gcComponibile";
            this.codeColumn.ToolTip = "Componibile";
            this.codeColumn.Visible = true;
            this.codeColumn.VisibleIndex = 5;
            this.codeColumn.Width = 35;
            // 
            // notesColumn
            // 
            this.notesColumn.Caption = "Note";
            this.notesColumn.FieldName = "gcNoteCanalina";
            this.notesColumn.MinWidth = 35;
            this.notesColumn.Name = "gcNoteCanalina";
            this.notesColumn.ToolTip = "Note";
            this.notesColumn.Visible = true;
            this.notesColumn.VisibleIndex = 6;
            this.notesColumn.Width = 35;
            // 
            // splitterTypeColumn
            // 
            this.splitterTypeColumn.Caption = "Tensione";
            this.splitterTypeColumn.ColumnEdit = this.splitterTypeEdit;
            this.splitterTypeColumn.FieldName = "gcTensione";
            this.splitterTypeColumn.MaxWidth = 90;
            this.splitterTypeColumn.MinWidth = 90;
            this.splitterTypeColumn.Name = "gcTensione";
            this.splitterTypeColumn.Visible = true;
            this.splitterTypeColumn.VisibleIndex = 9;
            this.splitterTypeColumn.Width = 90;
            // 
            // splitterTypeEdit
            // 
            this.splitterTypeEdit.AutoHeight = false;
            this.splitterTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.splitterTypeEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("centrale", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("terminale", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("destra", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sinistra", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("centrale doppio", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("terminale doppio", 5, -1)});
            this.splitterTypeEdit.Name = "dgc_TipoDerivatore";
            // 
            // unitQuantityColumn
            // 
            this.unitQuantityColumn.Caption = "<b>Quantit&agrave; Unit&agrave;</b><color=65, 65, 74> (pz/Nmt)</color>";
            this.unitQuantityColumn.ColumnEdit = this.quantityEdit;
            this.unitQuantityColumn.FieldName = "gcNumeroPerCanalina";
            this.unitQuantityColumn.MinWidth = 25;
            this.unitQuantityColumn.Name = "gcNumeroPerCanalina";
            this.unitQuantityColumn.ToolTip = "Numero unita per Unità derivatore";
            this.unitQuantityColumn.Width = 25;
            // 
            // quantityEdit
            // 
            this.quantityEdit.AutoHeight = false;
            this.quantityEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.quantityEdit.Mask.EditMask = "F2";
            this.quantityEdit.Mask.UseMaskAsDisplayFormat = true;
            this.quantityEdit.Name = "dgc_Quantita";
            // 
            // powerColumn
            // 
            this.powerColumn.Caption = "<b>Potenza Unit</b><color=65, 65, 74>a</color>";
            this.powerColumn.ColumnEdit = this.valueEdit;
            this.powerColumn.FieldName = "gcPotenza";
            this.powerColumn.MinWidth = 90;
            this.powerColumn.Name = "gcPotenza";
            this.powerColumn.ToolTip = "Potenza Derivatore";
            this.powerColumn.Visible = true;
            this.powerColumn.VisibleIndex = 11;
            this.powerColumn.Width = 90;
            // 
            // valueEdit
            // 
            this.valueEdit.AutoHeight = false;
            this.valueEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.valueEdit.Mask.EditMask = "f2";
            this.valueEdit.Mask.UseMaskAsDisplayFormat = true;
            this.valueEdit.Name = "dgc_Tensione";
            // 
            // modularPriceColumn
            // 
            this.modularPriceColumn.Caption = "Prezzo Componibile";
            this.modularPriceColumn.ColumnEdit = this.valueEdit;
            this.modularPriceColumn.FieldName = "gcPrezzoComponibile";
            this.modularPriceColumn.MinWidth = 35;
            this.modularPriceColumn.Name = "gcPrezzoComponibile";
            this.modularPriceColumn.ToolTip = "Prezzo Componibile";
            this.modularPriceColumn.Visible = true;
            this.modularPriceColumn.VisibleIndex = 14;
            this.modularPriceColumn.Width = 35;
            // 
            // orderColumn
            // 
            this.orderColumn.Caption = "Ordine";
            this.orderColumn.FieldName = "gcOrdine";
            this.orderColumn.MinWidth = 60;
            this.orderColumn.Name = "gcOrdine";
            this.orderColumn.ToolTip = "Ordine";
            this.orderColumn.Visible = true;
            this.orderColumn.VisibleIndex = 7;
            this.orderColumn.Width = 60;
            // 
            // basePriceColumn
            // 
            this.basePriceColumn.Caption = "Prezzo Base";
            this.basePriceColumn.ColumnEdit = this.priceEdit;
            this.basePriceColumn.FieldName = "Prezzo Base";
            this.basePriceColumn.MinWidth = 35;
            this.basePriceColumn.Name = "gcPrezzoBase";
            this.basePriceColumn.ToolTip = "Prezzo Base";
            this.basePriceColumn.Visible = true;
            this.basePriceColumn.VisibleIndex = 13;
            this.basePriceColumn.Width = 35;
            // 
            // priceEdit
            // 
            this.priceEdit.AutoHeight = false;
            this.priceEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.priceEdit.Mask.EditMask = "c2";
            this.priceEdit.Mask.UseMaskAsDisplayFormat = true;
            this.priceEdit.Name = "dgc_Prezzo";
            // 
            // quantityPerMeterColumn
            // 
            this.quantityPerMeterColumn.Caption = "<b>Quantit&agrave;</b><color=65, 65, 74> (pz/u.derivatore / Nmt)</color>.";
            this.quantityPerMeterColumn.ColumnEdit = this.quantityEdit;
            this.quantityPerMeterColumn.FieldName = "gcNumeroPerMtCanalina";
            this.quantityPerMeterColumn.MinWidth = 25;
            this.quantityPerMeterColumn.Name = "gcNumeroPerMtCanalina";
            this.quantityPerMeterColumn.ToolTip = "Numero elementi per metro";
            this.quantityPerMeterColumn.Visible = true;
            this.quantityPerMeterColumn.VisibleIndex = 15;
            this.quantityPerMeterColumn.Width = 25;
            // 
            // extraUsedColumn
            // 
            this.extraUsedColumn.Caption = "Pz. in q.t.&agrave; extra";
            this.extraUsedColumn.ColumnEdit = this.quantityEdit;
            this.extraUsedColumn.FieldName = "gcUtilizzatoQtaExtra";
            this.extraUsedColumn.MinWidth = 25;
            this.extraUsedColumn.Name = "gcUtilizzatoQtaExtra";
            this.extraUsedColumn.ToolTip = "Qt.A";
            this.extraUsedColumn.Visible = true;
            this.extraUsedColumn.VisibleIndex = 16;
            this.extraUsedColumn.Width = 25;
            // 
            // extraQuantityColumn
            // 
            this.extraQuantityColumn.Caption = "<b>Quantit&agrave;</b> in q.t.extra";
            this.extraQuantityColumn.ColumnEdit = this.quantityEdit;
            this.extraQuantityColumn.FieldName = "gcQuantitaExtra";
            this.extraQuantityColumn.MinWidth = 25;
            this.extraQuantityColumn.Name = "gcQuantitaExtra";
            this.extraQuantityColumn.ToolTip = "quantita extra per derivatore";
            this.extraQuantityColumn.Visible = true;
            this.extraQuantityColumn.VisibleIndex = 17;
            this.extraQuantityColumn.Width = 25;
            // 
            // serigraphyColumn
            // 
            this.serigraphyColumn.Caption = "Scrigliatura";
            this.serigraphyColumn.FieldName = "gcIdSerigrafia";
            this.serigraphyColumn.MinWidth = 90;
            this.serigraphyColumn.Name = "gcIdSerigrafia";
            this.serigraphyColumn.Visible = true;
            this.serigraphyColumn.VisibleIndex = 8;
            this.serigraphyColumn.Width = 90;
            // 
            // ItemGridPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.amplifierGrid);
            this.Name = "Dg_DerivatoriOttici";
            this.Size = new System.Drawing.Size(651, 314);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
