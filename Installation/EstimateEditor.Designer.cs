namespace Installation
{
    public partial class EstimateEditor : BaseListControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            host = new TitledPanel(components);
            moveDownButton = new DevExpress.XtraEditors.SimpleButton();
            moveUpButton = new DevExpress.XtraEditors.SimpleButton();
            confirmButton = new DevExpress.XtraEditors.SimpleButton();
            resetButton = new DevExpress.XtraEditors.SimpleButton();
            exportButton = new DevExpress.XtraEditors.SimpleButton();
            printButton = new DevExpress.XtraEditors.SimpleButton();
            visitSelectButton = new DevExpress.XtraEditors.SimpleButton();
            testSelectButton = new DevExpress.XtraEditors.SimpleButton();
            editLineButton = new DevExpress.XtraEditors.SimpleButton();
            addLineButton = new DevExpress.XtraEditors.SimpleButton();
            okButton = new DevExpress.XtraEditors.SimpleButton();
            removeLineButton = new DevExpress.XtraEditors.SimpleButton();
            cancelButton = new DevExpress.XtraEditors.SimpleButton();
            footerPanel = new DevExpress.XtraEditors.PanelControl();
            secondaryHost = new TitledPanel(components);
            testClearButton = new DevExpress.XtraEditors.SimpleButton();
            visitClearButton = new DevExpress.XtraEditors.SimpleButton();
            testCodeLabel = new DevExpress.XtraEditors.LabelControl();
            visitCodeLabel = new DevExpress.XtraEditors.LabelControl();
            visitDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            testDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            testPriceEdit = new DevExpress.XtraEditors.SpinEdit();
            visitPriceEdit = new DevExpress.XtraEditors.SpinEdit();
            headerDiscountEdit = new DevExpress.XtraEditors.SpinEdit();
            visitLabel = new DevExpress.XtraEditors.LabelControl();
            headerVatEdit = new DevExpress.XtraEditors.SpinEdit();
            testLabel = new DevExpress.XtraEditors.LabelControl();
            headerTaxableEdit = new DevExpress.XtraEditors.SpinEdit();
            totalLabel = new DevExpress.XtraEditors.LabelControl();
            showAllCheck = new DevExpress.XtraEditors.CheckEdit();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            tariffColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            descriptionCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryQuantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            taxableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            archiveGrid = new DevExpress.XtraGrid.GridControl();
            archiveView = new DevExpress.XtraGrid.Views.Grid.GridView();
            selectionCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionTariffColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionTaxableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            selectionVatColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            repository = new TitledUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeColorStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.host)).BeginInit();
            this.host.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryHost)).BeginInit();
            this.secondaryHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testPriceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitPriceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerDiscountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerVatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTaxableEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQuantityEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.archiveGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.archiveView)).BeginInit();
            this.scrollPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AppearanceStyler
            // 
            this.AppearanceStyler.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AppearanceStyler.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(158)))), ((int)(((byte)(211)))));
            this.AppearanceStyler.AppearanceDisabled.Options.UseBackColor = true;
            this.AppearanceStyler.AppearanceDisabled.Options.UseForeColor = true;
            this.AppearanceStyler.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.AppearanceStyler.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ForeColorStyleController
            // 
            this.ForeColorStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.ForeColorStyleController.Appearance.Options.UseForeColor = true;
            // 
            // DefaultStyleController
            // 
            this.DefaultStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.DefaultStyleController.Appearance.Options.UseForeColor = true;
            // 
            // host
            // 
            this.host.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.host.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.host.Controls.Add(this.showAllCheck);
            this.host.Controls.Add(this.moveDownButton);
            this.host.Controls.Add(this.moveUpButton);
            this.host.Controls.Add(this.confirmButton);
            this.host.Controls.Add(this.resetButton);
            this.host.Controls.Add(this.exportButton);
            this.host.Controls.Add(this.printButton);
            this.host.Controls.Add(this.visitSelectButton);
            this.host.Controls.Add(this.testSelectButton);
            this.host.Controls.Add(this.editLineButton);
            this.host.Controls.Add(this.addLineButton);
            this.host.Controls.Add(this.okButton);
            this.host.Controls.Add(this.removeLineButton);
            this.host.Controls.Add(this.cancelButton);
            this.host.Controls.Add(this.footerPanel);
            this.host.Controls.Add(this.gridControl);
            this.host.Controls.Add(this.archiveGrid);
            this.host.Location = new System.Drawing.Point(8, 24);
            this.host.Name = "host";
            this.host.PanelLineStyleController = null;
            this.host.Size = new System.Drawing.Size(579, 707);
            this.host.TabIndex = 0;
            this.host.Title = "Gestione Allegati d\'Offerta";
            this.host.TitleStyleController = null;
            this.host.UseDefaultStyle = true;
            // 
            // moveDownButton
            // 
            this.moveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moveDownButton.ImageOptions.Image = global::Installation.ToolbarImages.Giu;
            this.moveDownButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.moveDownButton.Location = new System.Drawing.Point(211, 655);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(48, 48);
            this.moveDownButton.TabIndex = 214;
            this.moveDownButton.ToolTip = "Sposta la voce di lavoro in su";
            this.moveDownButton.Click += new System.EventHandler(this.ShowSummaryView);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moveUpButton.ImageOptions.Image = global::Installation.ToolbarImages.Su;
            this.moveUpButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.moveUpButton.Location = new System.Drawing.Point(263, 655);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(48, 48);
            this.moveUpButton.TabIndex = 213;
            this.moveUpButton.ToolTip = "Sposta la voce di lavoro in giù";
            this.moveUpButton.Click += new System.EventHandler(this.ShowDetailView);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.confirmButton.ImageOptions.Image = global::Installation.ImageResources3.IncollaProprieta;
            this.confirmButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.confirmButton.Location = new System.Drawing.Point(412, 655);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(48, 48);
            this.confirmButton.TabIndex = 212;
            this.confirmButton.ToolTip = "Incolla un blocco";
            this.confirmButton.Click += new System.EventHandler(this.PasteLinesFromClipboard);
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.resetButton.ImageOptions.Image = global::Installation.ImageResources3.CopiaProprieta;
            this.resetButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.resetButton.Location = new System.Drawing.Point(360, 655);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(48, 48);
            this.resetButton.TabIndex = 211;
            this.resetButton.ToolTip = "Copia un blocco";
            this.resetButton.Click += new System.EventHandler(this.CopyLinesToClipboard);
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exportButton.ImageOptions.Image = global::Installation.ImageResources5.AggiornaPrezziPreventivo;
            this.exportButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.exportButton.Location = new System.Drawing.Point(523, 655);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(48, 48);
            this.exportButton.TabIndex = 208;
            this.exportButton.ToolTip = "Duplica le voci di lavoro";
            this.exportButton.Visible = false;
            this.exportButton.Click += new System.EventHandler(this.ResolveArchivePrices);
            // 
            // printButton
            // 
            this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.printButton.ImageOptions.Image = global::Installation.ToolbarImages.Archivio;
            this.printButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.printButton.Location = new System.Drawing.Point(127, 655);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(48, 48);
            this.printButton.TabIndex = 207;
            this.printButton.ToolTip = "VisualLizzo righe modificate";
            this.printButton.Click += new System.EventHandler(this.AddCatalogLine);
            // 
            // visitSelectButton
            // 
            this.visitSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.visitSelectButton.ImageOptions.Image = global::Installation.ImageResources4.Salva;
            this.visitSelectButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.visitSelectButton.Location = new System.Drawing.Point(464, 655);
            this.visitSelectButton.Name = "visitSelectButton";
            this.visitSelectButton.Size = new System.Drawing.Size(48, 48);
            this.visitSelectButton.TabIndex = 206;
            this.visitSelectButton.ToolTip = "Salva Su Data Base";
            this.visitSelectButton.Click += new System.EventHandler(this.ExportGrid);
            // 
            // testSelectButton
            // 
            this.testSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.testSelectButton.ImageOptions.Image = global::Installation.ToolbarImages.Stampa;
            this.testSelectButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.testSelectButton.Location = new System.Drawing.Point(79, 655);
            this.testSelectButton.Name = "testSelectButton";
            this.testSelectButton.Size = new System.Drawing.Size(48, 48);
            this.testSelectButton.TabIndex = 205;
            this.testSelectButton.ToolTip = "Stampa le voci di lavoro";
            this.testSelectButton.Click += new System.EventHandler(this.PrintGrid);
            // 
            // editLineButton
            // 
            this.editLineButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editLineButton.ImageOptions.Image = global::Installation.ToolbarImages.PercentualeIva;
            this.editLineButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.editLineButton.Location = new System.Drawing.Point(570, 655);
            this.editLineButton.Name = "editLineButton";
            this.editLineButton.Size = new System.Drawing.Size(48, 48);
            this.editLineButton.TabIndex = 209;
            this.editLineButton.ToolTip = "Duplica le voci di lavoro";
            this.editLineButton.Click += new System.EventHandler(this.ApplyVatToAll);
            // 
            // addLineButton
            // 
            this.addLineButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addLineButton.ImageOptions.Image = global::Installation.ToolbarImages.Duplica;
            this.addLineButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.addLineButton.Location = new System.Drawing.Point(166, 655);
            this.addLineButton.Name = "addLineButton";
            this.addLineButton.Size = new System.Drawing.Size(48, 48);
            this.addLineButton.TabIndex = 203;
            this.addLineButton.ToolTip = "Stampa in forma visualizzata";
            this.addLineButton.Click += new System.EventHandler(this.DuplicateFocusedLine);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.ImageOptions.Image = global::Installation.ToolbarImages.GeneraPreventivo;
            this.okButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.okButton.Location = new System.Drawing.Point(31, 655);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(48, 48);
            this.okButton.TabIndex = 202;
            this.okButton.ToolTip = "Genera preventivo";
            this.okButton.Click += new System.EventHandler(this.RegenerateQuote);
            // 
            // removeLineButton
            // 
            this.removeLineButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.removeLineButton.ImageOptions.Image = global::Installation.ToolbarImages.Minus;
            this.removeLineButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.removeLineButton.Location = new System.Drawing.Point(307, 655);
            this.removeLineButton.Name = "removeLineButton";
            this.removeLineButton.Size = new System.Drawing.Size(48, 48);
            this.removeLineButton.TabIndex = 200;
            this.removeLineButton.ToolTip = "Cancella blocco corrente";
            this.removeLineButton.Click += new System.EventHandler(this.RemoveSelectedLine);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.ImageOptions.Image = global::Installation.ToolbarImages.Plus;
            this.cancelButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cancelButton.Location = new System.Drawing.Point(259, 655);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(48, 48);
            this.cancelButton.TabIndex = 210;
            this.cancelButton.ToolTip = "Inserisci un nuovo blocco sotto quello corrente";
            this.cancelButton.Click += new System.EventHandler(this.AddManualLine);
            // 
            // footerPanel
            // 
            this.footerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.footerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.footerPanel.Controls.Add(this.secondaryHost);
            this.footerPanel.Controls.Add(this.headerDiscountEdit);
            this.footerPanel.Controls.Add(this.visitLabel);
            this.footerPanel.Controls.Add(this.headerVatEdit);
            this.footerPanel.Controls.Add(this.testLabel);
            this.footerPanel.Controls.Add(this.headerTaxableEdit);
            this.footerPanel.Controls.Add(this.totalLabel);
            this.footerPanel.Location = new System.Drawing.Point(406, 13);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(153, 502);
            this.footerPanel.TabIndex = 222;
            // 
            // secondaryHost
            // 
            this.secondaryHost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.secondaryHost.Controls.Add(this.testClearButton);
            this.secondaryHost.Controls.Add(this.visitClearButton);
            this.secondaryHost.Controls.Add(this.testCodeLabel);
            this.secondaryHost.Controls.Add(this.visitCodeLabel);
            this.secondaryHost.Controls.Add(this.visitDescriptionLabel);
            this.secondaryHost.Controls.Add(this.testDescriptionLabel);
            this.secondaryHost.Controls.Add(this.testPriceEdit);
            this.secondaryHost.Controls.Add(this.visitPriceEdit);
            this.secondaryHost.Location = new System.Drawing.Point(8, 395);
            this.secondaryHost.Name = "secondaryHost";
            this.secondaryHost.PanelLineStyleController = null;
            this.secondaryHost.Size = new System.Drawing.Size(137, 96);
            this.secondaryHost.TabIndex = 222;
            this.secondaryHost.Title = "Numeratore";
            this.secondaryHost.TitleStyleController = null;
            this.secondaryHost.UseDefaultStyle = true;
            // 
            // testClearButton
            // 
            this.testClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.testClearButton.ImageOptions.Image = global::Installation.ToolbarImages.Archivio;
            this.testClearButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.testClearButton.Location = new System.Drawing.Point(5, 50);
            this.testClearButton.Name = "testClearButton";
            this.testClearButton.Size = new System.Drawing.Size(33, 33);
            this.testClearButton.TabIndex = 221;
            this.testClearButton.ToolTip = "Click per allocare tutte le correzioni effettuate sulla riga\r\nall\'interno del bloc" +
    "co dei gruppi";
            this.testClearButton.Click += new System.EventHandler(this.EditSurvey);
            // 
            // visitClearButton
            // 
            this.visitClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.visitClearButton.ImageOptions.Image = global::Installation.ToolbarImages.Archivio;
            this.visitClearButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.visitClearButton.Location = new System.Drawing.Point(7, 87);
            this.visitClearButton.Name = "visitClearButton";
            this.visitClearButton.Size = new System.Drawing.Size(33, 33);
            this.visitClearButton.TabIndex = 220;
            this.visitClearButton.ToolTip = "Click per allocare tutte le correzioni effettuate sulla riga\r\nunder di 1 livello v" +
    "al a dire sui sottogruppi in testa";
            this.visitClearButton.Click += new System.EventHandler(this.EditTesting);
            // 
            // testCodeLabel
            // 
            this.testCodeLabel.Appearance.Options.UseTextOptions = true;
            this.testCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.testCodeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.testCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.testCodeLabel.Location = new System.Drawing.Point(10, 62);
            this.testCodeLabel.Name = "testCodeLabel";
            this.testCodeLabel.Size = new System.Drawing.Size(87, 15);
            this.testCodeLabel.StyleController = this.DefaultStyleController;
            this.testCodeLabel.TabIndex = 217;
            // 
            // visitCodeLabel
            // 
            this.visitCodeLabel.Appearance.Options.UseTextOptions = true;
            this.visitCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.visitCodeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.visitCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.visitCodeLabel.Location = new System.Drawing.Point(10, 32);
            this.visitCodeLabel.Name = "visitCodeLabel";
            this.visitCodeLabel.Size = new System.Drawing.Size(87, 15);
            this.visitCodeLabel.StyleController = this.DefaultStyleController;
            this.visitCodeLabel.TabIndex = 216;
            // 
            // visitDescriptionLabel
            // 
            this.visitDescriptionLabel.Appearance.Options.UseTextOptions = true;
            this.visitDescriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.visitDescriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.visitDescriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.visitDescriptionLabel.Location = new System.Drawing.Point(10, -4);
            this.visitDescriptionLabel.Name = "visitDescriptionLabel";
            this.visitDescriptionLabel.Size = new System.Drawing.Size(87, 15);
            this.visitDescriptionLabel.StyleController = this.DefaultStyleController;
            this.visitDescriptionLabel.TabIndex = 214;
            this.visitDescriptionLabel.Text = "labelControl1";
            // 
            // testDescriptionLabel
            // 
            this.testDescriptionLabel.Appearance.Options.UseTextOptions = true;
            this.testDescriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.testDescriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.testDescriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.testDescriptionLabel.Location = new System.Drawing.Point(10, 17);
            this.testDescriptionLabel.Name = "testDescriptionLabel";
            this.testDescriptionLabel.Size = new System.Drawing.Size(87, 15);
            this.testDescriptionLabel.StyleController = this.DefaultStyleController;
            this.testDescriptionLabel.TabIndex = 215;
            this.testDescriptionLabel.Text = "labelControl1";
            // 
            // testPriceEdit
            // 
            this.testPriceEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.testPriceEdit.Location = new System.Drawing.Point(7, 5);
            this.testPriceEdit.Name = "testPriceEdit";
            this.testPriceEdit.Properties.IsFloatValue = false;
            this.testPriceEdit.Properties.Mask.EditMask = "domNumeratoreRiga";
            this.testPriceEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.testPriceEdit.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.testPriceEdit.Properties.ReadOnly = true;
            this.testPriceEdit.Size = new System.Drawing.Size(90, 20);
            this.testPriceEdit.StyleController = this.AppearanceStyler;
            this.testPriceEdit.TabIndex = 218;
            this.testPriceEdit.ToolTip = "Riga di origine posizione incluso";
            // 
            // visitPriceEdit
            // 
            this.visitPriceEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.visitPriceEdit.Location = new System.Drawing.Point(7, 26);
            this.visitPriceEdit.Name = "visitPriceEdit";
            this.visitPriceEdit.Properties.IsFloatValue = false;
            this.visitPriceEdit.Properties.Mask.EditMask = "domNumeratoreRiga";
            this.visitPriceEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.visitPriceEdit.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.visitPriceEdit.Properties.ReadOnly = true;
            this.visitPriceEdit.Size = new System.Drawing.Size(90, 20);
            this.visitPriceEdit.StyleController = this.AppearanceStyler;
            this.visitPriceEdit.TabIndex = 219;
            this.visitPriceEdit.ToolTip = "Riga di origine posizione incluso";
            // 
            // headerDiscountEdit
            // 
            this.headerDiscountEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.headerDiscountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.headerDiscountEdit.Location = new System.Drawing.Point(8, 346);
            this.headerDiscountEdit.Name = "headerDiscountEdit";
            this.headerDiscountEdit.Properties.IsFloatValue = false;
            this.headerDiscountEdit.Properties.Mask.EditMask = "domNumeratoreRiga";
            this.headerDiscountEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.headerDiscountEdit.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.headerDiscountEdit.Properties.ReadOnly = true;
            this.headerDiscountEdit.Size = new System.Drawing.Size(135, 20);
            this.headerDiscountEdit.StyleController = this.AppearanceStyler;
            this.headerDiscountEdit.TabIndex = 223;
            this.headerDiscountEdit.ToolTip = "Livello di proposta";
            // 
            // visitLabel
            // 
            this.visitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.visitLabel.Appearance.Options.UseTextOptions = true;
            this.visitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.visitLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.visitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.visitLabel.Location = new System.Drawing.Point(13, 323);
            this.visitLabel.Name = "visitLabel";
            this.visitLabel.Size = new System.Drawing.Size(87, 15);
            this.visitLabel.StyleController = this.DefaultStyleController;
            this.visitLabel.TabIndex = 201;
            this.visitLabel.Text = "Livello di proposta";
            // 
            // headerVatEdit
            // 
            this.headerVatEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.headerVatEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.headerVatEdit.Location = new System.Drawing.Point(8, 472);
            this.headerVatEdit.Name = "headerVatEdit";
            this.headerVatEdit.Properties.IsFloatValue = false;
            this.headerVatEdit.Properties.Mask.EditMask = "domNumeratoreRiga";
            this.headerVatEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.headerVatEdit.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.headerVatEdit.Properties.ReadOnly = true;
            this.headerVatEdit.Size = new System.Drawing.Size(135, 20);
            this.headerVatEdit.StyleController = this.AppearanceStyler;
            this.headerVatEdit.TabIndex = 222;
            this.headerVatEdit.ToolTip = "Livello del libro";
            // 
            // testLabel
            // 
            this.testLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.testLabel.Appearance.Options.UseTextOptions = true;
            this.testLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.testLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.testLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.testLabel.Location = new System.Drawing.Point(13, 449);
            this.testLabel.Name = "testLabel";
            this.testLabel.Size = new System.Drawing.Size(87, 15);
            this.testLabel.StyleController = this.DefaultStyleController;
            this.testLabel.TabIndex = 200;
            this.testLabel.Text = "Livello del libro";
            // 
            // headerTaxableEdit
            // 
            this.headerTaxableEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.headerTaxableEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.headerTaxableEdit.Location = new System.Drawing.Point(8, 425);
            this.headerTaxableEdit.Name = "headerTaxableEdit";
            this.headerTaxableEdit.Properties.IsFloatValue = false;
            this.headerTaxableEdit.Properties.Mask.EditMask = "domNumeratoreRiga";
            this.headerTaxableEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.headerTaxableEdit.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.headerTaxableEdit.Properties.ReadOnly = true;
            this.headerTaxableEdit.Size = new System.Drawing.Size(135, 20);
            this.headerTaxableEdit.StyleController = this.AppearanceStyler;
            this.headerTaxableEdit.TabIndex = 220;
            this.headerTaxableEdit.ToolTip = "Riga di origine posizione incluso";
            // 
            // totalLabel
            // 
            this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.totalLabel.Appearance.Options.UseTextOptions = true;
            this.totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.totalLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.totalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.totalLabel.Location = new System.Drawing.Point(13, 402);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(87, 15);
            this.totalLabel.StyleController = this.DefaultStyleController;
            this.totalLabel.TabIndex = 199;
            this.totalLabel.Text = "Riga di origine posizione incluso";
            // 
            // showAllCheck
            // 
            this.showAllCheck.Location = new System.Drawing.Point(566, 557);
            this.showAllCheck.Name = "showAllCheck";
            this.showAllCheck.Properties.Caption = "Solo voci di lavoro relative ai prodotti presenti in distinta";
            this.showAllCheck.Size = new System.Drawing.Size(238, 20);
            this.showAllCheck.StyleController = this.ForeColorStyleController;
            this.showAllCheck.TabIndex = 221;
            this.showAllCheck.CheckedChanged += new System.EventHandler(this.OnUseArchiveChanged);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Location = new System.Drawing.Point(9, 13);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryPriceEdit,
            this.repositoryQuantityEdit});
            this.gridControl.Size = new System.Drawing.Size(391, 628);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView.Appearance.DetailTip.Options.UseFont = true;
            this.gridView.Appearance.Empty.Options.UseFont = true;
            this.gridView.Appearance.EvenRow.Options.UseFont = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView.Appearance.FixedLine.Options.UseFont = true;
            this.gridView.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupButton.Options.UseFont = true;
            this.gridView.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView.Appearance.HorzLine.Options.UseFont = true;
            this.gridView.Appearance.OddRow.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView.Appearance.VertLine.Options.UseFont = true;
            this.gridView.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.codeColumn,
            this.tariffColumn,
            this.descriptionCodeColumn,
            this.descriptionColumn,
            this.unitColumn,
            this.quantityColumn,
            this.priceColumn,
            this.taxableColumn,
            this.selectionColumn});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupCount = 2;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "domNumeratoreRiga", this.taxableColumn, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "domVenTot", this.quantityColumn, "")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.selectionColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = "domTipo";
            this.codeColumn.FieldName = "domTipo";
            this.codeColumn.MinWidth = 10;
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.ToolTip = "domTipo";
            this.codeColumn.Visible = true;
            this.codeColumn.VisibleIndex = 0;
            this.codeColumn.Width = 73;
            // 
            // tariffColumn
            // 
            this.tariffColumn.Caption = "domStringa";
            this.tariffColumn.FieldName = "domStringa";
            this.tariffColumn.MinWidth = 10;
            this.tariffColumn.Name = "tariffColumn";
            this.tariffColumn.ToolTip = "domStringa";
            this.tariffColumn.Visible = true;
            this.tariffColumn.VisibleIndex = 1;
            this.tariffColumn.Width = 75;
            // 
            // descriptionCodeColumn
            // 
            this.descriptionCodeColumn.Caption = "Descrizione";
            this.descriptionCodeColumn.FieldName = "domDescrizione";
            this.descriptionCodeColumn.MinWidth = 10;
            this.descriptionCodeColumn.Name = "descriptionCodeColumn";
            this.descriptionCodeColumn.ToolTip = "domDescrizione";
            this.descriptionCodeColumn.Visible = true;
            this.descriptionCodeColumn.VisibleIndex = 2;
            this.descriptionCodeColumn.Width = 77;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Caption = "domFornitore";
            this.descriptionColumn.ColumnEdit = this.repositoryPriceEdit;
            this.descriptionColumn.FieldName = "domCodForn";
            this.descriptionColumn.MinWidth = 10;
            this.descriptionColumn.Name = "descriptionColumn";
            this.descriptionColumn.ToolTip = "domFornitore";
            this.descriptionColumn.Visible = true;
            this.descriptionColumn.VisibleIndex = 3;
            this.descriptionColumn.Width = 84;
            // 
            // repositoryPriceEdit
            // 
            this.repositoryPriceEdit.AutoHeight = false;
            this.repositoryPriceEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryPriceEdit.Mask.EditMask = "domNumeratoreRiga";
            this.repositoryPriceEdit.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryPriceEdit.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryPriceEdit.Name = "repositoryPriceEdit";
            this.repositoryPriceEdit.EditValueChanged += new System.EventHandler(this.PostLineEdits);
            // 
            // unitColumn
            // 
            this.unitColumn.Caption = "domRiga";
            this.unitColumn.ColumnEdit = this.repositoryPriceEdit;
            this.unitColumn.FieldName = "domRiga";
            this.unitColumn.MinWidth = 10;
            this.unitColumn.Name = "unitColumn";
            this.unitColumn.ToolTip = "domRiga";
            this.unitColumn.Visible = true;
            this.unitColumn.VisibleIndex = 4;
            this.unitColumn.Width = 84;
            // 
            // quantityColumn
            // 
            this.quantityColumn.Caption = "Totale";
            this.quantityColumn.DisplayFormat.FormatString = "domNumeratoreRiga";
            this.quantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.quantityColumn.FieldName = "domVenTot";
            this.quantityColumn.MinWidth = 10;
            this.quantityColumn.Name = "quantityColumn";
            this.quantityColumn.OptionsColumn.AllowEdit = false;
            this.quantityColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "domVenTot", "domNumeratoreRiga")});
            this.quantityColumn.ToolTip = "Pezzi Offerti";
            this.quantityColumn.Visible = true;
            this.quantityColumn.VisibleIndex = 5;
            this.quantityColumn.Width = 63;
            // 
            // priceColumn
            // 
            this.priceColumn.Caption = "domLivello";
            this.priceColumn.ColumnEdit = this.repositoryQuantityEdit;
            this.priceColumn.FieldName = "domLivello";
            this.priceColumn.MinWidth = 10;
            this.priceColumn.Name = "priceColumn";
            this.priceColumn.ToolTip = "domLivello";
            this.priceColumn.Visible = false;
            this.priceColumn.VisibleIndex = -1;
            this.priceColumn.Width = 69;
            // 
            // repositoryQuantityEdit
            // 
            this.repositoryQuantityEdit.AutoHeight = false;
            this.repositoryQuantityEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryQuantityEdit.Mask.EditMask = "n0";
            this.repositoryQuantityEdit.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryQuantityEdit.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.repositoryQuantityEdit.Name = "repositoryQuantityEdit";
            this.repositoryQuantityEdit.EditValueChanged += new System.EventHandler(this.PostArchiveEdits);
            // 
            // taxableColumn
            // 
            this.taxableColumn.Caption = "domNumeratoreRiga";
            this.taxableColumn.DisplayFormat.FormatString = "domNumeratoreRiga";
            this.taxableColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.taxableColumn.FieldName = "domNumeratoreRiga";
            this.taxableColumn.MinWidth = 10;
            this.taxableColumn.Name = "taxableColumn";
            this.taxableColumn.OptionsColumn.AllowEdit = false;
            this.taxableColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "domNumeratoreRiga", "domNumeratoreRiga")});
            this.taxableColumn.ToolTip = "Count";
            this.taxableColumn.Visible = true;
            this.taxableColumn.VisibleIndex = 6;
            this.taxableColumn.Width = 56;
            // 
            // selectionColumn
            // 
            this.selectionColumn.Caption = "Posizione";
            this.selectionColumn.FieldName = "Raggruppamento";
            this.selectionColumn.FieldNameSortGroup = "domNumeratoreRiga";
            this.selectionColumn.MinWidth = 10;
            this.selectionColumn.Name = "selectionColumn";
            this.selectionColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.selectionColumn.Width = 84;
            // 
            // archiveGrid
            // 
            this.archiveGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.archiveGrid.Location = new System.Drawing.Point(21, 510);
            this.archiveGrid.MainView = this.archiveView;
            this.archiveGrid.Name = "archiveGrid";
            this.archiveGrid.Size = new System.Drawing.Size(520, 189);
            this.archiveGrid.TabIndex = 0;
            this.archiveGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.archiveView});
            this.archiveGrid.Visible = false;
            // 
            // archiveView
            // 
            this.archiveView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectionCodeColumn,
            this.selectionTariffColumn,
            this.selectionDescriptionColumn,
            this.selectionUnitColumn,
            this.selectionQuantityColumn,
            this.selectionPriceColumn,
            this.selectionTaxableColumn,
            this.selectionVatColumn});
            this.archiveView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.archiveView.GridControl = this.archiveGrid;
            this.archiveView.Name = "archiveView";
            this.archiveView.OptionsCustomization.AllowQuickHideColumns = false;
            this.archiveView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.archiveView.OptionsView.ShowGroupPanel = false;
            this.archiveView.OptionsView.ShowIndicator = false;
            // 
            // selectionCodeColumn
            // 
            this.selectionCodeColumn.Caption = "domTipo";
            this.selectionCodeColumn.FieldName = "domTipo";
            this.selectionCodeColumn.MinWidth = 10;
            this.selectionCodeColumn.Name = "selectionCodeColumn";
            this.selectionCodeColumn.OptionsColumn.AllowEdit = false;
            this.selectionCodeColumn.ToolTip = "domTipo";
            this.selectionCodeColumn.Visible = true;
            this.selectionCodeColumn.VisibleIndex = 0;
            this.selectionCodeColumn.Width = 61;
            // 
            // selectionTariffColumn
            // 
            this.selectionTariffColumn.Caption = "domStringa";
            this.selectionTariffColumn.FieldName = "domStringa";
            this.selectionTariffColumn.MinWidth = 10;
            this.selectionTariffColumn.Name = "selectionTariffColumn";
            this.selectionTariffColumn.OptionsColumn.AllowEdit = false;
            this.selectionTariffColumn.ToolTip = "domStringa";
            this.selectionTariffColumn.Visible = true;
            this.selectionTariffColumn.VisibleIndex = 1;
            this.selectionTariffColumn.Width = 75;
            // 
            // selectionDescriptionColumn
            // 
            this.selectionDescriptionColumn.Caption = "Descrizione";
            this.selectionDescriptionColumn.FieldName = "domDescrizione";
            this.selectionDescriptionColumn.MinWidth = 10;
            this.selectionDescriptionColumn.Name = "selectionDescriptionColumn";
            this.selectionDescriptionColumn.OptionsColumn.AllowEdit = false;
            this.selectionDescriptionColumn.ToolTip = "domDescrizione";
            this.selectionDescriptionColumn.Visible = true;
            this.selectionDescriptionColumn.VisibleIndex = 2;
            this.selectionDescriptionColumn.Width = 77;
            // 
            // selectionUnitColumn
            // 
            this.selectionUnitColumn.Caption = "domFornitore";
            this.selectionUnitColumn.DisplayFormat.FormatString = "domNumeratoreRiga";
            this.selectionUnitColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.selectionUnitColumn.FieldName = "domCodForn";
            this.selectionUnitColumn.MinWidth = 10;
            this.selectionUnitColumn.Name = "selectionUnitColumn";
            this.selectionUnitColumn.OptionsColumn.AllowEdit = false;
            this.selectionUnitColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "domCodForn", "domNumeratoreRiga")});
            this.selectionUnitColumn.ToolTip = "domFornitore";
            this.selectionUnitColumn.Visible = true;
            this.selectionUnitColumn.VisibleIndex = 3;
            this.selectionUnitColumn.Width = 84;
            // 
            // selectionQuantityColumn
            // 
            this.selectionQuantityColumn.Caption = "domRiga";
            this.selectionQuantityColumn.DisplayFormat.FormatString = "domNumeratoreRiga";
            this.selectionQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.selectionQuantityColumn.FieldName = "domRiga";
            this.selectionQuantityColumn.MinWidth = 10;
            this.selectionQuantityColumn.Name = "selectionQuantityColumn";
            this.selectionQuantityColumn.OptionsColumn.AllowEdit = false;
            this.selectionQuantityColumn.ToolTip = "domRiga";
            this.selectionQuantityColumn.Visible = true;
            this.selectionQuantityColumn.VisibleIndex = 4;
            this.selectionQuantityColumn.Width = 84;
            // 
            // selectionPriceColumn
            // 
            this.selectionPriceColumn.Caption = "Totale";
            this.selectionPriceColumn.DisplayFormat.FormatString = "domNumeratoreRiga";
            this.selectionPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.selectionPriceColumn.FieldName = "domVenTot";
            this.selectionPriceColumn.MinWidth = 10;
            this.selectionPriceColumn.Name = "selectionPriceColumn";
            this.selectionPriceColumn.OptionsColumn.AllowEdit = false;
            this.selectionPriceColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "domVenTot", "domNumeratoreRiga")});
            this.selectionPriceColumn.ToolTip = "Pezzi Offerti";
            this.selectionPriceColumn.Visible = true;
            this.selectionPriceColumn.VisibleIndex = 5;
            this.selectionPriceColumn.Width = 63;
            // 
            // selectionTaxableColumn
            // 
            this.selectionTaxableColumn.Caption = "domLivello";
            this.selectionTaxableColumn.DisplayFormat.FormatString = "n0";
            this.selectionTaxableColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.selectionTaxableColumn.FieldName = "domLivello";
            this.selectionTaxableColumn.MinWidth = 10;
            this.selectionTaxableColumn.Name = "selectionTaxableColumn";
            this.selectionTaxableColumn.OptionsColumn.AllowEdit = false;
            this.selectionTaxableColumn.ToolTip = "domLivello";
            this.selectionTaxableColumn.Visible = true;
            this.selectionTaxableColumn.VisibleIndex = 6;
            this.selectionTaxableColumn.Width = 69;
            // 
            // selectionVatColumn
            // 
            this.selectionVatColumn.Caption = "domNumeratoreRiga";
            this.selectionVatColumn.DisplayFormat.FormatString = "domNumeratoreRiga";
            this.selectionVatColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.selectionVatColumn.FieldName = "domNumeratoreRiga";
            this.selectionVatColumn.MinWidth = 10;
            this.selectionVatColumn.Name = "selectionVatColumn";
            this.selectionVatColumn.OptionsColumn.AllowEdit = false;
            this.selectionVatColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "domNumeratoreRiga", "domNumeratoreRiga")});
            this.selectionVatColumn.ToolTip = "Count";
            this.selectionVatColumn.Visible = true;
            this.selectionVatColumn.VisibleIndex = 7;
            this.selectionVatColumn.Width = 56;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.host);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Location = new System.Drawing.Point(0, 0);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(605, 738);
            this.scrollPanel.TabIndex = 218;
            // 
            // repository
            // 
            this.repository.Appearance.BackColor = System.Drawing.Color.White;
            this.repository.Appearance.Options.UseBackColor = true;
            this.repository.Dock = System.Windows.Forms.DockStyle.Left;
            this.repository.Location = new System.Drawing.Point(0, 0);
            this.repository.Margin = new System.Windows.Forms.Padding(0);
            this.repository.Name = "repository";
            this.repository.Size = new System.Drawing.Size(10, 738);
            this.repository.TabIndex = 7;
            this.repository.Titolo = "Gestione Allegati d\'Offerta";
            // 
            // EstimateEditor
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.repository);
            this.Name = "EstimateEditor";
            this.Size = new System.Drawing.Size(605, 738);
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeColorStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.host)).EndInit();
            this.host.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
            this.footerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.secondaryHost)).EndInit();
            this.secondaryHost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.testPriceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitPriceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerDiscountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerVatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTaxableEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQuantityEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.archiveGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.archiveView)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
