using System;

namespace Installation
{
    public class OpticalTransmitterView : GridSettingsForm
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn column11;
        private DevExpress.XtraGrid.Columns.GridColumn column12;
        private DevExpress.XtraGrid.Columns.GridColumn column13;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn column6;
        private DevExpress.XtraGrid.Columns.GridColumn column14;
        private DevExpress.XtraGrid.Columns.GridColumn column18;
        private DevExpress.XtraGrid.Columns.GridColumn column19;
        private DevExpress.XtraGrid.Columns.GridColumn column20;
        private DevExpress.XtraGrid.Columns.GridColumn column17;
        private DevExpress.XtraGrid.Columns.GridColumn column15;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn column4;
        private DevExpress.XtraGrid.Columns.GridColumn column21;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn column8;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn column9;
        private DevExpress.XtraGrid.Columns.GridColumn column10;
        private DevExpress.XtraGrid.Columns.GridColumn column7;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn column16;

        public OpticalTransmitterView()
        {
            InitializeComponent();
            LoadColumns(amplifierView);
            typeColumn.ColumnEdit = imageComboBox;
            gridControl = amplifierGrid;
            ApplyMode();
            ((System.Windows.Forms.Control)(this.amplifierGrid)).SizeChanged += new System.EventHandler(HandleGridResize);
        }

