/*
 * A DevExpress grid panel built on GridSettingsForm that lists job, cost and waste rows and
 * switches columns and editing by display mode. The constructor builds the controls in
 * InitializeComponent, registers the view and the grid with the base form, then calls ApplyMode.
 * The four mode overrides set column visibility, editability and focus-row style from integers
 * read through EmbeddedData2.ReadInt32, where any nonzero value means true. A mode sets only some
 * properties, so anything it leaves alone keeps the value from the mode before it.
 */
namespace Installation {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Alma.ControlStyles;
    using ADF;
    
    
    /// <summary>
    /// Each column is bound to a data field through FieldName, such as "importo" or "peso". If a
    /// data field is renamed, the matching FieldName in InitializeComponent must change too, or
    /// that column shows nothing.
    /// </summary>
    public class ProductGridPanel : GridSettingsForm {
        
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null unless other code sets
        /// it, and Dispose then skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn materialCodeColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn miscCostsColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn overheadColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn destinationCostColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn statusColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn expenseItemColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn destinationColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn wasteIdColumn;
        
        /// <summary>
        /// The material code, waste id, waste description and packaging columns all use this
        /// editor, so changing its mask changes all four.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit codeSpinEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn wasteDescriptionColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn packagingColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn weightColumn;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit weightSpinEdit;
        
        /// <summary>
        /// The amount column and the five cost columns all use this editor, so they share one edit
        /// and display mask.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit amountSpinEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn projectCostsColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn indirectCostsColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn cancelledColumn;
        
        private DevExpress.XtraGrid.Columns.GridColumn wasteQualifierColumn;
        
        /// <summary>
        /// Stored value 0 is shown as "V" with image index 0, and stored value 1 as "F" with image
        /// index 1. No other stored value has a matching item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox wasteQualifierImageComboBox;
        
        public ProductGridPanel() {
            // InitializeComponent must run first, because every column and the view it creates are
            // read by the calls below.
            this.InitializeComponent();
            // Passes the view to the base form before ApplyMode runs, so the mode handlers work on
            // columns the base form already knows about.
            this.LoadColumns(this.amplifierView);
            // The icon column is the only column whose editor is the inherited imageComboBox
            // rather than one of this class's repository items.
            this.typeColumn.ColumnEdit = this.imageComboBox;
            // The base form's gridControl must point at this grid before ApplyMode, since the mode
            // logic and the resize handler work on that reference.
            this.gridControl = this.amplifierGrid;
            // Runs the handler for the current mode, which sets column visibility and whether the
            // view is editable. The designer starts the view read-only until this runs.
            this.ApplyMode();
            // This handler is subscribed last, so size changes made during InitializeComponent and
            // ApplyMode never reach HandleGridResize.
            this.amplifierGrid.SizeChanged += new System.EventHandler(this.HandleGridResize);
        }
        
        /// <summary>
        /// Shared by the standard, expanded and full-screen modes so the detail columns get the
        /// same visibility in each. The sub-job column's visibility here follows VersionInfo.IsCyvelia
        /// instead of a stored flag, and it overrides any value set for that column earlier in the
        /// same mode method.
        /// </summary>
        private void UpdateDetailColumns() {
            // Each flag is an integer read at a fixed offset and compared with zero, so 0 hides a
            // column while 1 or -1 both show it.
            this.expenseItemColumn.Visible = (EmbeddedData2.ReadInt32(143387) != 0);
            this.destinationColumn.Visible = (EmbeddedData2.ReadInt32(143391) != 0);
            this.wasteIdColumn.Visible = (EmbeddedData2.ReadInt32(143395) != 0);
            this.wasteDescriptionColumn.Visible = (EmbeddedData2.ReadInt32(143399) != 0);
            this.packagingColumn.Visible = (EmbeddedData2.ReadInt32(143403) != 0);
            this.cancelledColumn.Visible = (EmbeddedData2.ReadInt32(143407) != 0);
            this.nameColumn.Visible = VersionInfo.IsCyvelia;
        }
        
        /// <summary>
        /// The compact mode never calls UpdateDetailColumns, so the detail columns keep whatever
        /// visibility they had from the previous mode.
        /// </summary>
        protected override void OnCompact() {
            this.selectedColumn.Visible = (EmbeddedData2.ReadInt32(143411) != 0);
            this.typeColumn.Visible = (EmbeddedData2.ReadInt32(143415) != 0);
            // Compact is the only mode in which the sub-job column follows a stored flag, because
            // the other modes set it through UpdateDetailColumns.
            this.nameColumn.Visible = (EmbeddedData2.ReadInt32(143419) != 0);
            this.amplifierView.OptionsBehavior.Editable = (EmbeddedData2.ReadInt32(143423) != 0);
            this.SetFocusRowStyle(this.amplifierView, (EmbeddedData2.ReadInt32(143427) != 0));
        }
        
