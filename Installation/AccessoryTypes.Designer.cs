namespace Installation
{
	public partial class AccessoryTypes : WizardPageBase, IAccessoryList
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.headerPanel = new DevExpress.XtraEditors.PanelControl();
			this.toolbarPanel = new DevExpress.XtraEditors.PanelControl();
			this.listPanel = new DevExpress.XtraEditors.PanelControl();
			this.examplesListPanel = new DevExpress.XtraEditors.PanelControl();
			this.cardGrid = new DevExpress.XtraGrid.GridControl();
			this.cardView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.examplesIconColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.examplesIconEditor = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.iconList = new System.Windows.Forms.ImageList(this.components);
			this.examplesNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.examplesEditor = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.contentPanel = new DevExpress.XtraEditors.PanelControl();
			this.detailPanel = new DevExpress.XtraEditors.PanelControl();
			this.footerPanel = new DevExpress.XtraEditors.PanelControl();
			this.hintLabel = new DevExpress.XtraEditors.LabelControl();
			this.leftPanel = new DevExpress.XtraEditors.PanelControl();
			this.historyGrid = new DevExpress.XtraGrid.GridControl();
			this.historyView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.historyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.historyIconEditor = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.historyNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.historyEditor = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.footerPanel2 = new DevExpress.XtraEditors.PanelControl();
			this.countLabel = new DevExpress.XtraEditors.LabelControl();
			this.recentListPanel = new DevExpress.XtraEditors.PanelControl();
			this.listGrid = new DevExpress.XtraGrid.GridControl();
			this.listView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.recentIconColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.recentIconEditor = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.recentNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.recentEditor = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.emptyLabel = new DevExpress.XtraEditors.LabelControl();
			this.sidebarPanel = new DevExpress.XtraEditors.PanelControl();
			this.titleLabel = new DevExpress.XtraEditors.LabelControl();
			this.document = new DocumentEditor2();
			this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
			this.cardModeButton = new DevExpress.XtraEditors.CheckButton();
			this.recentToolbarPanel = new DevExpress.XtraEditors.PanelControl();
			this.openButton = new DevExpress.XtraEditors.CheckButton();
			this.listModeButton = new DevExpress.XtraEditors.CheckButton();
			this.saveDialog = new System.Windows.Forms.SaveFileDialog();
			this.openDialog = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
			this.headerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolbarPanel)).BeginInit();
			this.toolbarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listPanel)).BeginInit();
			this.listPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.examplesListPanel)).BeginInit();
			this.examplesListPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cardGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cardView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.examplesIconEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.examplesEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contentPanel)).BeginInit();
			this.contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.detailPanel)).BeginInit();
			this.detailPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
			this.footerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.leftPanel)).BeginInit();
			this.leftPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.historyView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.historyIconEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.historyEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.footerPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recentListPanel)).BeginInit();
			this.recentListPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recentIconEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recentEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sidebarPanel)).BeginInit();
			this.sidebarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.document)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recentToolbarPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// FieldStyleController
			// 
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// FontStyleController
			// 
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.LabelStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// headerPanel
			// 
			this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.headerPanel.Controls.Add(this.toolbarPanel);
			this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.headerPanel.Location = new System.Drawing.Point(0, 30);
			this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
			this.headerPanel.Name = "headerPanel";
			this.headerPanel.Size = new System.Drawing.Size(1664, 989);
			this.headerPanel.TabIndex = 0;
			// 
			// toolbarPanel
			// 
			this.toolbarPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.toolbarPanel.Controls.Add(this.listPanel);
			this.toolbarPanel.Controls.Add(this.bottomPanel);
			this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolbarPanel.Location = new System.Drawing.Point(0, 0);
			this.toolbarPanel.Name = "toolbarPanel";
			this.toolbarPanel.Size = new System.Drawing.Size(1664, 989);
			this.toolbarPanel.TabIndex = 0;
			// 
			// listPanel
			// 
			this.listPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.listPanel.Controls.Add(this.examplesListPanel);
			this.listPanel.Controls.Add(this.contentPanel);
			this.listPanel.Controls.Add(this.recentListPanel);
			this.listPanel.Controls.Add(this.emptyLabel);
			this.listPanel.Controls.Add(this.sidebarPanel);
			this.listPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listPanel.Location = new System.Drawing.Point(1, 36);
			this.listPanel.Name = "listPanel";
			this.listPanel.Size = new System.Drawing.Size(1663, 953);
			this.listPanel.TabIndex = 5;
			// 
			// examplesListPanel
			// 
			this.examplesListPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.examplesListPanel.Controls.Add(this.cardGrid);
			this.examplesListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.examplesListPanel.Location = new System.Drawing.Point(1, 0);
			this.examplesListPanel.Name = "examplesListPanel";
			this.examplesListPanel.Size = new System.Drawing.Size(1663, 983);
			this.examplesListPanel.TabIndex = 1;
			this.examplesListPanel.Visible = false;
			this.examplesListPanel.SizeChanged += new System.EventHandler(this.OnExamplesPanelResize);
			// 
			// cardGrid
			// 
			this.cardGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cardGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
			this.cardGrid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cardGrid.Location = new System.Drawing.Point(0, 0);
			this.cardGrid.LookAndFeel.SkinName = "The Asphalt World";
			this.cardGrid.MainView = this.cardView;
			this.cardGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.cardGrid.Name = "cardGrid";
			this.cardGrid.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
			this.cardGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.examplesIconEditor,
            this.examplesEditor});
			this.cardGrid.Size = new System.Drawing.Size(1663, 983);
			this.cardGrid.TabIndex = 5;
			this.cardGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cardView});
			// 
			// cardView
			// 
			this.cardView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.cardView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.cardView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.cardView.Appearance.DetailTip.Options.UseFont = true;
			this.cardView.Appearance.Empty.Options.UseFont = true;
			this.cardView.Appearance.EvenRow.Options.UseFont = true;
			this.cardView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.cardView.Appearance.FilterPanel.Options.UseFont = true;
			this.cardView.Appearance.FixedLine.Options.UseFont = true;
			this.cardView.Appearance.FocusedCell.Options.UseFont = true;
			this.cardView.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
			this.cardView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.cardView.Appearance.FocusedRow.Options.UseFont = true;
			this.cardView.Appearance.FooterPanel.Options.UseFont = true;
			this.cardView.Appearance.GroupButton.Options.UseFont = true;
			this.cardView.Appearance.GroupFooter.Options.UseFont = true;
			this.cardView.Appearance.GroupPanel.Options.UseFont = true;
			this.cardView.Appearance.GroupRow.Options.UseFont = true;
			this.cardView.Appearance.HeaderPanel.Options.UseFont = true;
			this.cardView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
			this.cardView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.cardView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.cardView.Appearance.HorzLine.Options.UseFont = true;
			this.cardView.Appearance.OddRow.Options.UseFont = true;
			this.cardView.Appearance.Preview.Options.UseFont = true;
			this.cardView.Appearance.Row.Options.UseFont = true;
			this.cardView.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
			this.cardView.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
			this.cardView.Appearance.RowSeparator.Options.UseBorderColor = true;
			this.cardView.Appearance.RowSeparator.Options.UseFont = true;
			this.cardView.Appearance.RowSeparator.Options.UseForeColor = true;
			this.cardView.Appearance.SelectedRow.Options.UseFont = true;
			this.cardView.Appearance.TopNewRow.Options.UseFont = true;
			this.cardView.Appearance.VertLine.Options.UseFont = true;
			this.cardView.Appearance.ViewCaption.Options.UseFont = true;
			this.cardView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cardView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.examplesIconColumn,
            this.examplesNameColumn});
			this.cardView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.cardView.GridControl = this.cardGrid;
			this.cardView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "", null, "")});
			this.cardView.Name = "cardView";
			this.cardView.OptionsBehavior.Editable = false;
			this.cardView.OptionsCustomization.AllowQuickHideColumns = false;
			this.cardView.OptionsNavigation.UseTabKey = false;
			this.cardView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.cardView.OptionsView.RowAutoHeight = true;
			this.cardView.OptionsView.ShowColumnHeaders = false;
			this.cardView.OptionsView.ShowGroupPanel = false;
			this.cardView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.cardView.OptionsView.ShowIndicator = false;
			this.cardView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnExamplesRowClick);
			this.cardView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnRecentRowCellStyle);
			this.cardView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnRecentGridMouseDown);
			this.cardView.MouseEnter += new System.EventHandler(this.OnRecentGridEnter);
			this.cardView.MouseLeave += new System.EventHandler(this.OnRecentHeaderEnter);
			// 
			// examplesIconColumn
			// 
			this.examplesIconColumn.AppearanceCell.Options.UseFont = true;
			this.examplesIconColumn.AppearanceCell.Options.UseTextOptions = true;
			this.examplesIconColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.examplesIconColumn.ColumnEdit = this.examplesIconEditor;
			this.examplesIconColumn.FieldName = "STATO";
			this.examplesIconColumn.MaxWidth = 0;
			this.examplesIconColumn.MinWidth = 32;
			this.examplesIconColumn.Name = "examplesIconColumn";
			this.examplesIconColumn.Visible = true;
			this.examplesIconColumn.VisibleIndex = 0;
			this.examplesIconColumn.Width = 58;
			// 
			// examplesIconEditor
			// 
			this.examplesIconEditor.AutoHeight = false;
			this.examplesIconEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.examplesIconEditor.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
			this.examplesIconEditor.LargeImages = this.iconList;
			this.examplesIconEditor.Name = "examplesIconEditor";
			this.examplesIconEditor.SmallImages = this.iconList;
			// 
			// iconList
			// 
			this.iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.iconList.ImageSize = new System.Drawing.Size(32, 32);
			this.iconList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// examplesNameColumn
			// 
			this.examplesNameColumn.AppearanceCell.Options.UseFont = true;
			this.examplesNameColumn.AppearanceCell.Options.UseTextOptions = true;
			this.examplesNameColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.examplesNameColumn.ColumnEdit = this.examplesEditor;
			this.examplesNameColumn.FieldName = "TESTO";
			this.examplesNameColumn.MinWidth = 20;
			this.examplesNameColumn.Name = "examplesNameColumn";
			this.examplesNameColumn.OptionsColumn.AllowEdit = false;
			this.examplesNameColumn.ToolTip = "Clicca Per Visualizzare";
			this.examplesNameColumn.Visible = true;
			this.examplesNameColumn.VisibleIndex = 1;
			this.examplesNameColumn.Width = 606;
			// 
			// examplesEditor
			// 
			this.examplesEditor.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
			this.examplesEditor.Appearance.Options.UseFont = true;
			this.examplesEditor.AppearanceDisabled.Options.UseFont = true;
			this.examplesEditor.AppearanceFocused.Options.UseFont = true;
			this.examplesEditor.AppearanceReadOnly.Options.UseFont = true;
			this.examplesEditor.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
			this.examplesEditor.Name = "examplesEditor";
			this.examplesEditor.ShowCaretInReadOnly = false;
			// 
			// contentPanel
			// 
			this.contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.contentPanel.Controls.Add(this.detailPanel);
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentPanel.Location = new System.Drawing.Point(0, 36);
			this.contentPanel.Name = "contentPanel";
			this.contentPanel.Padding = new System.Windows.Forms.Padding(1);
			this.contentPanel.Size = new System.Drawing.Size(1664, 983);
			this.contentPanel.TabIndex = 2;
			this.contentPanel.Visible = false;
			this.contentPanel.SizeChanged += new System.EventHandler(this.OnRefreshClick);
			// 
			// detailPanel
			// 
			this.detailPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.detailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.detailPanel.Controls.Add(this.footerPanel);
			this.detailPanel.Controls.Add(this.leftPanel);
			this.detailPanel.Controls.Add(this.countLabel);
			this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailPanel.Location = new System.Drawing.Point(1, 0);
			this.detailPanel.Name = "detailPanel";
			this.detailPanel.Padding = new System.Windows.Forms.Padding(20);
			this.detailPanel.Size = new System.Drawing.Size(1663, 983);
			this.detailPanel.TabIndex = 5;
			// 
			// footerPanel
			// 
			this.footerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.footerPanel.Controls.Add(this.hintLabel);
			this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.footerPanel.Location = new System.Drawing.Point(20, 5);
			this.footerPanel.Name = "footerPanel";
			this.footerPanel.Padding = new System.Windows.Forms.Padding(5);
			this.footerPanel.Size = new System.Drawing.Size(1623, 54);
			this.footerPanel.TabIndex = 0;
			// 
			// hintLabel
			// 
			this.hintLabel.AllowHtmlString = true;
			this.hintLabel.Appearance.BackColor = System.Drawing.Color.White;
			this.hintLabel.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.hintLabel.Appearance.Image = global::Installation.RibbonImages.Apri;
			this.hintLabel.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.hintLabel.Appearance.Options.UseBackColor = true;
			this.hintLabel.Appearance.Options.UseBorderColor = true;
			this.hintLabel.Appearance.Options.UseImage = true;
			this.hintLabel.Appearance.Options.UseImageAlign = true;
			this.hintLabel.Appearance.Options.UseTextOptions = true;
			this.hintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.hintLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.hintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.hintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.hintLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hintLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.hintLabel.Location = new System.Drawing.Point(5, 5);
			this.hintLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.hintLabel.Name = "hintLabel";
			this.hintLabel.Padding = new System.Windows.Forms.Padding(5);
			this.hintLabel.Size = new System.Drawing.Size(217, 46);
			this.hintLabel.TabIndex = 0;
			this.hintLabel.Text = "       Apri esempi";
			this.hintLabel.Click += new System.EventHandler(this.OnOpenFileClick);
			this.hintLabel.MouseEnter += new System.EventHandler(this.OnHintLabelEnter);
			this.hintLabel.MouseLeave += new System.EventHandler(this.OnHintLabelLeave);
			// 
			// leftPanel
			// 
			this.leftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.leftPanel.Controls.Add(this.historyGrid);
			this.leftPanel.Controls.Add(this.footerPanel2);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.leftPanel.Location = new System.Drawing.Point(20, 59);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Padding = new System.Windows.Forms.Padding(5);
			this.leftPanel.Size = new System.Drawing.Size(1623, 919);
			this.leftPanel.TabIndex = 1;
			// 
			// historyGrid
			// 
			this.historyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.historyGrid.Font = new System.Drawing.Font("Arial", 9.75F);
			this.historyGrid.Location = new System.Drawing.Point(5, 5);
			this.historyGrid.MainView = this.historyView;
			this.historyGrid.Name = "historyGrid";
			this.historyGrid.Padding = new System.Windows.Forms.Padding(5);
			this.historyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.historyIconEditor,
            this.historyEditor});
			this.historyGrid.Size = new System.Drawing.Size(1613, 909);
			this.historyGrid.TabIndex = 1;
			this.historyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historyView});
			// 
			// historyView
			// 
			this.historyView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Lucida Calligraphy", 8.25F);
			this.historyView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.historyView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.historyView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.historyView.Appearance.DetailTip.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.DetailTip.Options.UseFont = true;
			this.historyView.Appearance.Empty.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.Empty.Options.UseFont = true;
			this.historyView.Appearance.EvenRow.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.EvenRow.Options.UseFont = true;
			this.historyView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.historyView.Appearance.FilterPanel.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.FilterPanel.Options.UseFont = true;
			this.historyView.Appearance.FixedLine.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.FixedLine.Options.UseFont = true;
			this.historyView.Appearance.FocusedCell.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.FocusedCell.Options.UseFont = true;
			this.historyView.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
			this.historyView.Appearance.FocusedRow.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.historyView.Appearance.FocusedRow.Options.UseFont = true;
			this.historyView.Appearance.FooterPanel.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.FooterPanel.Options.UseFont = true;
			this.historyView.Appearance.GroupButton.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.GroupButton.Options.UseFont = true;
			this.historyView.Appearance.GroupFooter.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.GroupFooter.Options.UseFont = true;
			this.historyView.Appearance.GroupPanel.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.GroupPanel.Options.UseFont = true;
			this.historyView.Appearance.GroupRow.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.GroupRow.Options.UseFont = true;
			this.historyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.HeaderPanel.Options.UseFont = true;
			this.historyView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
			this.historyView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.historyView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.historyView.Appearance.HorzLine.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.HorzLine.Options.UseFont = true;
			this.historyView.Appearance.OddRow.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.OddRow.Options.UseFont = true;
			this.historyView.Appearance.Preview.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.Preview.Options.UseFont = true;
			this.historyView.Appearance.Row.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.Row.Options.UseFont = true;
			this.historyView.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
			this.historyView.Appearance.RowSeparator.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
			this.historyView.Appearance.RowSeparator.Options.UseBorderColor = true;
			this.historyView.Appearance.RowSeparator.Options.UseFont = true;
			this.historyView.Appearance.RowSeparator.Options.UseForeColor = true;
			this.historyView.Appearance.SelectedRow.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.SelectedRow.Options.UseFont = true;
			this.historyView.Appearance.TopNewRow.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.TopNewRow.Options.UseFont = true;
			this.historyView.Appearance.VertLine.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.VertLine.Options.UseFont = true;
			this.historyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.historyView.Appearance.ViewCaption.Options.UseFont = true;
			this.historyView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.historyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.historyColumn,
            this.historyNameColumn});
			this.historyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.historyView.GridControl = this.historyGrid;
			this.historyView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "", null, "")});
			this.historyView.Name = "historyView";
			this.historyView.OptionsBehavior.Editable = false;
			this.historyView.OptionsCustomization.AllowQuickHideColumns = false;
			this.historyView.OptionsNavigation.UseTabKey = false;
			this.historyView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.historyView.OptionsView.RowAutoHeight = true;
			this.historyView.OptionsView.ShowColumnHeaders = false;
			this.historyView.OptionsView.ShowGroupPanel = false;
			this.historyView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.historyView.OptionsView.ShowIndicator = false;
			this.historyView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.historyView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnHistoryRowClick);
			this.historyView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnHistoryRowCellStyle);
			this.historyView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnHistoryGridMouseDown);
			this.historyView.MouseEnter += new System.EventHandler(this.OnHistoryGridEnter);
			this.historyView.MouseLeave += new System.EventHandler(this.OnHistoryHeaderEnter);
			// 
			// historyColumn
			// 
			this.historyColumn.AppearanceCell.Options.UseTextOptions = true;
			this.historyColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.historyColumn.ColumnEdit = this.historyIconEditor;
			this.historyColumn.FieldName = "STATO";
			this.historyColumn.MaxWidth = 000000;
			this.historyColumn.MinWidth = 32;
			this.historyColumn.Name = "historyColumn";
			this.historyColumn.Visible = true;
			this.historyColumn.VisibleIndex = 0;
			this.historyColumn.Width = 68;
			// 
			// historyIconEditor
			// 
			this.historyIconEditor.AutoHeight = false;
			this.historyIconEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.historyIconEditor.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
			this.historyIconEditor.LargeImages = this.iconList;
			this.historyIconEditor.Name = "historyIconEditor";
			this.historyIconEditor.SmallImages = this.iconList;
			// 
			// historyNameColumn
			// 
			this.historyNameColumn.AppearanceCell.Options.UseTextOptions = true;
			this.historyNameColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.historyNameColumn.ColumnEdit = this.historyEditor;
			this.historyNameColumn.FieldName = "TESTO";
			this.historyNameColumn.MinWidth = 20;
			this.historyNameColumn.Name = "historyNameColumn";
			this.historyNameColumn.OptionsColumn.AllowEdit = false;
			this.historyNameColumn.ToolTip = "Clicca Per Visualizzare";
			this.historyNameColumn.Visible = true;
			this.historyNameColumn.VisibleIndex = 1;
			this.historyNameColumn.Width = 1541;
			// 
			// historyEditor
			// 
			this.historyEditor.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
			this.historyEditor.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
			this.historyEditor.Name = "historyEditor";
			this.historyEditor.ShowCaretInReadOnly = false;
			// 
			// footerPanel2
			// 
			this.footerPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.footerPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.footerPanel2.Location = new System.Drawing.Point(5, 5);
			this.footerPanel2.Margin = new System.Windows.Forms.Padding(3);
			this.footerPanel2.Name = "footerPanel2";
			this.footerPanel2.Size = new System.Drawing.Size(1613, 46);
			this.footerPanel2.TabIndex = 0;
			// 
			// countLabel
			// 
			this.countLabel.Appearance.Font = new System.Drawing.Font("Lucida Calligraphy", 16.25F);
			this.countLabel.Appearance.Options.UseFont = true;
			this.countLabel.Appearance.Options.UseTextOptions = true;
			this.countLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.countLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.countLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.countLabel.Location = new System.Drawing.Point(20, 5);
			this.countLabel.Name = "countLabel";
			this.countLabel.Padding = new System.Windows.Forms.Padding(10);
			this.countLabel.Size = new System.Drawing.Size(1623, 54);
			this.countLabel.TabIndex = 1;
			this.countLabel.Text = "_";
			// 
			// recentListPanel
			// 
			this.recentListPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.recentListPanel.Controls.Add(this.listGrid);
			this.recentListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.recentListPanel.Location = new System.Drawing.Point(1, 0);
			this.recentListPanel.Name = "recentListPanel";
			this.recentListPanel.Size = new System.Drawing.Size(1663, 983);
			this.recentListPanel.TabIndex = 0;
			this.recentListPanel.Visible = false;
			this.recentListPanel.SizeChanged += new System.EventHandler(this.OnRecentPanelResize);
			// 
			// listGrid
			// 
			this.listGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
			this.listGrid.Font = new System.Drawing.Font("Arial", 9.75F);
			this.listGrid.Location = new System.Drawing.Point(1, 0);
			this.listGrid.MainView = this.listView;
			this.listGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.listGrid.Name = "listGrid";
			this.listGrid.Padding = new System.Windows.Forms.Padding(3, 3, 3, 5);
			this.listGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.recentIconEditor,
            this.recentEditor});
			this.listGrid.Size = new System.Drawing.Size(1662, 983);
			this.listGrid.TabIndex = 5;
			this.listGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.listView});
			// 
			// listView
			// 
			this.listView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.listView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.listView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.listView.Appearance.DetailTip.Options.UseFont = true;
			this.listView.Appearance.Empty.Options.UseFont = true;
			this.listView.Appearance.EvenRow.Options.UseFont = true;
			this.listView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.listView.Appearance.FilterPanel.Options.UseFont = true;
			this.listView.Appearance.FixedLine.Options.UseFont = true;
			this.listView.Appearance.FocusedCell.Options.UseFont = true;
			this.listView.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
			this.listView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.listView.Appearance.FocusedRow.Options.UseFont = true;
			this.listView.Appearance.FooterPanel.Options.UseFont = true;
			this.listView.Appearance.GroupButton.Options.UseFont = true;
			this.listView.Appearance.GroupFooter.Options.UseFont = true;
			this.listView.Appearance.GroupPanel.Options.UseFont = true;
			this.listView.Appearance.GroupRow.Options.UseFont = true;
			this.listView.Appearance.HeaderPanel.Options.UseFont = true;
			this.listView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
			this.listView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.listView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.listView.Appearance.HorzLine.Options.UseFont = true;
			this.listView.Appearance.OddRow.Options.UseFont = true;
			this.listView.Appearance.Preview.Options.UseFont = true;
			this.listView.Appearance.Row.Options.UseFont = true;
			this.listView.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
			this.listView.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
			this.listView.Appearance.RowSeparator.Options.UseBorderColor = true;
			this.listView.Appearance.RowSeparator.Options.UseFont = true;
			this.listView.Appearance.RowSeparator.Options.UseForeColor = true;
			this.listView.Appearance.SelectedRow.Options.UseFont = true;
			this.listView.Appearance.TopNewRow.Options.UseFont = true;
			this.listView.Appearance.VertLine.Options.UseFont = true;
			this.listView.Appearance.ViewCaption.Options.UseFont = true;
			this.listView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.listView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.recentIconColumn,
            this.recentNameColumn});
			this.listView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.listView.GridControl = this.listGrid;
			this.listView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "", null, "")});
			this.listView.Name = "listView";
			this.listView.OptionsBehavior.Editable = false;
			this.listView.OptionsCustomization.AllowQuickHideColumns = false;
			this.listView.OptionsNavigation.UseTabKey = false;
			this.listView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.listView.OptionsView.RowAutoHeight = true;
			this.listView.OptionsView.ShowColumnHeaders = false;
			this.listView.OptionsView.ShowGroupPanel = false;
			this.listView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.listView.OptionsView.ShowIndicator = false;
			this.listView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.listView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnExamplesRowClick);
			this.listView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnRecentRowCellStyle);
			this.listView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnRecentGridMouseDown);
			this.listView.MouseEnter += new System.EventHandler(this.OnRecentGridEnter);
			this.listView.MouseLeave += new System.EventHandler(this.OnRecentHeaderEnter);
			// 
			// recentIconColumn
			// 
			this.recentIconColumn.AppearanceCell.Options.UseFont = true;
			this.recentIconColumn.AppearanceCell.Options.UseTextOptions = true;
			this.recentIconColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.recentIconColumn.ColumnEdit = this.recentIconEditor;
			this.recentIconColumn.FieldName = "STATO";
			this.recentIconColumn.MaxWidth = 000000;
			this.recentIconColumn.MinWidth = 32;
			this.recentIconColumn.Name = "recentIconColumn";
			this.recentIconColumn.Visible = true;
			this.recentIconColumn.VisibleIndex = 0;
			this.recentIconColumn.Width = 58;
			// 
			// recentIconEditor
			// 
			this.recentIconEditor.AutoHeight = false;
			this.recentIconEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.recentIconEditor.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
			this.recentIconEditor.LargeImages = this.iconList;
			this.recentIconEditor.Name = "recentIconEditor";
			this.recentIconEditor.SmallImages = this.iconList;
			// 
			// recentNameColumn
			// 
			this.recentNameColumn.AppearanceCell.Options.UseFont = true;
			this.recentNameColumn.AppearanceCell.Options.UseTextOptions = true;
			this.recentNameColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.recentNameColumn.ColumnEdit = this.recentEditor;
			this.recentNameColumn.FieldName = "TESTO";
			this.recentNameColumn.MinWidth = 20;
			this.recentNameColumn.Name = "recentNameColumn";
			this.recentNameColumn.OptionsColumn.AllowEdit = false;
			this.recentNameColumn.ToolTip = "Clicca Per Visualizzare";
			this.recentNameColumn.Visible = true;
			this.recentNameColumn.VisibleIndex = 1;
			this.recentNameColumn.Width = 1572;
			// 
			// recentEditor
			// 
			this.recentEditor.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
			this.recentEditor.Appearance.Options.UseFont = true;
			this.recentEditor.AppearanceDisabled.Options.UseFont = true;
			this.recentEditor.AppearanceFocused.Options.UseFont = true;
			this.recentEditor.AppearanceReadOnly.Options.UseFont = true;
			this.recentEditor.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
			this.recentEditor.Name = "recentEditor";
			this.recentEditor.ShowCaretInReadOnly = false;
			// 
			// emptyLabel
			// 
			this.emptyLabel.Appearance.Options.UseTextOptions = true;
			this.emptyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.emptyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.emptyLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.emptyLabel.Location = new System.Drawing.Point(0, 36);
			this.emptyLabel.Name = "emptyLabel";
			this.emptyLabel.Padding = new System.Windows.Forms.Padding(10);
			this.emptyLabel.Size = new System.Drawing.Size(1664, 64);
			this.emptyLabel.TabIndex = 6;
			this.emptyLabel.Text = "Seleziona il controllo da visualizzare/modificare";
			// 
			// sidebarPanel
			// 
			this.sidebarPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.sidebarPanel.Controls.Add(this.titleLabel);
			this.sidebarPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.sidebarPanel.Location = new System.Drawing.Point(0, 0);
			this.sidebarPanel.Name = "sidebarPanel";
			this.sidebarPanel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.sidebarPanel.Size = new System.Drawing.Size(1664, 36);
			this.sidebarPanel.TabIndex = 7;
			// 
			// titleLabel
			// 
			this.titleLabel.Appearance.FontSizeDelta = 1;
			this.titleLabel.Appearance.Options.UseFont = true;
			this.titleLabel.Appearance.Options.UseTextOptions = true;
			this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titleLabel.Location = new System.Drawing.Point(5, 0);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(1654, 31);
			this.titleLabel.StyleController = this.document;
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "Documenti";
			// 
			// document
			// 
			this.document.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.25F);
			this.document.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.document.Appearance.Options.UseFont = true;
			this.document.Appearance.Options.UseForeColor = true;
			this.document.Appearance.Options.UseTextOptions = true;
			this.document.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			// 
			// bottomPanel
			// 
			this.bottomPanel.Appearance.Options.UseTextOptions = true;
			this.bottomPanel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bottomPanel.Controls.Add(this.cardModeButton);
			this.bottomPanel.Controls.Add(this.recentToolbarPanel);
			this.bottomPanel.Controls.Add(this.openButton);
			this.bottomPanel.Controls.Add(this.listModeButton);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.bottomPanel.Location = new System.Drawing.Point(1, 0);
			this.bottomPanel.Margin = new System.Windows.Forms.Padding(20, 5, 20, 5);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(1663, 36);
			this.bottomPanel.TabIndex = 4;
			// 
			// cardModeButton
			// 
			this.cardModeButton.AllowFocus = false;
			this.cardModeButton.Appearance.BackColor = System.Drawing.Color.White;
			this.cardModeButton.Appearance.Options.UseBackColor = true;
			this.cardModeButton.Appearance.Options.UseFont = true;
			this.cardModeButton.Appearance.Options.UseTextOptions = true;
			this.cardModeButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cardModeButton.GroupIndex = 1;
			this.cardModeButton.ImageOptions.Image = global::Installation.RibbonImages.Esempi;
			this.cardModeButton.Location = new System.Drawing.Point(1563, 3);
			this.cardModeButton.LookAndFeel.SkinName = "The Asphalt World";
			this.cardModeButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cardModeButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cardModeButton.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
			this.cardModeButton.Name = "cardModeButton";
			this.cardModeButton.Size = new System.Drawing.Size(80, 30);
			this.cardModeButton.TabIndex = 0;
			this.cardModeButton.TabStop = false;
			this.cardModeButton.Text = "";
			this.cardModeButton.Visible = false;
			this.cardModeButton.CheckedChanged += new System.EventHandler(this.OnFallbackButtonClick);
			// 
			// recentToolbarPanel
			// 
			this.recentToolbarPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.recentToolbarPanel.Location = new System.Drawing.Point(1551, 5);
			this.recentToolbarPanel.Margin = new System.Windows.Forms.Padding(5, 5, 10, 5);
			this.recentToolbarPanel.Name = "recentToolbarPanel";
			this.recentToolbarPanel.Size = new System.Drawing.Size(12, 26);
			this.recentToolbarPanel.TabIndex = 3;
			// 
			// openButton
			// 
			this.openButton.AllowFocus = false;
			this.openButton.Appearance.BackColor = System.Drawing.Color.White;
			this.openButton.Appearance.Options.UseBackColor = true;
			this.openButton.Appearance.Options.UseFont = true;
			this.openButton.Appearance.Options.UseTextOptions = true;
			this.openButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.openButton.GroupIndex = 1;
			this.openButton.ImageOptions.Image = global::Installation.RibbonImages.Ricerca_Browser;
			this.openButton.Location = new System.Drawing.Point(1480, 3);
			this.openButton.LookAndFeel.SkinName = "The Asphalt World";
			this.openButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.openButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.openButton.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
			this.openButton.Name = "openButton";
			this.openButton.Size = new System.Drawing.Size(80, 30);
			this.openButton.TabIndex = 1;
			this.openButton.TabStop = false;
			this.openButton.Text = "";
			this.openButton.CheckedChanged += new System.EventHandler(this.OnRecentButtonClick);
			// 
			// listModeButton
			// 
			this.listModeButton.AllowFocus = false;
			this.listModeButton.Appearance.BackColor = System.Drawing.Color.White;
			this.listModeButton.Appearance.Options.UseBackColor = true;
			this.listModeButton.Appearance.Options.UseFont = true;
			this.listModeButton.Appearance.Options.UseTextOptions = true;
			this.listModeButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.listModeButton.Checked = true;
			this.listModeButton.GroupIndex = 1;
			this.listModeButton.ImageOptions.Image = global::Installation.RibbonImages.Recenti;
			this.listModeButton.Location = new System.Drawing.Point(8, 3);
			this.listModeButton.LookAndFeel.SkinName = "The Asphalt World";
			this.listModeButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.listModeButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.listModeButton.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
			this.listModeButton.Name = "listModeButton";
			this.listModeButton.Size = new System.Drawing.Size(80, 30);
			this.listModeButton.TabIndex = 2;
			this.listModeButton.TabStop = false;
			this.listModeButton.Text = "";
			this.listModeButton.CheckedChanged += new System.EventHandler(this.OnExamplesButtonClick);
			// 
			// saveDialog
			// 
			this.saveDialog.Filter = "File *.cfg|*cfg";
			this.saveDialog.Title = "Save File";
			// 
			// ApplicationForm
			// 
			this.openDialog.Title = "Carica Dati";
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Lucida Calligraphy", 9.75F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.headerPanel);
			this.Name = "ApplicationForm";
			this.Padding = new System.Windows.Forms.Padding(0, 30, 0, 3);
			this.Size = new System.Drawing.Size(1664, 1022);
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
			this.headerPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolbarPanel)).EndInit();
			this.toolbarPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listPanel)).EndInit();
			this.listPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.examplesListPanel)).EndInit();
			this.examplesListPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cardGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cardView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.examplesIconEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.examplesEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contentPanel)).EndInit();
			this.contentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.detailPanel)).EndInit();
			this.detailPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
			this.footerPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.leftPanel)).EndInit();
			this.leftPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historyView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historyIconEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historyEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.footerPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recentListPanel)).EndInit();
			this.recentListPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recentIconEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recentEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sidebarPanel)).EndInit();
			this.sidebarPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.document)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.recentToolbarPanel)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