        #region Configurazione visualizzazione
        /// <summary>
        /// Applica la visibilità delle colonne comune a più visualizzazioni
        /// </summary>
        private void ApplyColumnVisibility()
        {
            #region Attributi nascosti
            column6.Visible = EmbeddedData2.ReadInt32(146639) != 0;
            column14.Visible = EmbeddedData2.ReadInt32(146643) != 0;
            column18.Visible = EmbeddedData2.ReadInt32(146647) != 0;
            column19.Visible = EmbeddedData2.ReadInt32(146651) != 0;
            column20.Visible = EmbeddedData2.ReadInt32(146655) != 0;
            column21.Visible = EmbeddedData2.ReadInt32(146659) != 0;
            nameColumn.Visible = VersionInfo.IsCyvelia;
            column16.Visible = EmbeddedData2.ReadInt32(146663) != 0;
            #endregion
        }
        /// <summary>
        /// Modifica la configurazione in visualizzazione compatta
        /// </summary>
        protected override void OnCompact()
        {
            #region Attributi nascosti
            selectedColumn.Visible = EmbeddedData2.ReadInt32(146667) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(146671) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(146675) != 0;
            #endregion

            #region Opzioni di visualizzazione
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(146679) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(146683) != 0);
            #endregion
        }
        /// <summary>
        /// Modifica la configurazione in visualizzazione standard
        /// </summary>
        protected override void OnStandard()
        {
            #region Attributi nascosti
            selectedColumn.Visible = EmbeddedData2.ReadInt32(146687) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(146691) != 0;
            ApplyColumnVisibility();
            #endregion

            #region Opzioni di visualizzazione
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(146695) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(146699) != 0);
            #endregion
        }
        /// <summary>
        /// Modifica la configurazione in visualizzazione estesa
        /// </summary>
        protected override void OnExpanded()
        {
            ApplyColumnVisibility();

            #region Opzioni di visualizzazione
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(146703) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(146707) != 0);
            #endregion
        }
        /// <summary>
        /// Modifica la configurazione in visualizzazione a schermo intero
        /// </summary>
        protected override void OnFullscreen()
        {
            #region Attributi nascosti
            selectedColumn.Visible = EmbeddedData2.ReadInt32(146711) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(146715) != 0;
            column4.Visible = EmbeddedData2.ReadInt32(146719) != 0;
            ApplyColumnVisibility();
            #endregion

            #region Opzioni di visualizzazione
            amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(146723) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(146727) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(146731) != 0);
            #endregion
        }
        #endregion

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.amplifierView; }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return this.amplifierGrid; }
        }

        #region Descrizione
        /// <summary>
        /// Titolo della vista
        /// </summary>
        protected override string Title
        {
            get { return CategoryStrings.TrasmettitoriOttici; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpticalTransmitterView));
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageComboEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.column8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageComboEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.column9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.column10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.column12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.column18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageComboEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageComboEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)this.imageComboBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(146735), EmbeddedData2.ReadInt32(146739), EmbeddedData2.ReadInt32(146743));
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(146747), EmbeddedData2.ReadInt32(146751), EmbeddedData2.ReadInt32(146755));
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(146759) != 0;
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(146763) != 0;
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(146767), EmbeddedData2.ReadInt32(146771), EmbeddedData2.ReadInt32(146775));
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(146779) != 0;
            // 
            // FontStyleController
            // 
            ((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(146783), EmbeddedData2.ReadInt32(146787), EmbeddedData2.ReadInt32(146791));
            ((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.Options.UseFont = EmbeddedData2.ReadInt32(146795) != 0;
            ((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(146799) != 0;
            // 
            // ItemStyleController
            // 
            ((DevExpress.XtraEditors.StyleController)this.ItemStyleController).Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(146803), EmbeddedData2.ReadInt32(146807), EmbeddedData2.ReadInt32(146811));
            ((DevExpress.XtraEditors.StyleController)this.ItemStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(146815) != 0;
            // 
            // LabelStyleController2
            // 
            ((DevExpress.XtraEditors.StyleController)this.LabelStyleController2).Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(146819), EmbeddedData2.ReadInt32(146823), EmbeddedData2.ReadInt32(146827));
            ((DevExpress.XtraEditors.StyleController)this.LabelStyleController2).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(146831) != 0;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(146835);
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(146839), EmbeddedData2.ReadInt32(146843));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.selectedCheckEdit,
            this.spinEdit1,
            this.spinEdit2,
            this.imageComboEdit1,
            this.spinEdit3,
            this.imageComboEdit2,
            this.imageComboEdit3,
            this.imageComboEdit4});
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(146883), EmbeddedData2.ReadInt32(146887));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(146891);
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(146903) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(146907) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(146911) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(146915) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(146919) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(146923) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(146927) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(146931) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(146935) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(146939) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(146943) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(146947) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(146951) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(146955) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(146959) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(146963) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(146967) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(146971) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(146975) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(146979) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(146983) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(146987) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(146991) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(146995) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(146999) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(147003) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(147007) != 0;
            this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.spacerColumn,
            this.nameColumn,
            this.column4,
            this.codeColumn,
            this.column6,
            this.column7,
            this.column8,
            this.column9,
            this.column10,
            this.column11,
            this.column12,
            this.column13,
            this.column14,
            this.column15,
            this.column16,
            this.column17,
            this.column18,
            this.column19,
            this.column20,
            this.column21});
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(147103);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(147107) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(147111) != 0;
            this.amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(147115) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(147119) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(147123) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(147127) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(147131) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(147135);
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(147139) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(147143);
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(147147);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(147151);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(147155) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(147159);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(147163);
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(147167) != 0;
            this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(147171);
            this.selectedCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(ToolbarImages.Check));
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(ToolbarImages.Uncheck));
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(41391);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(147175);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(147179);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(147183) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(147187);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(147191);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(147195);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(147199) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(147203);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(147207);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(147211);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(147215) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(147219);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(147223);
            // 
            // column4
            // 
            this.column4.Caption = ResourceDataReader.ReadPackedString(52091);
            this.column4.FieldName = ResourceDataReader.ReadPackedString(52091);
            this.column4.MinWidth = EmbeddedData2.ReadInt32(147227);
            this.column4.Name = ResourceDataReader.ReadPackedString(145223);
            this.column4.ToolTip = ResourceDataReader.ReadPackedString(52091);
            this.column4.Visible = EmbeddedData2.ReadInt32(147231) != 0;
            this.column4.VisibleIndex = EmbeddedData2.ReadInt32(147235);
            this.column4.Width = EmbeddedData2.ReadInt32(147239);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(147243);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(147247) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(147251);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(147255);
            // 
            // column6
            // 
            this.column6.Caption = ResourceDataReader.ReadPackedString(145240);
            this.column6.FieldName = ResourceDataReader.ReadPackedString(145277);
            this.column6.MinWidth = EmbeddedData2.ReadInt32(147259);
            this.column6.Name = ResourceDataReader.ReadPackedString(145312);
            this.column6.ToolTip = ResourceDataReader.ReadPackedString(145240);
            this.column6.Visible = EmbeddedData2.ReadInt32(147263) != 0;
            this.column6.VisibleIndex = EmbeddedData2.ReadInt32(147267);
            this.column6.Width = EmbeddedData2.ReadInt32(147271);
            // 
            // column7
            // 
            this.column7.Caption = ResourceDataReader.ReadPackedString(152138);
            this.column7.ColumnEdit = this.imageComboEdit4;
            this.column7.FieldName = ResourceDataReader.ReadPackedString(152159);
            this.column7.MaxWidth = EmbeddedData2.ReadInt32(147275);
            this.column7.MinWidth = EmbeddedData2.ReadInt32(147279);
            this.column7.Name = ResourceDataReader.ReadPackedString(152186);
            this.column7.Visible = EmbeddedData2.ReadInt32(147283) != 0;
            this.column7.VisibleIndex = EmbeddedData2.ReadInt32(147287);
            this.column7.Width = EmbeddedData2.ReadInt32(147291);
            // 
            // imageComboEdit4
            // 
            this.imageComboEdit4.AutoHeight = EmbeddedData2.ReadInt32(147295) != 0;
            this.imageComboEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(147307))))});
            this.imageComboEdit4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152213), ((object)(EmbeddedData2.ReadInt32(147319))), EmbeddedData2.ReadInt32(147323)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152240), ((object)(EmbeddedData2.ReadInt32(147331))), EmbeddedData2.ReadInt32(147335)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152269), ((object)(EmbeddedData2.ReadInt32(147343))), EmbeddedData2.ReadInt32(147347)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152296), ((object)(EmbeddedData2.ReadInt32(147355))), EmbeddedData2.ReadInt32(147359)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152323), ((object)(EmbeddedData2.ReadInt32(147367))), EmbeddedData2.ReadInt32(147371)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(152352), ((object)(EmbeddedData2.ReadInt32(147379))), EmbeddedData2.ReadInt32(147383))});
            this.imageComboEdit4.Name = ResourceDataReader.ReadPackedString(152379);
            // 
            // column8
            // 
            this.column8.Caption = ResourceDataReader.ReadPackedString(41900);
            this.column8.ColumnEdit = this.imageComboEdit3;
            this.column8.FieldName = ResourceDataReader.ReadPackedString(147964);
            this.column8.MinWidth = EmbeddedData2.ReadInt32(147387);
            this.column8.Name = ResourceDataReader.ReadPackedString(147977);
            this.column8.ToolTip = ResourceDataReader.ReadPackedString(41900);
            this.column8.Visible = EmbeddedData2.ReadInt32(147391) != 0;
            this.column8.VisibleIndex = EmbeddedData2.ReadInt32(147395);
            this.column8.Width = EmbeddedData2.ReadInt32(147399);
            // 
            // imageComboEdit3
            // 
            this.imageComboEdit3.AutoHeight = EmbeddedData2.ReadInt32(147403) != 0;
            this.imageComboEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(147415))))});
            this.imageComboEdit3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), ((object)(EmbeddedData2.ReadInt32(147427))), EmbeddedData2.ReadInt32(147431)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153352), ((object)(EmbeddedData2.ReadInt32(147439))), EmbeddedData2.ReadInt32(147443))});
            this.imageComboEdit3.Name = ResourceDataReader.ReadPackedString(162222);
            // 
            // column9
            // 
            this.column9.Caption = ResourceDataReader.ReadPackedString(162243);
            this.column9.ColumnEdit = this.spinEdit3;
            this.column9.FieldName = ResourceDataReader.ReadPackedString(162278);
            this.column9.MinWidth = EmbeddedData2.ReadInt32(147447);
            this.column9.Name = ResourceDataReader.ReadPackedString(162321);
            this.column9.ToolTip = ResourceDataReader.ReadPackedString(162370);
            this.column9.Visible = EmbeddedData2.ReadInt32(147451) != 0;
            this.column9.VisibleIndex = EmbeddedData2.ReadInt32(147455);
            this.column9.Width = EmbeddedData2.ReadInt32(147459);
            // 
            // spinEdit3
            // 
            this.spinEdit3.AutoHeight = EmbeddedData2.ReadInt32(147463) != 0;
            this.spinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit3.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.spinEdit3.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(147475) != 0;
            this.spinEdit3.Name = ResourceDataReader.ReadPackedString(146001);
            // 
            // column10
            // 
            this.column10.Caption = ResourceDataReader.ReadPackedString(162435);
            this.column10.ColumnEdit = this.spinEdit3;
            this.column10.FieldName = ResourceDataReader.ReadPackedString(162470);
            this.column10.MinWidth = EmbeddedData2.ReadInt32(147479);
            this.column10.Name = ResourceDataReader.ReadPackedString(162515);
            this.column10.ToolTip = ResourceDataReader.ReadPackedString(162566);
            this.column10.Visible = EmbeddedData2.ReadInt32(147483) != 0;
            this.column10.VisibleIndex = EmbeddedData2.ReadInt32(147487);
            this.column10.Width = EmbeddedData2.ReadInt32(147491);
            // 
            // column11
            // 
            this.column11.Caption = ResourceDataReader.ReadPackedString(155112);
            this.column11.ColumnEdit = this.spinEdit1;
            this.column11.FieldName = ResourceDataReader.ReadPackedString(155135);
            this.column11.MinWidth = EmbeddedData2.ReadInt32(147495);
            this.column11.Name = ResourceDataReader.ReadPackedString(155174);
            this.column11.ToolTip = ResourceDataReader.ReadPackedString(155205);
            this.column11.Visible = EmbeddedData2.ReadInt32(147499) != 0;
            this.column11.VisibleIndex = EmbeddedData2.ReadInt32(147503);
            this.column11.Width = EmbeddedData2.ReadInt32(147507);
            // 
            // spinEdit1
            // 
            this.spinEdit1.AutoHeight = EmbeddedData2.ReadInt32(147511) != 0;
            this.spinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.spinEdit1.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(147523) != 0;
            this.spinEdit1.Name = ResourceDataReader.ReadPackedString(154985);
            // 
            // column12
            // 
            this.column12.Caption = ResourceDataReader.ReadPackedString(155238);
            this.column12.ColumnEdit = this.spinEdit1;
            this.column12.FieldName = ResourceDataReader.ReadPackedString(155269);
            this.column12.MinWidth = EmbeddedData2.ReadInt32(147527);
            this.column12.Name = ResourceDataReader.ReadPackedString(155322);
            this.column12.ToolTip = ResourceDataReader.ReadPackedString(155361);
            this.column12.Visible = EmbeddedData2.ReadInt32(147531) != 0;
            this.column12.VisibleIndex = EmbeddedData2.ReadInt32(147535);
            this.column12.Width = EmbeddedData2.ReadInt32(147539);
            // 
            // column13
            // 
            this.column13.Caption = ResourceDataReader.ReadPackedString(155420);
            this.column13.ColumnEdit = this.spinEdit3;
            this.column13.FieldName = ResourceDataReader.ReadPackedString(10547);
            this.column13.MinWidth = EmbeddedData2.ReadInt32(147543);
            this.column13.Name = ResourceDataReader.ReadPackedString(33759);
            this.column13.ToolTip = ResourceDataReader.ReadPackedString(155453);
            this.column13.Visible = EmbeddedData2.ReadInt32(147547) != 0;
            this.column13.VisibleIndex = EmbeddedData2.ReadInt32(147551);
            this.column13.Width = EmbeddedData2.ReadInt32(147555);
            // 
            // column14
            // 
            this.column14.Caption = ResourceDataReader.ReadPackedString(145353);
            this.column14.FieldName = ResourceDataReader.ReadPackedString(16845);
            this.column14.MinWidth = EmbeddedData2.ReadInt32(147559);
            this.column14.Name = ResourceDataReader.ReadPackedString(145382);
            this.column14.ToolTip = ResourceDataReader.ReadPackedString(145353);
            this.column14.Visible = EmbeddedData2.ReadInt32(147563) != 0;
            this.column14.VisibleIndex = EmbeddedData2.ReadInt32(147567);
            this.column14.Width = EmbeddedData2.ReadInt32(147571);
            // 
            // column15
            // 
            this.column15.Caption = ResourceDataReader.ReadPackedString(148639);
            this.column15.ColumnEdit = this.spinEdit1;
            this.column15.FieldName = ResourceDataReader.ReadPackedString(150036);
            this.column15.MinWidth = EmbeddedData2.ReadInt32(147575);
            this.column15.Name = ResourceDataReader.ReadPackedString(42225);
            this.column15.ToolTip = ResourceDataReader.ReadPackedString(42266);
            this.column15.Visible = EmbeddedData2.ReadInt32(147579) != 0;
            this.column15.VisibleIndex = EmbeddedData2.ReadInt32(147583);
            this.column15.Width = EmbeddedData2.ReadInt32(147587);
            // 
            // column16
            // 
            this.column16.Caption = ResourceDataReader.ReadPackedString(155508);
            this.column16.FieldName = ResourceDataReader.ReadPackedString(155531);
            this.column16.MinWidth = EmbeddedData2.ReadInt32(147591);
            this.column16.Name = ResourceDataReader.ReadPackedString(155582);
            this.column16.ToolTip = ResourceDataReader.ReadPackedString(155633);
            this.column16.Visible = EmbeddedData2.ReadInt32(147595) != 0;
            this.column16.VisibleIndex = EmbeddedData2.ReadInt32(147599);
            this.column16.Width = EmbeddedData2.ReadInt32(147603);
            // 
            // column17
            // 
            this.column17.Caption = ResourceDataReader.ReadPackedString(16114);
            this.column17.ColumnEdit = this.spinEdit2;
            this.column17.FieldName = ResourceDataReader.ReadPackedString(16114);
            this.column17.MinWidth = EmbeddedData2.ReadInt32(147607);
            this.column17.Name = ResourceDataReader.ReadPackedString(145415);
            this.column17.ToolTip = ResourceDataReader.ReadPackedString(16144);
            this.column17.Visible = EmbeddedData2.ReadInt32(147611) != 0;
            this.column17.VisibleIndex = EmbeddedData2.ReadInt32(147615);
            this.column17.Width = EmbeddedData2.ReadInt32(147619);
            // 
            // spinEdit2
            // 
            this.spinEdit2.AutoHeight = EmbeddedData2.ReadInt32(147623) != 0;
            this.spinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.spinEdit2.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(147635) != 0;
            this.spinEdit2.Name = ResourceDataReader.ReadPackedString(16103);
            // 
            // column18
            // 
            this.column18.Caption = ResourceDataReader.ReadPackedString(148670);
            this.column18.ColumnEdit = this.spinEdit1;
            this.column18.FieldName = ResourceDataReader.ReadPackedString(30752);
            this.column18.MinWidth = EmbeddedData2.ReadInt32(147639);
            this.column18.Name = ResourceDataReader.ReadPackedString(30771);
            this.column18.ToolTip = ResourceDataReader.ReadPackedString(148681);
            this.column18.Visible = EmbeddedData2.ReadInt32(147643) != 0;
            this.column18.VisibleIndex = EmbeddedData2.ReadInt32(147647);
            this.column18.Width = EmbeddedData2.ReadInt32(147651);
            // 
            // column19
            // 
            this.column19.Caption = ResourceDataReader.ReadPackedString(148710);
            this.column19.ColumnEdit = this.spinEdit1;
            this.column19.FieldName = ResourceDataReader.ReadPackedString(148721);
            this.column19.MinWidth = EmbeddedData2.ReadInt32(147655);
            this.column19.Name = ResourceDataReader.ReadPackedString(148740);
            this.column19.ToolTip = ResourceDataReader.ReadPackedString(148765);
            this.column19.Visible = EmbeddedData2.ReadInt32(147659) != 0;
            this.column19.VisibleIndex = EmbeddedData2.ReadInt32(147663);
            this.column19.Width = EmbeddedData2.ReadInt32(147667);
            // 
            // column20
            // 
            this.column20.Caption = ResourceDataReader.ReadPackedString(148794);
            this.column20.ColumnEdit = this.spinEdit1;
            this.column20.FieldName = ResourceDataReader.ReadPackedString(148803);
            this.column20.MinWidth = EmbeddedData2.ReadInt32(147671);
            this.column20.Name = ResourceDataReader.ReadPackedString(148818);
            this.column20.ToolTip = ResourceDataReader.ReadPackedString(148839);
            this.column20.Visible = EmbeddedData2.ReadInt32(147675) != 0;
            this.column20.VisibleIndex = EmbeddedData2.ReadInt32(147679);
            this.column20.Width = EmbeddedData2.ReadInt32(147683);
            // 
            // column21
            // 
            this.column21.Caption = ResourceDataReader.ReadPackedString(473);
            this.column21.FieldName = ResourceDataReader.ReadPackedString(145443);
            this.column21.MinWidth = EmbeddedData2.ReadInt32(147687);
            this.column21.Name = ResourceDataReader.ReadPackedString(151978);
            this.column21.Visible = EmbeddedData2.ReadInt32(147691) != 0;
            this.column21.VisibleIndex = EmbeddedData2.ReadInt32(147695);
            this.column21.Width = EmbeddedData2.ReadInt32(147699);
            // 
            // imageComboEdit1
            // 
            this.imageComboEdit1.AutoHeight = EmbeddedData2.ReadInt32(147703) != 0;
            this.imageComboEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(147715))))});
            this.imageComboEdit1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(154996), ((object)(EmbeddedData2.ReadInt32(147727))), EmbeddedData2.ReadInt32(147731)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), ((object)(EmbeddedData2.ReadInt32(147739))), EmbeddedData2.ReadInt32(147743)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(93440), ((object)(EmbeddedData2.ReadInt32(147751))), EmbeddedData2.ReadInt32(147755))});
            this.imageComboEdit1.Name = ResourceDataReader.ReadPackedString(155013);
            // 
            // imageComboEdit2
            // 
            this.imageComboEdit2.AutoHeight = EmbeddedData2.ReadInt32(147759) != 0;
            this.imageComboEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(147771))))});
            this.imageComboEdit2.Name = ResourceDataReader.ReadPackedString(155028);
            // 
            // OpticalTransmitterView
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(147775) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(147779);
            this.Controls.Add(this.amplifierGrid);
            this.Name = ResourceDataReader.ReadPackedString(162633);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(147783), EmbeddedData2.ReadInt32(147787));
            ((System.ComponentModel.ISupportInitialize)this.imageComboBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboEdit2)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(147791) != 0);

        }

        #endregion
    }
}
