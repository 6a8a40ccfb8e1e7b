namespace Installation {
	public class SettingsGridPanel : GridSettingsForm {
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraGrid.GridControl amplifierGrid;

		private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;

		private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;

		private DevExpress.XtraGrid.Columns.GridColumn nameColumn;

		private DevExpress.XtraGrid.Columns.GridColumn codeColumn;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn12;

		private DevExpress.XtraGrid.Columns.GridColumn choiceColumn;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn11;

		private DevExpress.XtraGrid.Columns.GridColumn extendedColumn;

		private DevExpress.XtraGrid.Columns.GridColumn extraColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn extraColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn levelColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn levelColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn levelColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn decimalColumn;

		private DevExpress.XtraGrid.Columns.GridColumn levelColumn4;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit levelSpinEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit decimalSpinEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit valueSpinEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox choiceComboBox;

		private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;

		private DevExpress.XtraGrid.Columns.GridColumn typeColumn;

		private DevExpress.XtraGrid.Columns.GridColumn extraColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn yesNoColumn;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox yesNoComboBox;

		private DevExpress.XtraGrid.Columns.GridColumn extraColumn3;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox optionComboBox;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn7;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn8;

		private DevExpress.XtraGrid.Columns.GridColumn extraColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn9;

		private DevExpress.XtraGrid.Columns.GridColumn valueColumn10;

		public SettingsGridPanel() {
			this.InitializeComponent();
			this.LoadColumns(this.amplifierView);
			this.typeColumn.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.imageComboBox;
			EditorFactory.AddYesNoItems(this.yesNoComboBox);
			this.gridControl = this.amplifierGrid;
			this.ApplyMode();
			this.amplifierGrid.SizeChanged += new System.EventHandler(this.HandleGridResize);
		}

		private void SetDetailColumnsVisibility() {
			this.extraColumn1.Visible = EmbeddedData2.ReadInt32(145399) != 0;
			this.extraColumn2.Visible = EmbeddedData2.ReadInt32(145403) != 0;
			this.levelColumn1.Visible = EmbeddedData2.ReadInt32(145407) != 0;
			this.levelColumn2.Visible = EmbeddedData2.ReadInt32(145411) != 0;
			this.levelColumn3.Visible = EmbeddedData2.ReadInt32(145415) != 0;
			this.extraColumn4.Visible = EmbeddedData2.ReadInt32(145419) != 0;
			this.nameColumn.Visible = VersionInfo.IsCyvelia;
			this.valueColumn1.Visible = EmbeddedData2.ReadInt32(145423) != 0;
			this.valueColumn2.Visible = EmbeddedData2.ReadInt32(145427) != 0;
			this.valueColumn3.Visible = EmbeddedData2.ReadInt32(145431) != 0;
			this.valueColumn4.Visible = EmbeddedData2.ReadInt32(145435) != 0;
			this.valueColumn5.Visible = EmbeddedData2.ReadInt32(145439) != 0;
			this.valueColumn6.Visible = EmbeddedData2.ReadInt32(145443) != 0;
			this.valueColumn7.Visible = EmbeddedData2.ReadInt32(145447) != 0;
			this.valueColumn8.Visible = EmbeddedData2.ReadInt32(145451) != 0;
		}

		protected override void OnCompact() {
			this.selectedColumn.Visible = EmbeddedData2.ReadInt32(145455) != 0;
			this.typeColumn.Visible = EmbeddedData2.ReadInt32(145459) != 0;
			this.nameColumn.Visible = EmbeddedData2.ReadInt32(145463) != 0;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.amplifierView.OptionsBehavior).Editable = EmbeddedData2.ReadInt32(145467) != 0;
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(145471) != 0);
		}

		protected override void OnStandard() {
			this.selectedColumn.Visible = EmbeddedData2.ReadInt32(145475) != 0;
			this.typeColumn.Visible = EmbeddedData2.ReadInt32(145479) != 0;
			this.SetDetailColumnsVisibility();
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.amplifierView.OptionsBehavior).Editable = EmbeddedData2.ReadInt32(145483) != 0;
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(145487) != 0);
		}

		protected override void OnExpanded() {
			this.SetDetailColumnsVisibility();
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.amplifierView.OptionsBehavior).Editable = EmbeddedData2.ReadInt32(145491) != 0;
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(145495) != 0);
		}

		protected override void OnFullscreen() {
			this.selectedColumn.Visible = EmbeddedData2.ReadInt32(145499) != 0;
			this.nameColumn.Visible = EmbeddedData2.ReadInt32(145503) != 0;
			this.extendedColumn.Visible = EmbeddedData2.ReadInt32(145507) != 0;
			this.SetDetailColumnsVisibility();
			this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(145511) != 0;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.amplifierView.OptionsBehavior).Editable = EmbeddedData2.ReadInt32(145515) != 0;
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(145519) != 0);
		}

		public DevExpress.XtraGrid.Views.Grid.GridView GridView {
			get {
				return this.amplifierView;
			}
		}

		public DevExpress.XtraGrid.GridControl GridControl {
			get {
				return this.amplifierGrid;
			}
		}

		protected override string Title {
			get {
				return CategoryStrings.AmplificatoriSAT;
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(this.components != null) {
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsGridPanel));
			this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
			this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extendedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.valueColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.yesNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.yesNoComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.valueColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.choiceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.choiceComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.valueColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.levelColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.levelSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.extraColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.decimalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.decimalSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.levelColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.levelColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.levelColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.extraColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.optionComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.choiceComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.levelSpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.decimalSpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optionComboBox)).BeginInit();
			base.SuspendLayout();
			this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(ResourceDataReader.ReadPackedString(145132));
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(145523), EmbeddedData2.ReadInt32(145527), EmbeddedData2.ReadInt32(145531));
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(145535), EmbeddedData2.ReadInt32(145539), EmbeddedData2.ReadInt32(145543));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(145547) != 0;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(145551) != 0;
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(145555), EmbeddedData2.ReadInt32(145559), EmbeddedData2.ReadInt32(145563));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(145567) != 0;
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(145571), EmbeddedData2.ReadInt32(145575), EmbeddedData2.ReadInt32(145579));
			this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(145583) != 0;
			this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(145587) != 0;
			this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
			this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(145591) != 0;
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(145595), EmbeddedData2.ReadInt32(145599), EmbeddedData2.ReadInt32(145603));
			this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(145607) != 0;
			this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(145611);
			this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(145615), EmbeddedData2.ReadInt32(145619));
			this.amplifierGrid.MainView = this.amplifierView;
			this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
			this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]{
			this.levelSpinEdit,
			this.decimalSpinEdit,
			this.valueSpinEdit,
			this.choiceComboBox,
			this.selectedCheckEdit,
			this.yesNoComboBox,
			this.optionComboBox});
			this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(145655), EmbeddedData2.ReadInt32(145659));
			this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(145663);
			this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{
			this.amplifierView});
			this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(145675) != 0;
			this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(145679) != 0;
			this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(145683) != 0;
			this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(145687) != 0;
			this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(145691) != 0;
			this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(145695) != 0;
			this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(145699) != 0;
			this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(145703) != 0;
			this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(145707) != 0;
			this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(145711) != 0;
			this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(145715) != 0;
			this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(145719) != 0;
			this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(145723) != 0;
			this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(145727) != 0;
			this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(145731) != 0;
			this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(145735) != 0;
			this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(145739) != 0;
			this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(145743) != 0;
			this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(145747) != 0;
			this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(145751) != 0;
			this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(145755) != 0;
			this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(145759) != 0;
			this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(145763) != 0;
			this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(145767) != 0;
			this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(145771) != 0;
			this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(145775) != 0;
			this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(145779) != 0;
			this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{
			this.selectedColumn,
			this.typeColumn,
			this.spacerColumn,
			this.nameColumn,
			this.extendedColumn,
			this.codeColumn,
			this.extraColumn1,
			this.extraColumn5,
			this.valueColumn1,
			this.valueColumn2,
			this.valueColumn3,
			this.valueColumn4,
			this.valueColumn5,
			this.valueColumn6,
			this.valueColumn7,
			this.valueColumn8,
			this.yesNoColumn,
			this.valueColumn9,
			this.valueColumn10,
			this.choiceColumn,
			this.valueColumn11,
			this.valueColumn12,
			this.levelColumn4,
			this.extraColumn2,
			this.decimalColumn,
			this.levelColumn1,
			this.levelColumn2,
			this.levelColumn3,
			this.extraColumn3,
			this.extraColumn4});
			this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(145907);
			this.amplifierView.GridControl = this.amplifierGrid;
			this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
			this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(145911) != 0;
			this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(145915) != 0;
			this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(145919) != 0;
			this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(145923) != 0;
			this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(145927);
			this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(145931) != 0;
			this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
			this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
			this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
			this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(145935);
			this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(145939);
			this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(145943);
			this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
			this.selectedColumn.Visible = EmbeddedData2.ReadInt32(145947) != 0;
			this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(145951);
			this.selectedColumn.Width = EmbeddedData2.ReadInt32(145955);
			this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(145959) != 0;
			this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(145963);
			this.selectedCheckEdit.ImageOptions.ImageChecked = (System.Drawing.Image)ToolbarImages.Check;
			this.selectedCheckEdit.ImageOptions.ImageUnchecked = (System.Drawing.Image)ToolbarImages.Uncheck;
			this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(41391);
			this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
			this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
			this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(145967);
			this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(145971);
			this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
			this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
			this.typeColumn.Visible = EmbeddedData2.ReadInt32(145975) != 0;
			this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(145979);
			this.typeColumn.Width = EmbeddedData2.ReadInt32(145983);
			this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
			this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
			this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(145987);
			this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
			this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
			this.spacerColumn.Visible = EmbeddedData2.ReadInt32(145991) != 0;
			this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(145995);
			this.spacerColumn.Width = EmbeddedData2.ReadInt32(145999);
			this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
			this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
			this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(146003);
			this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
			this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
			this.nameColumn.Visible = EmbeddedData2.ReadInt32(146007) != 0;
			this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(146011);
			this.nameColumn.Width = EmbeddedData2.ReadInt32(146015);
			this.extendedColumn.Caption = ResourceDataReader.ReadPackedString(52091);
			this.extendedColumn.FieldName = ResourceDataReader.ReadPackedString(52091);
			this.extendedColumn.MinWidth = EmbeddedData2.ReadInt32(146019);
			this.extendedColumn.Name = ResourceDataReader.ReadPackedString(145223);
			this.extendedColumn.ToolTip = ResourceDataReader.ReadPackedString(52091);
			this.extendedColumn.Visible = EmbeddedData2.ReadInt32(146023) != 0;
			this.extendedColumn.VisibleIndex = EmbeddedData2.ReadInt32(146027);
			this.extendedColumn.Width = EmbeddedData2.ReadInt32(146031);
			this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
			this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
			this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(146035);
			this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
			this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
			this.codeColumn.Visible = EmbeddedData2.ReadInt32(146039) != 0;
			this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(146043);
			this.codeColumn.Width = EmbeddedData2.ReadInt32(146047);
			this.extraColumn1.Caption = ResourceDataReader.ReadPackedString(145240);
			this.extraColumn1.FieldName = ResourceDataReader.ReadPackedString(145277);
			this.extraColumn1.MinWidth = EmbeddedData2.ReadInt32(146051);
			this.extraColumn1.Name = ResourceDataReader.ReadPackedString(145312);
			this.extraColumn1.ToolTip = ResourceDataReader.ReadPackedString(145240);
			this.extraColumn1.Visible = EmbeddedData2.ReadInt32(146055) != 0;
			this.extraColumn1.VisibleIndex = EmbeddedData2.ReadInt32(146059);
			this.extraColumn1.Width = EmbeddedData2.ReadInt32(146063);
			this.extraColumn5.Caption = ResourceDataReader.ReadPackedString(160251);
			this.extraColumn5.FieldName = ResourceDataReader.ReadPackedString(47817);
			this.extraColumn5.MinWidth = EmbeddedData2.ReadInt32(146067);
			this.extraColumn5.Name = ResourceDataReader.ReadPackedString(160268);
			this.extraColumn5.Visible = EmbeddedData2.ReadInt32(146071) != 0;
			this.extraColumn5.VisibleIndex = EmbeddedData2.ReadInt32(146075);
			this.extraColumn5.Width = EmbeddedData2.ReadInt32(146079);
			this.valueColumn1.Caption = ResourceDataReader.ReadPackedString(160285);
			this.valueColumn1.ColumnEdit = this.valueSpinEdit;
			this.valueColumn1.FieldName = ResourceDataReader.ReadPackedString(160314);
			this.valueColumn1.MinWidth = EmbeddedData2.ReadInt32(146083);
			this.valueColumn1.Name = ResourceDataReader.ReadPackedString(160343);
			this.valueColumn1.ToolTip = ResourceDataReader.ReadPackedString(160362);
			this.valueColumn1.Visible = EmbeddedData2.ReadInt32(146087) != 0;
			this.valueColumn1.VisibleIndex = EmbeddedData2.ReadInt32(146091);
			this.valueColumn1.Width = EmbeddedData2.ReadInt32(146095);
			this.valueSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(146099) != 0;
			this.valueSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.valueSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.valueSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(146111) != 0;
			this.valueSpinEdit.Name = ResourceDataReader.ReadPackedString(159729);
			this.valueColumn2.Caption = ResourceDataReader.ReadPackedString(160477);
			this.valueColumn2.ColumnEdit = this.valueSpinEdit;
			this.valueColumn2.FieldName = ResourceDataReader.ReadPackedString(160506);
			this.valueColumn2.MinWidth = EmbeddedData2.ReadInt32(146115);
			this.valueColumn2.Name = ResourceDataReader.ReadPackedString(160535);
			this.valueColumn2.ToolTip = ResourceDataReader.ReadPackedString(160554);
			this.valueColumn2.Visible = EmbeddedData2.ReadInt32(146119) != 0;
			this.valueColumn2.VisibleIndex = EmbeddedData2.ReadInt32(146123);
			this.valueColumn2.Width = EmbeddedData2.ReadInt32(146127);
			this.valueColumn3.Caption = ResourceDataReader.ReadPackedString(160671);
			this.valueColumn3.ColumnEdit = this.valueSpinEdit;
			this.valueColumn3.FieldName = ResourceDataReader.ReadPackedString(160700);
			this.valueColumn3.MinWidth = EmbeddedData2.ReadInt32(146131);
			this.valueColumn3.Name = ResourceDataReader.ReadPackedString(160729);
			this.valueColumn3.ToolTip = ResourceDataReader.ReadPackedString(160748);
			this.valueColumn3.Visible = EmbeddedData2.ReadInt32(146135) != 0;
			this.valueColumn3.VisibleIndex = EmbeddedData2.ReadInt32(146139);
			this.valueColumn3.Width = EmbeddedData2.ReadInt32(146143);
			this.valueColumn4.Caption = ResourceDataReader.ReadPackedString(160867);
			this.valueColumn4.ColumnEdit = this.valueSpinEdit;
			this.valueColumn4.FieldName = ResourceDataReader.ReadPackedString(160896);
			this.valueColumn4.MinWidth = EmbeddedData2.ReadInt32(146147);
			this.valueColumn4.Name = ResourceDataReader.ReadPackedString(160925);
			this.valueColumn4.ToolTip = ResourceDataReader.ReadPackedString(160944);
			this.valueColumn4.Visible = EmbeddedData2.ReadInt32(146151) != 0;
			this.valueColumn4.VisibleIndex = EmbeddedData2.ReadInt32(146155);
			this.valueColumn4.Width = EmbeddedData2.ReadInt32(146159);
			this.valueColumn5.Caption = ResourceDataReader.ReadPackedString(161065);
			this.valueColumn5.ColumnEdit = this.valueSpinEdit;
			this.valueColumn5.FieldName = ResourceDataReader.ReadPackedString(161094);
			this.valueColumn5.MinWidth = EmbeddedData2.ReadInt32(146163);
			this.valueColumn5.Name = ResourceDataReader.ReadPackedString(161123);
			this.valueColumn5.ToolTip = ResourceDataReader.ReadPackedString(161142);
			this.valueColumn5.Visible = EmbeddedData2.ReadInt32(146167) != 0;
			this.valueColumn5.VisibleIndex = EmbeddedData2.ReadInt32(146171);
			this.valueColumn5.Width = EmbeddedData2.ReadInt32(146175);
			this.valueColumn6.Caption = ResourceDataReader.ReadPackedString(161217);
			this.valueColumn6.ColumnEdit = this.valueSpinEdit;
			this.valueColumn6.FieldName = ResourceDataReader.ReadPackedString(161246);
			this.valueColumn6.MinWidth = EmbeddedData2.ReadInt32(146179);
			this.valueColumn6.Name = ResourceDataReader.ReadPackedString(161275);
			this.valueColumn6.ToolTip = ResourceDataReader.ReadPackedString(161294);
			this.valueColumn6.Visible = EmbeddedData2.ReadInt32(146183) != 0;
			this.valueColumn6.VisibleIndex = EmbeddedData2.ReadInt32(146187);
			this.valueColumn6.Width = EmbeddedData2.ReadInt32(146191);
			this.valueColumn7.Caption = ResourceDataReader.ReadPackedString(161371);
			this.valueColumn7.ColumnEdit = this.valueSpinEdit;
			this.valueColumn7.FieldName = ResourceDataReader.ReadPackedString(161400);
			this.valueColumn7.MinWidth = EmbeddedData2.ReadInt32(146195);
			this.valueColumn7.Name = ResourceDataReader.ReadPackedString(161429);
			this.valueColumn7.ToolTip = ResourceDataReader.ReadPackedString(161448);
			this.valueColumn7.Visible = EmbeddedData2.ReadInt32(146199) != 0;
			this.valueColumn7.VisibleIndex = EmbeddedData2.ReadInt32(146203);
			this.valueColumn7.Width = EmbeddedData2.ReadInt32(146207);
			this.valueColumn8.Caption = ResourceDataReader.ReadPackedString(161523);
			this.valueColumn8.ColumnEdit = this.valueSpinEdit;
			this.valueColumn8.FieldName = ResourceDataReader.ReadPackedString(161552);
			this.valueColumn8.MinWidth = EmbeddedData2.ReadInt32(146211);
			this.valueColumn8.Name = ResourceDataReader.ReadPackedString(161581);
			this.valueColumn8.ToolTip = ResourceDataReader.ReadPackedString(161600);
			this.valueColumn8.Visible = EmbeddedData2.ReadInt32(146215) != 0;
			this.valueColumn8.VisibleIndex = EmbeddedData2.ReadInt32(146219);
			this.valueColumn8.Width = EmbeddedData2.ReadInt32(146223);
			this.yesNoColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(146227) != 0;
			this.yesNoColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(146231);
			this.yesNoColumn.Caption = ResourceDataReader.ReadPackedString(151130);
			this.yesNoColumn.ColumnEdit = this.yesNoComboBox;
			this.yesNoColumn.FieldName = ResourceDataReader.ReadPackedString(161677);
			this.yesNoColumn.MinWidth = EmbeddedData2.ReadInt32(146235);
			this.yesNoColumn.Name = ResourceDataReader.ReadPackedString(151188);
			this.yesNoColumn.ToolTip = ResourceDataReader.ReadPackedString(161714);
			this.yesNoColumn.Visible = EmbeddedData2.ReadInt32(146239) != 0;
			this.yesNoColumn.VisibleIndex = EmbeddedData2.ReadInt32(146243);
			this.yesNoColumn.Width = EmbeddedData2.ReadInt32(146247);
			this.yesNoComboBox.AutoHeight = EmbeddedData2.ReadInt32(146251) != 0;
			this.yesNoComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(146263))});
			this.yesNoComboBox.Name = ResourceDataReader.ReadPackedString(161755);
			this.valueColumn9.Caption = ResourceDataReader.ReadPackedString(161802);
			this.valueColumn9.ColumnEdit = this.valueSpinEdit;
			this.valueColumn9.FieldName = ResourceDataReader.ReadPackedString(161827);
			this.valueColumn9.MinWidth = EmbeddedData2.ReadInt32(146267);
			this.valueColumn9.Name = ResourceDataReader.ReadPackedString(161858);
			this.valueColumn9.ToolTip = ResourceDataReader.ReadPackedString(161879);
			this.valueColumn9.Visible = EmbeddedData2.ReadInt32(146271) != 0;
			this.valueColumn9.VisibleIndex = EmbeddedData2.ReadInt32(146275);
			this.valueColumn9.Width = EmbeddedData2.ReadInt32(146279);
			this.valueColumn10.Caption = ResourceDataReader.ReadPackedString(161924);
			this.valueColumn10.ColumnEdit = this.valueSpinEdit;
			this.valueColumn10.FieldName = ResourceDataReader.ReadPackedString(161949);
			this.valueColumn10.MinWidth = EmbeddedData2.ReadInt32(146283);
			this.valueColumn10.Name = ResourceDataReader.ReadPackedString(161980);
			this.valueColumn10.ToolTip = ResourceDataReader.ReadPackedString(162001);
			this.valueColumn10.Visible = EmbeddedData2.ReadInt32(146287) != 0;
			this.valueColumn10.VisibleIndex = EmbeddedData2.ReadInt32(146291);
			this.valueColumn10.Width = EmbeddedData2.ReadInt32(146295);
			this.choiceColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(146299) != 0;
			this.choiceColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(146303);
			this.choiceColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(146307) != 0;
			this.choiceColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(146311);
			this.choiceColumn.Caption = ResourceDataReader.ReadPackedString(41900);
			this.choiceColumn.ColumnEdit = this.choiceComboBox;
			this.choiceColumn.FieldName = ResourceDataReader.ReadPackedString(162050);
			this.choiceColumn.MinWidth = EmbeddedData2.ReadInt32(146315);
			this.choiceColumn.Name = ResourceDataReader.ReadPackedString(147977);
			this.choiceColumn.ToolTip = ResourceDataReader.ReadPackedString(162089);
			this.choiceColumn.Visible = EmbeddedData2.ReadInt32(146319) != 0;
			this.choiceColumn.VisibleIndex = EmbeddedData2.ReadInt32(146323);
			this.choiceColumn.Width = EmbeddedData2.ReadInt32(146327);
			this.choiceComboBox.AutoHeight = EmbeddedData2.ReadInt32(146331) != 0;
			this.choiceComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(146343))});
			this.choiceComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(162132), (object)EmbeddedData2.ReadInt32(146355), EmbeddedData2.ReadInt32(146359)),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(162149), (object)EmbeddedData2.ReadInt32(146367), EmbeddedData2.ReadInt32(146371))});
			this.choiceComboBox.Name = ResourceDataReader.ReadPackedString(155013);
			this.valueColumn11.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(146375) != 0;
			this.valueColumn11.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(146379);
			this.valueColumn11.Caption = ResourceDataReader.ReadPackedString(159860);
			this.valueColumn11.ColumnEdit = this.valueSpinEdit;
			this.valueColumn11.FieldName = ResourceDataReader.ReadPackedString(159873);
			this.valueColumn11.MinWidth = EmbeddedData2.ReadInt32(146383);
			this.valueColumn11.Name = ResourceDataReader.ReadPackedString(159896);
			this.valueColumn11.ToolTip = ResourceDataReader.ReadPackedString(159925);
			this.valueColumn11.Visible = EmbeddedData2.ReadInt32(146387) != 0;
			this.valueColumn11.VisibleIndex = EmbeddedData2.ReadInt32(146391);
			this.valueColumn11.Width = EmbeddedData2.ReadInt32(146395);
			this.valueColumn12.Caption = ResourceDataReader.ReadPackedString(162166);
			this.valueColumn12.ColumnEdit = this.valueSpinEdit;
			this.valueColumn12.FieldName = ResourceDataReader.ReadPackedString(160037);
			this.valueColumn12.MinWidth = EmbeddedData2.ReadInt32(146399);
			this.valueColumn12.Name = ResourceDataReader.ReadPackedString(160056);
			this.valueColumn12.ToolTip = ResourceDataReader.ReadPackedString(160081);
			this.valueColumn12.Visible = EmbeddedData2.ReadInt32(146403) != 0;
			this.valueColumn12.VisibleIndex = EmbeddedData2.ReadInt32(146407);
			this.valueColumn12.Width = EmbeddedData2.ReadInt32(146411);
			this.levelColumn4.Caption = ResourceDataReader.ReadPackedString(148639);
			this.levelColumn4.ColumnEdit = this.levelSpinEdit;
			this.levelColumn4.FieldName = ResourceDataReader.ReadPackedString(150036);
			this.levelColumn4.MinWidth = EmbeddedData2.ReadInt32(146415);
			this.levelColumn4.Name = ResourceDataReader.ReadPackedString(42225);
			this.levelColumn4.ToolTip = ResourceDataReader.ReadPackedString(42266);
			this.levelColumn4.Visible = EmbeddedData2.ReadInt32(146419) != 0;
			this.levelColumn4.VisibleIndex = EmbeddedData2.ReadInt32(146423);
			this.levelColumn4.Width = EmbeddedData2.ReadInt32(146427);
			this.levelSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(146431) != 0;
			this.levelSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.levelSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
			this.levelSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(146443) != 0;
			this.levelSpinEdit.Name = ResourceDataReader.ReadPackedString(160174);
			this.extraColumn2.Caption = ResourceDataReader.ReadPackedString(145353);
			this.extraColumn2.FieldName = ResourceDataReader.ReadPackedString(16845);
			this.extraColumn2.MinWidth = EmbeddedData2.ReadInt32(146447);
			this.extraColumn2.Name = ResourceDataReader.ReadPackedString(145382);
			this.extraColumn2.ToolTip = ResourceDataReader.ReadPackedString(145353);
			this.extraColumn2.Visible = EmbeddedData2.ReadInt32(146451) != 0;
			this.extraColumn2.VisibleIndex = EmbeddedData2.ReadInt32(146455);
			this.extraColumn2.Width = EmbeddedData2.ReadInt32(146459);
			this.decimalColumn.Caption = ResourceDataReader.ReadPackedString(16114);
			this.decimalColumn.ColumnEdit = this.decimalSpinEdit;
			this.decimalColumn.FieldName = ResourceDataReader.ReadPackedString(16114);
			this.decimalColumn.MinWidth = EmbeddedData2.ReadInt32(146463);
			this.decimalColumn.Name = ResourceDataReader.ReadPackedString(145415);
			this.decimalColumn.ToolTip = ResourceDataReader.ReadPackedString(16144);
			this.decimalColumn.Visible = EmbeddedData2.ReadInt32(146467) != 0;
			this.decimalColumn.VisibleIndex = EmbeddedData2.ReadInt32(146471);
			this.decimalColumn.Width = EmbeddedData2.ReadInt32(146475);
			this.decimalSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(146479) != 0;
			this.decimalSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.decimalSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			this.decimalSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(146491) != 0;
			this.decimalSpinEdit.Name = ResourceDataReader.ReadPackedString(160193);
			this.levelColumn1.Caption = ResourceDataReader.ReadPackedString(148670);
			this.levelColumn1.ColumnEdit = this.levelSpinEdit;
			this.levelColumn1.FieldName = ResourceDataReader.ReadPackedString(30752);
			this.levelColumn1.MinWidth = EmbeddedData2.ReadInt32(146495);
			this.levelColumn1.Name = ResourceDataReader.ReadPackedString(30771);
			this.levelColumn1.ToolTip = ResourceDataReader.ReadPackedString(148681);
			this.levelColumn1.Visible = EmbeddedData2.ReadInt32(146499) != 0;
			this.levelColumn1.VisibleIndex = EmbeddedData2.ReadInt32(146503);
			this.levelColumn1.Width = EmbeddedData2.ReadInt32(146507);
			this.levelColumn2.Caption = ResourceDataReader.ReadPackedString(148710);
			this.levelColumn2.ColumnEdit = this.levelSpinEdit;
			this.levelColumn2.FieldName = ResourceDataReader.ReadPackedString(148721);
			this.levelColumn2.MinWidth = EmbeddedData2.ReadInt32(146511);
			this.levelColumn2.Name = ResourceDataReader.ReadPackedString(148740);
			this.levelColumn2.ToolTip = ResourceDataReader.ReadPackedString(148765);
			this.levelColumn2.Visible = EmbeddedData2.ReadInt32(146515) != 0;
			this.levelColumn2.VisibleIndex = EmbeddedData2.ReadInt32(146519);
			this.levelColumn2.Width = EmbeddedData2.ReadInt32(146523);
			this.levelColumn3.Caption = ResourceDataReader.ReadPackedString(148794);
			this.levelColumn3.ColumnEdit = this.levelSpinEdit;
			this.levelColumn3.FieldName = ResourceDataReader.ReadPackedString(148803);
			this.levelColumn3.MinWidth = EmbeddedData2.ReadInt32(146527);
			this.levelColumn3.Name = ResourceDataReader.ReadPackedString(148818);
			this.levelColumn3.ToolTip = ResourceDataReader.ReadPackedString(148839);
			this.levelColumn3.Visible = EmbeddedData2.ReadInt32(146531) != 0;
			this.levelColumn3.VisibleIndex = EmbeddedData2.ReadInt32(146535);
			this.levelColumn3.Width = EmbeddedData2.ReadInt32(146539);
			this.extraColumn3.Caption = ResourceDataReader.ReadPackedString(148864);
			this.extraColumn3.FieldName = ResourceDataReader.ReadPackedString(148864);
			this.extraColumn3.MinWidth = EmbeddedData2.ReadInt32(146543);
			this.extraColumn3.Name = ResourceDataReader.ReadPackedString(148889);
			this.extraColumn3.Visible = EmbeddedData2.ReadInt32(146547) != 0;
			this.extraColumn3.VisibleIndex = EmbeddedData2.ReadInt32(146551);
			this.extraColumn3.Width = EmbeddedData2.ReadInt32(146555);
			this.extraColumn4.Caption = ResourceDataReader.ReadPackedString(473);
			this.extraColumn4.FieldName = ResourceDataReader.ReadPackedString(145443);
			this.extraColumn4.MinWidth = EmbeddedData2.ReadInt32(146559);
			this.extraColumn4.Name = ResourceDataReader.ReadPackedString(151978);
			this.extraColumn4.Visible = EmbeddedData2.ReadInt32(146563) != 0;
			this.extraColumn4.VisibleIndex = EmbeddedData2.ReadInt32(146567);
			this.extraColumn4.Width = EmbeddedData2.ReadInt32(146571);
			this.optionComboBox.AutoHeight = EmbeddedData2.ReadInt32(146575) != 0;
			this.optionComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(146587))});
			this.optionComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(50170), (object)EmbeddedData2.ReadInt32(146599), EmbeddedData2.ReadInt32(146603)),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(149121), (object)EmbeddedData2.ReadInt32(146611), EmbeddedData2.ReadInt32(146615))});
			this.optionComboBox.Name = ResourceDataReader.ReadPackedString(158014);
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(146619) != 0;
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(146623);
			this.Controls.Add(this.amplifierGrid);
			this.Name = ResourceDataReader.ReadPackedString(162181);
			this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(146627), EmbeddedData2.ReadInt32(146631));
			((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueSpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.choiceComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.levelSpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.decimalSpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optionComboBox)).EndInit();
			base.ResumeLayout(EmbeddedData2.ReadInt32(146635) != 0);
		}
	}
}
