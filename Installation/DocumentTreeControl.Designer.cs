namespace Installation
{
  public partial class DocumentTreeControl
  {
        /// <summary>
        /// Designer-built layout: two tab pages, each holding a tree list that shares one handler
        /// set, including the drag-and-drop handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentTreeControl));
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.archiveTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.leftPanel = new DevExpress.XtraEditors.PanelControl();
            this.infoTree = new DevExpress.XtraTreeList.TreeList();
            this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.typeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.infoTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.rightPanel = new DevExpress.XtraEditors.PanelControl();
            this.dataTree = new DevExpress.XtraTreeList.TreeList();
            this.valueColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.statusColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.footerPanel = new DevExpress.XtraEditors.PanelControl();
            this.cyveliaPanel = new DevExpress.XtraEditors.PanelControl();
            this.logoLabel = new DevExpress.XtraEditors.LabelControl();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.rightDock = new DevExpress.XtraBars.BarDockControl();
            this.topDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomDock = new DevExpress.XtraBars.BarDockControl();
            this.leftDock = new DevExpress.XtraBars.BarDockControl();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.wizardButton = new DevExpress.XtraBars.BarButtonItem();
            this.splitter = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.archiveTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftPanel)).BeginInit();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTree)).BeginInit();
            this.infoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).BeginInit();
            this.rightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cyveliaPanel)).BeginInit();
            this.cyveliaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Appearance.Options.UseFont = true;
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Controls.Add(this.tabControl);
            this.topPanel.Controls.Add(this.footerPanel);
            this.topPanel.Controls.Add(this.cyveliaPanel);
            this.topPanel.Controls.Add(this.mainPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.topPanel.Name = "panelControl1";
            this.topPanel.Size = new System.Drawing.Size(240, 406);
            this.topPanel.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.Color.White;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.AppearancePage.Header.Options.UseFont = true;
            this.tabControl.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabControl.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabControl.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 3);
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.LookAndFeel.UseWindowsXPTheme = true;
            this.tabControl.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tabControl.Name = "tabControl1";
            this.tabControl.SelectedTabPage = this.archiveTabPage;
            this.tabControl.Size = new System.Drawing.Size(238, 404);
            this.tabControl.TabIndex = 10;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.archiveTabPage,
            this.infoTabPage});
            this.tabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.OnTabPageChanging);
            // 
            // archiveTabPage
            // 
            this.archiveTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.archiveTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.archiveTabPage.Controls.Add(this.leftPanel);
            this.archiveTabPage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.archiveTabPage.Name = "xtraTabPage1";
            this.archiveTabPage.Size = new System.Drawing.Size(231, 379);
            this.archiveTabPage.Text = "Alberatura";
            this.archiveTabPage.Tooltip = "Qui puoi visualizzare l\'alberatura degli alimentatori o interruttori generali del" +
    " dispositivo selezionato";
            // 
            // leftPanel
            // 
            this.leftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.leftPanel.Controls.Add(this.infoTree);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.leftPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.leftPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.leftPanel.Name = "panelControl4";
            this.leftPanel.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.leftPanel.Size = new System.Drawing.Size(229, 377);
            this.leftPanel.TabIndex = 0;
            // 
            // infoTree
            // 
            this.infoTree.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.infoTree.Appearance.Empty.Options.UseFont = true;
            this.infoTree.Appearance.EvenRow.Options.UseFont = true;
            this.infoTree.Appearance.FilterPanel.Options.UseFont = true;
            this.infoTree.Appearance.FixedLine.Options.UseFont = true;
            this.infoTree.Appearance.FocusedCell.Options.UseFont = true;
            this.infoTree.Appearance.FocusedRow.Options.UseFont = true;
            this.infoTree.Appearance.FooterPanel.Options.UseFont = true;
            this.infoTree.Appearance.GroupButton.Options.UseFont = true;
            this.infoTree.Appearance.GroupFooter.Options.UseFont = true;
            this.infoTree.Appearance.HeaderPanel.Options.UseFont = true;
            this.infoTree.Appearance.HideSelectionRow.Options.UseFont = true;
            this.infoTree.Appearance.HorzLine.Options.UseFont = true;
            this.infoTree.Appearance.OddRow.Options.UseFont = true;
            this.infoTree.Appearance.Preview.Options.UseFont = true;
            this.infoTree.Appearance.Row.Options.UseFont = true;
            this.infoTree.Appearance.SelectedRow.Options.UseFont = true;
            this.infoTree.Appearance.TreeLine.Options.UseFont = true;
            this.infoTree.Appearance.VertLine.Options.UseFont = true;
            this.infoTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.infoTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.nameColumn,
            this.typeColumn});
            this.infoTree.DataSource = null;
            this.infoTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoTree.Font = new System.Drawing.Font("Tahoma", 8F);
            this.infoTree.Location = new System.Drawing.Point(2, 2);
            this.infoTree.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.infoTree.Name = "treeAlberatura";
            this.infoTree.OptionsBehavior.AutoChangeParent = false;
            this.infoTree.OptionsBehavior.AutoSelectAllInEditor = false;
            this.infoTree.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.infoTree.OptionsBehavior.Editable = false;
            this.infoTree.OptionsBehavior.ResizeNodes = false;
            this.infoTree.OptionsBehavior.SmartMouseHover = false;
            this.infoTree.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.infoTree.OptionsMenu.EnableFooterMenu = false;
            this.infoTree.OptionsPrint.PrintHorzLines = false;
            this.infoTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.infoTree.OptionsSelection.KeepSelectedOnClick = false;
            this.infoTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.infoTree.OptionsView.ShowColumns = false;
            this.infoTree.OptionsView.ShowHorzLines = false;
            this.infoTree.OptionsView.ShowIndicator = false;
            this.infoTree.OptionsView.ShowVertLines = false;
            this.infoTree.SelectImageList = this.treeImages;
            this.infoTree.Size = new System.Drawing.Size(225, 373);
            this.infoTree.TabIndex = 3;
            this.infoTree.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.OnBeforeDragNode);
            this.infoTree.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.OnBeforeFocusNode);
            this.infoTree.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.OnCalcDragImageIndex);
            this.infoTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnTreeDragDrop);
            this.infoTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnTreeDragOver);
            this.infoTree.DragOver += new System.Windows.Forms.DragEventHandler(this.OnNodeDragEnter);
            this.infoTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseDown);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "Descrizione";
            this.nameColumn.FieldName = "Descrizione";
            this.nameColumn.MinWidth = 51;
            this.nameColumn.Name = "colAl_Descrizione";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            this.nameColumn.Width = 236;
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = "desc";
            this.typeColumn.FieldName = "desc";
            this.typeColumn.Name = "_descFrom";
            // 
            // treeImages
            // 
            this.treeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.treeImages.ImageSize = new System.Drawing.Size(16, 16);
            this.treeImages.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // infoTabPage
            // 
            this.infoTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.infoTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.infoTabPage.Controls.Add(this.rightPanel);
            this.infoTabPage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.infoTabPage.Name = "xtraTabPage2";
            this.infoTabPage.Size = new System.Drawing.Size(231, 379);
            this.infoTabPage.Text = "Riferimenti";
            this.infoTabPage.Tooltip = "Qui puoi visualizzare il dispositivo selezionato in tutte le sue ubicazioni";
            // 
            // rightPanel
            // 
            this.rightPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rightPanel.Controls.Add(this.dataTree);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanel.Location = new System.Drawing.Point(0, 0);
            this.rightPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rightPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rightPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rightPanel.Name = "panelControl5";
            this.rightPanel.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rightPanel.Size = new System.Drawing.Size(229, 377);
            this.rightPanel.TabIndex = 0;
            // 
            // dataTree
            // 
            this.dataTree.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.dataTree.Appearance.Empty.Options.UseFont = true;
            this.dataTree.Appearance.EvenRow.Options.UseFont = true;
            this.dataTree.Appearance.FilterPanel.Options.UseFont = true;
            this.dataTree.Appearance.FixedLine.Options.UseFont = true;
            this.dataTree.Appearance.FocusedCell.Options.UseFont = true;
            this.dataTree.Appearance.FocusedRow.Options.UseFont = true;
            this.dataTree.Appearance.FooterPanel.Options.UseFont = true;
            this.dataTree.Appearance.GroupButton.Options.UseFont = true;
            this.dataTree.Appearance.GroupFooter.Options.UseFont = true;
            this.dataTree.Appearance.HeaderPanel.Options.UseFont = true;
            this.dataTree.Appearance.HideSelectionRow.Options.UseFont = true;
            this.dataTree.Appearance.HorzLine.Options.UseFont = true;
            this.dataTree.Appearance.OddRow.Options.UseFont = true;
            this.dataTree.Appearance.Preview.Options.UseFont = true;
            this.dataTree.Appearance.Row.Options.UseFont = true;
            this.dataTree.Appearance.SelectedRow.Options.UseFont = true;
            this.dataTree.Appearance.TreeLine.Options.UseFont = true;
            this.dataTree.Appearance.VertLine.Options.UseFont = true;
            this.dataTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dataTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.valueColumn,
            this.statusColumn});
            this.dataTree.DataSource = null;
            this.dataTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTree.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dataTree.Location = new System.Drawing.Point(2, 2);
            this.dataTree.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dataTree.Name = "treeRiferimenti";
            this.dataTree.OptionsBehavior.AutoChangeParent = false;
            this.dataTree.OptionsBehavior.AutoSelectAllInEditor = false;
            this.dataTree.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.dataTree.OptionsBehavior.Editable = false;
            this.dataTree.OptionsBehavior.ResizeNodes = false;
            this.dataTree.OptionsBehavior.SmartMouseHover = false;
            this.dataTree.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.dataTree.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Default;
            this.dataTree.OptionsMenu.EnableFooterMenu = false;
            this.dataTree.OptionsPrint.PrintHorzLines = false;
            this.dataTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dataTree.OptionsSelection.KeepSelectedOnClick = false;
            this.dataTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.dataTree.OptionsView.ShowColumns = false;
            this.dataTree.OptionsView.ShowHorzLines = false;
            this.dataTree.OptionsView.ShowIndicator = false;
            this.dataTree.OptionsView.ShowVertLines = false;
            this.dataTree.SelectImageList = this.treeImages;
            this.dataTree.Size = new System.Drawing.Size(225, 373);
            this.dataTree.TabIndex = 4;
            this.dataTree.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.OnBeforeDragNode);
            this.dataTree.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.OnBeforeFocusNode);
            this.dataTree.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.OnCalcDragImageIndex);
            this.dataTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnTreeDragDrop);
            this.dataTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnTreeDragOver);
            this.dataTree.DragOver += new System.Windows.Forms.DragEventHandler(this.OnNodeDragEnter);
            this.dataTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseDown);
            // 
            // valueColumn
            // 
            this.valueColumn.Caption = "Descrizione";
            this.valueColumn.FieldName = "Descrizione";
            this.valueColumn.MinWidth = 51;
            this.valueColumn.Name = "colRi_Distanza";
            this.valueColumn.Visible = true;
            this.valueColumn.VisibleIndex = 0;
            this.valueColumn.Width = 206;
            // 
            // statusColumn
            // 
            this.statusColumn.Caption = "desc";
            this.statusColumn.FieldName = "desc";
            this.statusColumn.Name = "_descTo";
            // 
            // footerPanel
            // 
            this.footerPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.footerPanel.Appearance.Options.UseBackColor = true;
            this.footerPanel.Appearance.Options.UseFont = true;
            this.footerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerPanel.Location = new System.Drawing.Point(0, 367);
            this.footerPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.footerPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.footerPanel.Name = "panelControl11";
            this.footerPanel.Size = new System.Drawing.Size(240, 5);
            this.footerPanel.TabIndex = 13;
            // 
            // cyveliaPanel
            // 
            this.cyveliaPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.cyveliaPanel.Appearance.Options.UseBackColor = true;
            this.cyveliaPanel.Appearance.Options.UseFont = true;
            this.cyveliaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cyveliaPanel.Controls.Add(this.logoLabel);
            this.cyveliaPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cyveliaPanel.Location = new System.Drawing.Point(0, 372);
            this.cyveliaPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cyveliaPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cyveliaPanel.Name = "panelControl2";
            this.cyveliaPanel.Size = new System.Drawing.Size(240, 34);
            this.cyveliaPanel.TabIndex = 11;
            // 
            // logoLabel
            // 
            this.logoLabel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("c26b06d10cc0e20d11a7043eb12a83cb6.Appearance.Image")));
            this.logoLabel.Appearance.Options.UseImage = true;
            this.logoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.logoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoLabel.Location = new System.Drawing.Point(0, 0);
            this.logoLabel.Name = "lblStato";
            this.logoLabel.Size = new System.Drawing.Size(240, 34);
            this.logoLabel.TabIndex = 1;
            // 
            // mainPanel
            // 
            this.mainPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.mainPanel.Appearance.Options.UseBackColor = true;
            this.mainPanel.Appearance.Options.UseFont = true;
            this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.mainPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mainPanel.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.mainPanel.Name = "panelControl1";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.mainPanel.Size = new System.Drawing.Size(240, 3);
            this.mainPanel.TabIndex = 12;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.bottomPanel.Appearance.Options.UseBackColor = true;
            this.bottomPanel.Appearance.Options.UseFont = true;
            this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomPanel.Name = "panelControl5";
            this.bottomPanel.Size = new System.Drawing.Size(240, 406);
            this.bottomPanel.TabIndex = 14;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addButton,
            this.deleteButton,
            this.wizardButton});
            this.barManager.MaxItemId = 3;
            // 
            // rightDock
            // 
            this.rightDock.CausesValidation = false;
            this.rightDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.rightDock.Location = new System.Drawing.Point(0, 0);
            this.rightDock.Manager = this.barManager;
            this.rightDock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.rightDock.Size = new System.Drawing.Size(240, 0);
            // 
            // topDock
            // 
            this.topDock.CausesValidation = false;
            this.topDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.topDock.Location = new System.Drawing.Point(0, 406);
            this.topDock.Manager = this.barManager;
            this.topDock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.topDock.Size = new System.Drawing.Size(240, 0);
            // 
            // bottomDock
            // 
            this.bottomDock.CausesValidation = false;
            this.bottomDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.bottomDock.Location = new System.Drawing.Point(0, 0);
            this.bottomDock.Manager = this.barManager;
            this.bottomDock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.bottomDock.Size = new System.Drawing.Size(0, 406);
            // 
            // leftDock
            // 
            this.leftDock.CausesValidation = false;
            this.leftDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.leftDock.Location = new System.Drawing.Point(240, 0);
            this.leftDock.Manager = this.barManager;
            this.leftDock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.leftDock.Size = new System.Drawing.Size(0, 406);
            // 
            // addButton
            // 
            this.addButton.Caption = "barButtonItem1";
            this.addButton.Id = 0;
            this.addButton.ImageOptions.Image = global::Installation.ToolbarImages.AggiungiImpianto;
            this.addButton.Name = "addButton";
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "Associa";
            this.deleteButton.Id = 1;
            this.deleteButton.Name = "deleteButton";
            // 
            // wizardButton
            // 
            this.wizardButton.Caption = "Cancella";
            this.wizardButton.Id = 2;
            this.wizardButton.Name = "wizardButton";
            // 
            // splitter
            // 
            this.splitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.splitter.Location = new System.Drawing.Point(0, 406);
            this.splitter.Name = "splitter1";
            this.splitter.Size = new System.Drawing.Size(240, 4);
            this.splitter.TabIndex = 0;
            this.splitter.TabStop = false;
            // 
            // DocumentTreeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.topDock);
            this.Controls.Add(this.rightDock);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Name = "ControlMainMu";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Size = new System.Drawing.Size(249, 411);
            this.Load += new System.EventHandler(this.OnTreeModeChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OnHelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.archiveTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leftPanel)).EndInit();
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoTree)).EndInit();
            this.infoTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).EndInit();
            this.rightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cyveliaPanel)).EndInit();
            this.cyveliaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
  }
}
