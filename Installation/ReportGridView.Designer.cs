namespace Installation
{
    partial class ReportGridView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportGridView));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.levelGroupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicbLevel = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ic2 = new DevExpress.Utils.ImageCollection(this.components);
            this.levelColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicbLevelIcon = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.infoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbLevelIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemo)).BeginInit();
            this.SuspendLayout();
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(105835), EmbeddedData2.ReadInt32(105839), EmbeddedData2.ReadInt32(105843));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(105847), EmbeddedData2.ReadInt32(105851), EmbeddedData2.ReadInt32(105855));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(105859) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(105863) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(105867), EmbeddedData2.ReadInt32(105871), EmbeddedData2.ReadInt32(105875));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(105879) != 0;
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(105883), EmbeddedData2.ReadInt32(105887), EmbeddedData2.ReadInt32(105891));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(105895) != 0;
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(105899), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(105903));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(105907), EmbeddedData2.ReadInt32(105911), EmbeddedData2.ReadInt32(105915));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(105919) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(105923) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(105927), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(105931));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(105935) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(105939), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(105943));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(105947) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(105951), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(105955));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(105959) != 0;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(105963), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(105967));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(105971) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(105975), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(105979));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(105983) != 0;
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(105987), EmbeddedData2.ReadInt32(105991), EmbeddedData2.ReadInt32(105995));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(105999) != 0;
            this.gridControl1.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(106003);
            this.gridControl1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(106007), EmbeddedData2.ReadInt32(106011));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = ResourceDataReader.ReadPackedString(125482);
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riicbLevelIcon,
            this.riicbLevel,
            this.riMemo});
            this.gridControl1.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(106031), EmbeddedData2.ReadInt32(106035));
            this.gridControl1.TabIndex = EmbeddedData2.ReadInt32(106039);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDoubleClick);
            this.gridView1.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(106051) != 0;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(106055) != 0;
            this.gridView1.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(106059) != 0;
            this.gridView1.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(106063) != 0;
            this.gridView1.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(106067) != 0;
            this.gridView1.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(106071) != 0;
            this.gridView1.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(106075) != 0;
            this.gridView1.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(106079) != 0;
            this.gridView1.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(106083) != 0;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(106087) != 0;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(106091) != 0;
            this.gridView1.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(106095) != 0;
            this.gridView1.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(106099) != 0;
            this.gridView1.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(106103) != 0;
            this.gridView1.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(106107) != 0;
            this.gridView1.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(106111) != 0;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(106115) != 0;
            this.gridView1.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(106119) != 0;
            this.gridView1.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(106123) != 0;
            this.gridView1.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(106127) != 0;
            this.gridView1.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(106131) != 0;
            this.gridView1.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(106135) != 0;
            this.gridView1.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(106139) != 0;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(106143) != 0;
            this.gridView1.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(106147) != 0;
            this.gridView1.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(106151) != 0;
            this.gridView1.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(106155) != 0;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.levelGroupColumn,
            this.levelColumn,
            this.infoColumn,
            this.codeColumn});
            this.gridView1.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(106179);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = EmbeddedData2.ReadInt32(106183);
            this.gridView1.GroupFormat = ResourceDataReader.ReadPackedString(125513);
            this.gridView1.Name = ResourceDataReader.ReadPackedString(125544);
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = EmbeddedData2.ReadInt32(106187) != 0;
            this.gridView1.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(106191) != 0;
            this.gridView1.OptionsCustomization.AllowColumnMoving = EmbeddedData2.ReadInt32(106195) != 0;
            this.gridView1.OptionsCustomization.AllowFilter = EmbeddedData2.ReadInt32(106199) != 0;
            this.gridView1.OptionsMenu.EnableColumnMenu = EmbeddedData2.ReadInt32(106203) != 0;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(106207) != 0;
            this.gridView1.OptionsView.RowAutoHeight = EmbeddedData2.ReadInt32(106211) != 0;
            this.gridView1.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(106215) != 0;
            this.gridView1.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(106219) != 0;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.levelGroupColumn, (DevExpress.Data.ColumnSortOrder)EmbeddedData2.ReadInt32(106231))});
            this.levelGroupColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.levelGroupColumn.ColumnEdit = this.riicbLevel;
            this.levelGroupColumn.FieldName = ResourceDataReader.ReadPackedString(125583);
            this.levelGroupColumn.Name = ResourceDataReader.ReadPackedString(125600);
            this.levelGroupColumn.Visible = EmbeddedData2.ReadInt32(106235) != 0;
            this.levelGroupColumn.VisibleIndex = EmbeddedData2.ReadInt32(106239);
            this.riicbLevel.AutoHeight = EmbeddedData2.ReadInt32(106243) != 0;
            this.riicbLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(106255))});
            this.riicbLevel.Name = ResourceDataReader.ReadPackedString(125619);
            this.riicbLevel.SmallImages = this.ic2;
            this.ic2.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(ResourceDataReader.ReadPackedString(125642));
            this.levelColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(106259) != 0;
            this.levelColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(106263);
            this.levelColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.levelColumn.ColumnEdit = this.riicbLevelIcon;
            this.levelColumn.FieldName = ResourceDataReader.ReadPackedString(125715);
            this.levelColumn.Name = ResourceDataReader.ReadPackedString(125752);
            this.levelColumn.Visible = EmbeddedData2.ReadInt32(106267) != 0;
            this.levelColumn.VisibleIndex = EmbeddedData2.ReadInt32(106271);
            this.levelColumn.Width = EmbeddedData2.ReadInt32(106275);
            this.riicbLevelIcon.AutoHeight = EmbeddedData2.ReadInt32(106279) != 0;
            this.riicbLevelIcon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(106291))});
            this.riicbLevelIcon.GlyphAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(106295);
            this.riicbLevelIcon.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", EmbeddedData2.ReadInt32(106307), EmbeddedData2.ReadInt32(106311)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", EmbeddedData2.ReadInt32(106319), EmbeddedData2.ReadInt32(106323)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", EmbeddedData2.ReadInt32(106331), EmbeddedData2.ReadInt32(106335))});
            this.riicbLevelIcon.Name = ResourceDataReader.ReadPackedString(125791);
            this.riicbLevelIcon.SmallImages = this.ic1;
            this.ic1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(ResourceDataReader.ReadPackedString(125834));
            this.infoColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(106339) != 0;
            this.infoColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(106343);
            this.infoColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.infoColumn.FieldName = ResourceDataReader.ReadPackedString(125903);
            this.infoColumn.Name = ResourceDataReader.ReadPackedString(125928);
            this.infoColumn.Visible = EmbeddedData2.ReadInt32(106347) != 0;
            this.infoColumn.VisibleIndex = EmbeddedData2.ReadInt32(106351);
            this.infoColumn.Width = EmbeddedData2.ReadInt32(106355);
            this.codeColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(106359) != 0;
            this.codeColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(106363);
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.ColumnEdit = this.riMemo;
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(106367) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(106371);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(106375);
            this.riMemo.Name = ResourceDataReader.ReadPackedString(125959);
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(106379) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(106383);
            this.Controls.Add(this.gridControl1);
            this.Name = ResourceDataReader.ReadPackedString(125994);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbLevelIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemo)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(106387) != 0);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn levelGroupColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbLevel;
        private DevExpress.XtraGrid.Columns.GridColumn levelColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbLevelIcon;
        private DevExpress.XtraGrid.Columns.GridColumn infoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMemo;
        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.Utils.ImageCollection ic2;
    }
}