        /// <summary>
        /// Sets the selection, type and detail columns but never touches statusColumn or
        /// ShowGroupPanel, so both keep the values from the previous mode.
        /// </summary>
        protected override void OnStandard() {
            this.selectedColumn.Visible = (EmbeddedData2.ReadInt32(143431) != 0);
            this.typeColumn.Visible = (EmbeddedData2.ReadInt32(143435) != 0);
            this.UpdateDetailColumns();
            this.amplifierView.OptionsBehavior.Editable = (EmbeddedData2.ReadInt32(143439) != 0);
            this.SetFocusRowStyle(this.amplifierView, (EmbeddedData2.ReadInt32(143443) != 0));
        }
        
        /// <summary>
        /// The expanded mode leaves the selection and type columns as the previous mode set them,
        /// and changes only the detail columns and editing.
        /// </summary>
        protected override void OnExpanded() {
            this.UpdateDetailColumns();
            this.amplifierView.OptionsBehavior.Editable = (EmbeddedData2.ReadInt32(143447) != 0);
            this.SetFocusRowStyle(this.amplifierView, (EmbeddedData2.ReadInt32(143451) != 0));
        }
        
        /// <summary>
        /// Only the full-screen mode sets ShowGroupPanel, so that value stays in place after
        /// switching to another mode.
        /// </summary>
        protected override void OnFullscreen() {
            this.selectedColumn.Visible = (EmbeddedData2.ReadInt32(143455) != 0);
            this.nameColumn.Visible = (EmbeddedData2.ReadInt32(143459) != 0);
            // Only the full-screen mode sets the status column, so its visibility carries over
            // into any mode chosen afterwards.
            this.statusColumn.Visible = (EmbeddedData2.ReadInt32(143463) != 0);
            // Called after nameColumn is set, so for the sub-job column the VersionInfo.IsCyvelia
            // value wins in this mode.
            this.UpdateDetailColumns();
            this.amplifierView.OptionsView.ShowGroupPanel = (EmbeddedData2.ReadInt32(143467) != 0);
            this.amplifierView.OptionsBehavior.Editable = (EmbeddedData2.ReadInt32(143471) != 0);
            this.SetFocusRowStyle(this.amplifierView, (EmbeddedData2.ReadInt32(143475) != 0));
        }
        
        /// <summary>
        /// Gives outside code direct access to the view, so changes made through it bypass the mode
        /// handlers until the next mode switch.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView {
            get {
                return this.amplifierView;
            }
        }
        
