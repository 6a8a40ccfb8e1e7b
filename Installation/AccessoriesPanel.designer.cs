namespace Installation
{
    public class AccessoriesPanel : GridSettingsForm
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AccessoriesPanel()
        {
            InitializeComponent();
            LoadColumns(amplifierView);
            typeColumn.ColumnEdit = imageComboBox;
            gridControl = amplifierGrid;
            ApplyMode();
            amplifierGrid.SizeChanged += new System.EventHandler(HandleGridResize);
        }

        private void ApplyDetailVisibility()
        {
            cleanupColumn.Visible = EmbeddedData2.ReadInt32(129755) != 0;
            timeoutColumn.Visible = EmbeddedData2.ReadInt32(129759) != 0;
            nameColumn.Visible = VersionInfo.IsCyvelia;
            amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(129763) != 0;
        }

        protected override void OnCompact()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(129767) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(129771) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(129775) != 0;
            amplifierView.OptionsDetail.EnableMasterViewMode = EmbeddedData2.ReadInt32(129779) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(129783) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(129787) != 0);
        }

        protected override void OnStandard()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(129791) != 0;
            typeColumn.Visible = EmbeddedData2.ReadInt32(129795) != 0;
            ApplyDetailVisibility();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(129799) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(129803) != 0);
        }

        protected override void OnExpanded()
        {
            ApplyDetailVisibility();
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(129807) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(129811) != 0);
        }

        protected override void OnFullscreen()
        {
            selectedColumn.Visible = EmbeddedData2.ReadInt32(129815) != 0;
            nameColumn.Visible = EmbeddedData2.ReadInt32(129819) != 0;
            kindColumn.Visible = EmbeddedData2.ReadInt32(129823) != 0;
            ApplyDetailVisibility();
            amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(129827) != 0;
            amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(129831) != 0;
            SetFocusRowStyle(amplifierView, EmbeddedData2.ReadInt32(129835) != 0);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessoriesPanel));
            this.dateTimeSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kindColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cleanupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timeoutColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.durationSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.offTypeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.timeoutSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offTypeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutSpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("c91dd4cabbc07ca35deae8d674f65d810.ImageStream")));
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // dateTimeSpinEdit
            // 
            this.dateTimeSpinEdit.AutoHeight = false;
            this.dateTimeSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimeSpinEdit.Mask.EditMask = "dd/MM/yyyy HH:mm:ss";
            this.dateTimeSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.dateTimeSpinEdit.Name = "RipEstOraOff";
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amplifierGrid.Location = new System.Drawing.Point(0, 0);
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = "cd453c3cf63ac8074529ea16665d7c32e";
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.durationSpinEdit,
            this.dateTimeSpinEdit,
            this.offTypeComboBox,
            this.selectionCheckEdit,
            this.timeoutSpinEdit});
            this.amplifierGrid.Size = new System.Drawing.Size(600, 150);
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
            this.kindColumn,
            this.codeColumn,
            this.cleanupColumn,
            this.timeoutColumn,
            this.descriptionColumn});
            this.amplifierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = "gridView1";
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
            this.selectedColumn.Caption = "Sel";
            this.selectedColumn.ColumnEdit = this.selectionCheckEdit;
            this.selectedColumn.FieldName = "EstOraOff";
            this.selectedColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.selectedColumn.MaxWidth = 30;
            this.selectedColumn.MinWidth = 30;
            this.selectedColumn.Name = "On_EstOraOff";
            this.selectedColumn.Visible = true;
            this.selectedColumn.VisibleIndex = 0;
            this.selectedColumn.Width = 30;
            // 
            // selectionCheckEdit
            // 
            this.selectionCheckEdit.AutoHeight = false;
            this.selectionCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.selectionCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(ToolbarImages.Check));
            this.selectionCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(ToolbarImages.Uncheck));
            this.selectionCheckEdit.Name = "c902e31df0477d26fcd76bb4eba0f269c";
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = "Sel";
            this.typeColumn.FieldName = "EstOraOnPulizia";
            this.typeColumn.MaxWidth = 30;
            this.typeColumn.MinWidth = 30;
            this.typeColumn.Name = "On_EstOraOnPulizia";
            this.typeColumn.ToolTip = "Elimina Stato";
            this.typeColumn.Visible = true;
            this.typeColumn.VisibleIndex = 1;
            this.typeColumn.Width = 30;
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = "Est";
            this.spacerColumn.FieldName = "Est";
            this.spacerColumn.MinWidth = 30;
            this.spacerColumn.Name = "Est";
            this.spacerColumn.ToolTip = "Est";
            this.spacerColumn.Visible = true;
            this.spacerColumn.VisibleIndex = 1;
            this.spacerColumn.Width = 30;
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "NumEst";
            this.nameColumn.FieldName = "NumEst";
            this.nameColumn.MinWidth = 30;
            this.nameColumn.Name = "NumEst";
            this.nameColumn.ToolTip = "NumEst";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 2;
            this.nameColumn.Width = 30;
            // 
            // kindColumn
            // 
            this.kindColumn.Caption = "Tipo";
            this.kindColumn.FieldName = "Tipo";
            this.kindColumn.MinWidth = 30;
            this.kindColumn.Name = "Tipo";
            this.kindColumn.ToolTip = "Tipo";
            this.kindColumn.Visible = true;
            this.kindColumn.VisibleIndex = 3;
            this.kindColumn.Width = 30;
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = "EsecOraOff";
            this.codeColumn.FieldName = "EsecOraOff";
            this.codeColumn.MinWidth = 85;
            this.codeColumn.Name = "EsecOraOff";
            this.codeColumn.ToolTip = "EsecOraOff";
            this.codeColumn.Visible = true;
            this.codeColumn.VisibleIndex = 4;
            this.codeColumn.Width = 85;
            // 
            // cleanupColumn
            // 
            this.cleanupColumn.Caption = "Data- Ora Pulizia";
            this.cleanupColumn.FieldName = "EsecOraPulizia";
            this.cleanupColumn.MinWidth = 85;
            this.cleanupColumn.Name = "On_EsecOraOnPulizia";
            this.cleanupColumn.ToolTip = "Data- Ora Pulizia";
            this.cleanupColumn.Visible = true;
            this.cleanupColumn.VisibleIndex = 5;
            this.cleanupColumn.Width = 85;
            // 
            // timeoutColumn
            // 
            this.timeoutColumn.Caption = "Timeout (Secondi)";
            this.timeoutColumn.FieldName = "Secondi";
            this.timeoutColumn.MinWidth = 40;
            this.timeoutColumn.Name = "Secondi";
            this.timeoutColumn.ToolTip = "Timeout (Secondi)";
            this.timeoutColumn.Visible = true;
            this.timeoutColumn.VisibleIndex = 6;
            this.timeoutColumn.Width = 40;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Caption = "Descrizione";
            this.descriptionColumn.ColumnEdit = null;
            this.descriptionColumn.FieldName = "Descrizione";
            this.descriptionColumn.MinWidth = 100;
            this.descriptionColumn.Name = "Descr";
            this.descriptionColumn.ToolTip = "Descrizione";
            this.descriptionColumn.Visible = true;
            this.descriptionColumn.VisibleIndex = 7;
            this.descriptionColumn.Width = 200;
            // 
            // durationSpinEdit
            // 
            this.durationSpinEdit.AutoHeight = false;
            this.durationSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.durationSpinEdit.Mask.EditMask = "HH:mm:ss";
            this.durationSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.durationSpinEdit.Name = "Durata";
            // 
            // offTypeComboBox
            // 
            this.offTypeComboBox.AutoHeight = false;
            this.offTypeComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.offTypeComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Disattivato da Camera", EmbeddedData2.ReadInt32(130467), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Disattivato da WorkFlow", EmbeddedData2.ReadInt32(130479), -1)});
            this.offTypeComboBox.Name = "CmbTipoOff";
            // 
            // timeoutSpinEdit
            // 
            this.timeoutSpinEdit.AutoHeight = false;
            this.timeoutSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeoutSpinEdit.Mask.EditMask = "HH:mm:ss";
            this.timeoutSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.timeoutSpinEdit.Name = "TmrOut";
            // 
            // AccessoriesPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.amplifierGrid);
            this.Name = "c0ba9b83f9748fb5faee5c0232ae3cd2c";
            this.Size = new System.Drawing.Size(600, 150);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offTypeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutSpinEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn timeoutColumn;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit durationSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit dateTimeSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox offTypeComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn kindColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectionCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn cleanupColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit timeoutSpinEdit;

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.amplifierView;
            }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return this.amplifierGrid;
            }
        }

        protected override string Title
        {
            get
            {
                return CategoryStrings.Accessori;
            }
        }

    }
}