        /// <summary>
        /// Returns the same grid that the constructor stored in the base form's gridControl field.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl {
            get {
                return this.amplifierGrid;
            }
        }
        
        /// <summary>
        /// The title is read on each access, so it always matches whatever
        /// CategoryStrings.Derivatori returns at that moment.
        /// </summary>
        protected override string Title {
            get {
                return CategoryStrings.Derivatori;
            }
        }
        
        /// <summary>
        /// Frees the designer container only when disposing is true, and always calls the base
        /// class so the inherited parts are released as well.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The inherited controllers and this class's controls are configured between BeginInit and
        /// EndInit and inside SuspendLayout and ResumeLayout, so the grid applies the settings in
        /// one batch. The qualifier, waste id and waste description columns take their VisibleIndex
        /// from EmbeddedData2, so their place among the fixed indices 0 to 16 depends on those
        /// values. materialCodeColumn never gets Visible set, so it starts hidden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductGridPanel));
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.expenseItemColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.materialCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.wasteQualifierColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wasteQualifierImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amountSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.destinationCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.indirectCostsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.miscCostsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.overheadColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectCostsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.destinationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.weightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.weightSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.wasteIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wasteDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.packagingColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cancelledColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteQualifierImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightSpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(145132))));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(181)), ((int)(216)), ((int)(252)));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(44)), ((int)(74)), ((int)(131)));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(227)));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(44)), ((int)(74)), ((int)(131)));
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
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(181)), ((int)(216)), ((int)(252)));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amplifierGrid.Location = new System.Drawing.Point(0, 0);
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = "gridControl1";
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.selectedCheckEdit,
            this.codeSpinEdit,
            this.weightSpinEdit,
            this.amountSpinEdit,
            this.wasteQualifierImageComboBox});
            this.amplifierGrid.Size = new System.Drawing.Size(966, 382);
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
            this.statusColumn,
            this.codeColumn,
            this.expenseItemColumn,
            this.materialCodeColumn,
            this.wasteQualifierColumn,
            this.amountColumn,
            this.destinationCostColumn,
            this.indirectCostsColumn,
            this.miscCostsColumn,
            this.overheadColumn,
            this.projectCostsColumn,
            this.destinationColumn,
            this.weightColumn,
            this.wasteIdColumn,
            this.wasteDescriptionColumn,
            this.packagingColumn,
            this.cancelledColumn});
            this.amplifierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = "c9ed61be67d68aa46a8d856ffa28fa40e";
            this.amplifierView.OptionsBehavior.Editable = false;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = false;
            this.amplifierView.OptionsNavigation.UseTabKey = false;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = true;
            this.amplifierView.OptionsView.ColumnAutoWidth = false;
            this.amplifierView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.amplifierView.OptionsView.ShowIndicator = false;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = "G";
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = "selezionato";
            this.selectedColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.selectedColumn.MaxWidth = 55;
            this.selectedColumn.MinWidth = 55;
            this.selectedColumn.Name = "cbe4e5e7e08ef0f39b4e8854ed1148f20";
            this.selectedColumn.Visible = true;
            this.selectedColumn.VisibleIndex = 0;
            this.selectedColumn.Width = 55;
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = false;
            this.selectedCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = "crepositoryItemCheckEdit1";
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = "I";
            this.typeColumn.FieldName = "icona";
            this.typeColumn.MaxWidth = 55;
            this.typeColumn.MinWidth = 55;
            this.typeColumn.Name = "cc84d4c746f734205b29cb5537b414878";
            this.typeColumn.ToolTip = "Icona";
            this.typeColumn.Visible = true;
            this.typeColumn.VisibleIndex = 1;
            this.typeColumn.Width = 55;
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = "Commessa";
            this.spacerColumn.FieldName = "commessa";
            this.spacerColumn.MinWidth = 110;
            this.spacerColumn.Name = "c0d63f7b04ec147e081fc491229128e53";
            this.spacerColumn.ToolTip = "Commessa";
            this.spacerColumn.Visible = true;
            this.spacerColumn.VisibleIndex = 2;
            this.spacerColumn.Width = 110;
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "Sottocommessa";
            this.nameColumn.FieldName = "sottocommessa";
            this.nameColumn.MinWidth = 110;
            this.nameColumn.Name = "cf28b864878234a83ad7fb1147459d7df";
            this.nameColumn.ToolTip = "Sottocommessa";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 3;
            this.nameColumn.Width = 110;
            // 
            // statusColumn
            // 
            this.statusColumn.Caption = "Stato";
            this.statusColumn.FieldName = "stato";
            this.statusColumn.MinWidth = 110;
            this.statusColumn.Name = "c0aea124f6b915d85b1f08b738c0d715c";
            this.statusColumn.ToolTip = "Stato";
            this.statusColumn.Visible = true;
            this.statusColumn.VisibleIndex = 4;
            this.statusColumn.Width = 110;
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = "Cliente";
            this.codeColumn.FieldName = "cliente";
            this.codeColumn.MinWidth = 110;
            this.codeColumn.Name = "c30e443dc09c507c442d9541a66f72623";
            this.codeColumn.ToolTip = "Cliente";
            this.codeColumn.Visible = true;
            this.codeColumn.VisibleIndex = 5;
            this.codeColumn.Width = 110;
            // 
            // expenseItemColumn
            // 
            this.expenseItemColumn.Caption = "Voce di spesa";
            this.expenseItemColumn.FieldName = "vocedispesa";
            this.expenseItemColumn.MinWidth = 110;
            this.expenseItemColumn.Name = "c0d13ec55ae973f3b49a9b00dbecb2ecf";
            this.expenseItemColumn.ToolTip = "Voce di spesa";
            this.expenseItemColumn.Visible = true;
            this.expenseItemColumn.VisibleIndex = 6;
            this.expenseItemColumn.Width = 110;
            // 
            // materialCodeColumn
            // 
            this.materialCodeColumn.Caption = "Codice";
            this.materialCodeColumn.ColumnEdit = this.codeSpinEdit;
            this.materialCodeColumn.FieldName = "codicemateriale";
            this.materialCodeColumn.MinWidth = 130;
            this.materialCodeColumn.Name = "c0931a83b814a53437ce353fb5a4f2226";
            this.materialCodeColumn.ToolTip = "Codice";
            this.materialCodeColumn.Width = 130;
            // 
            // codeSpinEdit
            // 
            this.codeSpinEdit.AutoHeight = false;
            this.codeSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.codeSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.codeSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.codeSpinEdit.Name = "crepositoryItemSpinEdit1";
            // 
            // wasteQualifierColumn
            // 
            this.wasteQualifierColumn.Caption = "Qeur";
            this.wasteQualifierColumn.ColumnEdit = this.wasteQualifierImageComboBox;
            this.wasteQualifierColumn.FieldName = "qeur";
            this.wasteQualifierColumn.MinWidth = 110;
            this.wasteQualifierColumn.Name = "ca5f065b13bc30865beba6dba262b404a";
            this.wasteQualifierColumn.ToolTip = "Qualifica europea del rifiuto";
            this.wasteQualifierColumn.Visible = true;
            this.wasteQualifierColumn.VisibleIndex = EmbeddedData2.ReadInt32(144019);
            this.wasteQualifierColumn.Width = 110;
            // 
            // wasteQualifierImageComboBox
            // 
            this.wasteQualifierImageComboBox.AutoHeight = false;
            this.wasteQualifierImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wasteQualifierImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("V", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("F", 1, 1)});
            this.wasteQualifierImageComboBox.Name = "crepositoryItemImageComboBox2";
            // 
            // amountColumn
            // 
            this.amountColumn.Caption = "Importo";
            this.amountColumn.ColumnEdit = this.amountSpinEdit;
            this.amountColumn.FieldName = "importo";
            this.amountColumn.MinWidth = 100;
            this.amountColumn.Name = "c826ec59b9dc9c02eac9047e1d10b0161";
            this.amountColumn.ToolTip = "Imposto";
            this.amountColumn.Visible = true;
            this.amountColumn.VisibleIndex = 8;
            this.amountColumn.Width = 100;
            // 
            // amountSpinEdit
            // 
            this.amountSpinEdit.AutoHeight = false;
            this.amountSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.amountSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.amountSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.amountSpinEdit.Name = "c84f2e48a00ab7a40bc376da3dbdacee1";
            // 
            // destinationCostColumn
            // 
            this.destinationCostColumn.Caption = "Costo da Destinazione";
            this.destinationCostColumn.ColumnEdit = this.amountSpinEdit;
            this.destinationCostColumn.FieldName = "costodadest";
            this.destinationCostColumn.MinWidth = 150;
            this.destinationCostColumn.Name = "c153ce76d9a85b7f09a9cc0c4dbde586a";
            this.destinationCostColumn.ToolTip = "Costo da Destinazione";
            this.destinationCostColumn.Visible = true;
            this.destinationCostColumn.VisibleIndex = 11;
            this.destinationCostColumn.Width = 150;
            // 
            // indirectCostsColumn
            // 
            this.indirectCostsColumn.Caption = "Costi indiretti";
            this.indirectCostsColumn.ColumnEdit = this.amountSpinEdit;
            this.indirectCostsColumn.FieldName = "costiindiretti";
            this.indirectCostsColumn.MinWidth = 130;
            this.indirectCostsColumn.Name = "c90472f825cf2cf1c429ab240563b39cf";
            this.indirectCostsColumn.ToolTip = "Costi indiretti";
            this.indirectCostsColumn.Visible = true;
            this.indirectCostsColumn.VisibleIndex = 12;
            this.indirectCostsColumn.Width = 130;
            // 
            // miscCostsColumn
            // 
            this.miscCostsColumn.Caption = "Gettoediverso";
            this.miscCostsColumn.ColumnEdit = this.amountSpinEdit;
            this.miscCostsColumn.FieldName = "gettiediversi";
            this.miscCostsColumn.MinWidth = 150;
            this.miscCostsColumn.Name = "c3f073a3f9d453311abc09f807de23fec";
            this.miscCostsColumn.ToolTip = "Gettiediversi";
            this.miscCostsColumn.Visible = true;
            this.miscCostsColumn.VisibleIndex = 13;
            this.miscCostsColumn.Width = 150;
            // 
            // overheadColumn
            // 
            this.overheadColumn.Caption = "Spese Generali";
            this.overheadColumn.ColumnEdit = this.amountSpinEdit;
            this.overheadColumn.FieldName = "spesegenerali";
            this.overheadColumn.MinWidth = 152;
            this.overheadColumn.Name = "cb918d5a92bab82748a93d4fb8a5edd62";
            this.overheadColumn.ToolTip = "Spese generali";
            this.overheadColumn.Visible = true;
            this.overheadColumn.VisibleIndex = 14;
            this.overheadColumn.Width = 152;
            // 
            // projectCostsColumn
            // 
            this.projectCostsColumn.Caption = "Spese prog.";
            this.projectCostsColumn.ColumnEdit = this.amountSpinEdit;
            this.projectCostsColumn.FieldName = "speseprogetto";
            this.projectCostsColumn.MinWidth = 120;
            this.projectCostsColumn.Name = "cb45c9c5637b646d17cc33099d05f6209";
            this.projectCostsColumn.ToolTip = "Spese progetto";
            this.projectCostsColumn.Visible = true;
            this.projectCostsColumn.VisibleIndex = 15;
            this.projectCostsColumn.Width = 120;
            // 
            // destinationColumn
            // 
            this.destinationColumn.Caption = "Destinazione";
            this.destinationColumn.FieldName = "destinazione";
            this.destinationColumn.MinWidth = 110;
            this.destinationColumn.Name = "c92311b976277376ebeba334b609dbe41";
            this.destinationColumn.ToolTip = "Destinazione";
            this.destinationColumn.Visible = true;
            this.destinationColumn.VisibleIndex = 7;
            this.destinationColumn.Width = 110;
            // 
            // weightColumn
            // 
            this.weightColumn.Caption = "Peso";
            this.weightColumn.ColumnEdit = this.weightSpinEdit;
            this.weightColumn.FieldName = "peso";
            this.weightColumn.MinWidth = 100;
            this.weightColumn.Name = "cd404546b38232495e719b368992551df";
            this.weightColumn.ToolTip = "Peso";
            this.weightColumn.Visible = true;
            this.weightColumn.VisibleIndex = 9;
            this.weightColumn.Width = 100;
            // 
            // weightSpinEdit
            // 
            this.weightSpinEdit.AutoHeight = false;
            this.weightSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.weightSpinEdit.Mask.EditMask = "d";
            this.weightSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.weightSpinEdit.Name = "c968c0bd56d37e17d2f26c069a4e55712";
            // 
            // wasteIdColumn
            // 
            this.wasteIdColumn.Caption = "Id. Rifiuto";
            this.wasteIdColumn.ColumnEdit = this.codeSpinEdit;
            this.wasteIdColumn.FieldName = "idrifiuto";
            this.wasteIdColumn.MinWidth = 110;
            this.wasteIdColumn.Name = "c5e50f188994cde67fdf98fa98dca223e";
            this.wasteIdColumn.ToolTip = "Identificativo rifiuto";
            this.wasteIdColumn.Visible = true;
            this.wasteIdColumn.VisibleIndex = EmbeddedData2.ReadInt32(144239);
            this.wasteIdColumn.Width = 110;
            // 
            // wasteDescriptionColumn
            // 
            this.wasteDescriptionColumn.Caption = "Descrizione Rifiuto";
            this.wasteDescriptionColumn.ColumnEdit = this.codeSpinEdit;
            this.wasteDescriptionColumn.FieldName = "descrizionerifiuto";
            this.wasteDescriptionColumn.MinWidth = 127;
            this.wasteDescriptionColumn.Name = "c60569a997afdb2d864df346b59c67b55";
            this.wasteDescriptionColumn.ToolTip = "Descrizione rifiuto";
            this.wasteDescriptionColumn.Visible = true;
            this.wasteDescriptionColumn.VisibleIndex = EmbeddedData2.ReadInt32(144255);
            this.wasteDescriptionColumn.Width = 127;
            // 
            // packagingColumn
            // 
            this.packagingColumn.Caption = "Imballi";
            this.packagingColumn.ColumnEdit = this.codeSpinEdit;
            this.packagingColumn.FieldName = "imballi";
            this.packagingColumn.MinWidth = 150;
            this.packagingColumn.Name = "c9cf0b0fcdbcade8edb62f7cea7d57ec3";
            this.packagingColumn.ToolTip = "Imballi";
            this.packagingColumn.Visible = true;
            this.packagingColumn.VisibleIndex = 10;
            this.packagingColumn.Width = 150;
            // 
            // cancelledColumn
            // 
            this.cancelledColumn.Caption = "A";
            this.cancelledColumn.FieldName = "annullato";
            this.cancelledColumn.MinWidth = 40;
            this.cancelledColumn.Name = "ce8bae9ef380e9046392d25db8d93a147";
            this.cancelledColumn.Visible = true;
            this.cancelledColumn.VisibleIndex = 16;
            this.cancelledColumn.Width = 40;
            // 
            // ProductGridPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.amplifierGrid);
            this.Name = "c404c08e7e7eb89cfb400e95fd6d79ecf";
            this.Size = new System.Drawing.Size(966, 382);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteQualifierImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightSpinEdit)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
