namespace Installation
{

	public partial class PlantImportForm : BaseListControl
	{



		/// <summary>
		/// Designer layout; BeginInit/SuspendLayout pairs must match EndInit/ResumeLayout calls.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.headerControl = new TitledPanel2();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.vcPassoAntenna = new TitledPanel(this.components);
            this.btnImportaDaPali2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassoAntenna = new DevExpress.XtraEditors.SpinEdit();
            this.lblargAntenna = new DevExpress.XtraEditors.LabelControl();
            this.tubeAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tubeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.momentiNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid_colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid_colPositionA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grid_colArgAntenna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnSalva = new DevExpress.XtraEditors.SimpleButton();
            this.tubeDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.vcBaseAntenna = new TitledPanel(this.components);
            this.lblBaseAntenna = new DevExpress.XtraEditors.LabelControl();
            this.txtBaseAntenna = new DevExpress.XtraEditors.SpinEdit();
            this.cboViewAntennaFuori = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVista2 = new DevExpress.XtraEditors.LabelControl();
            this.cboViewAntennaDentro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVista1 = new DevExpress.XtraEditors.LabelControl();
            this.vcLatoMolle = new TitledPanel(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtLatoMolle = new DevExpress.XtraEditors.SpinEdit();
            this.momentiAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnMensolaDown = new DevExpress.XtraEditors.SimpleButton();
            this.momentiDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.txtNumeroAntenna = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.momentiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tubeNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid_colAnt_Tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grid_colAnt_Lunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grid_colAnt_Altezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.vcPortata = new TitledPanel(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPortata = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtArea = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vcPassoAntenna)).BeginInit();
            this.vcPassoAntenna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassoAntenna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcBaseAntenna)).BeginInit();
            this.vcBaseAntenna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseAntenna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewAntennaFuori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewAntennaDentro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcLatoMolle)).BeginInit();
            this.vcLatoMolle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatoMolle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAntenna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.momentiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcPortata)).BeginInit();
            this.vcPortata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Margin = new System.Windows.Forms.Padding(3);
            this.headerControl.Name = "ucBase";
            this.headerControl.Size = new System.Drawing.Size(162, 571);
            this.headerControl.TabIndex = 26;
            this.headerControl.Titolo = "Parametri base";
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.scrollPanel.Location = new System.Drawing.Point(820, 0);
            this.scrollPanel.Name = "VectorDraw";
            this.scrollPanel.Size = new System.Drawing.Size(397, 571);
            this.scrollPanel.TabIndex = 30;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridPanel.Controls.Add(this.vcPassoAntenna);
            this.gridPanel.Controls.Add(this.vcBaseAntenna);
            this.gridPanel.Controls.Add(this.vcLatoMolle);
            this.gridPanel.Controls.Add(this.vcPortata);
            this.gridPanel.Location = new System.Drawing.Point(13, 61);
            this.gridPanel.Name = "xtraScrollableControl1";
            this.gridPanel.Size = new System.Drawing.Size(375, 493);
            this.gridPanel.TabIndex = 19;
            // 
            // vcPassoAntenna
            // 
            this.vcPassoAntenna.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vcPassoAntenna.Controls.Add(this.btnImportaDaPali2);
            this.vcPassoAntenna.Controls.Add(this.txtPassoAntenna);
            this.vcPassoAntenna.Controls.Add(this.lblargAntenna);
            this.vcPassoAntenna.Controls.Add(this.tubeAddButton);
            this.vcPassoAntenna.Controls.Add(this.gridControl1);
            this.vcPassoAntenna.Controls.Add(this.btnSalva);
            this.vcPassoAntenna.Controls.Add(this.tubeDeleteButton);
            this.vcPassoAntenna.Controls.Add(this.labelControl4);
            this.vcPassoAntenna.Location = new System.Drawing.Point(0, 4);
            this.vcPassoAntenna.Name = "vcPassoAntenna";
            this.vcPassoAntenna.PanelLineStyleController = null;
            this.vcPassoAntenna.Size = new System.Drawing.Size(349, 221);
            this.vcPassoAntenna.TabIndex = 22;
            this.vcPassoAntenna.Title = "Passi Elementi Antenna";
            this.vcPassoAntenna.TitleStyleController = null;
            this.vcPassoAntenna.UseDefaultStyle = false;
            // 
            // btnImportaDaPali2
            // 
            this.btnImportaDaPali2.ImageOptions.Image = ToolbarImages.ImportaDaImpianto;
            this.btnImportaDaPali2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnImportaDaPali2.Location = new System.Drawing.Point(75, 77);
            this.btnImportaDaPali2.Name = "btnImportaDaPali2";
            this.btnImportaDaPali2.Size = new System.Drawing.Size(99, 29);
            this.btnImportaDaPali2.StyleController = this.FieldStyleController;
            this.btnImportaDaPali2.TabIndex = 19;
            this.btnImportaDaPali2.ToolTip = "Importa i valori selezionati dall\'impianto";
            this.btnImportaDaPali2.Click += new System.EventHandler(this.btnImportaDaPali2_Click);
            // 
            // txtPassoAntenna
            // 
            this.txtPassoAntenna.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPassoAntenna.Location = new System.Drawing.Point(180, 82);
            this.txtPassoAntenna.Name = "txtPassoAntenna";
            this.txtPassoAntenna.Properties.Mask.EditMask = "P";
            this.txtPassoAntenna.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPassoAntenna.Properties.ReadOnly = true;
            this.txtPassoAntenna.Size = new System.Drawing.Size(107, 20);
            this.txtPassoAntenna.StyleController = this.FieldStyleController;
            this.txtPassoAntenna.TabIndex = 21;
            this.txtPassoAntenna.ToolTip = "Gli spessori si riferiscono alla larghezza della parte verticale";
            // 
            // lblargAntenna
            // 
            this.lblargAntenna.Appearance.Options.UseTextOptions = true;
            this.lblargAntenna.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblargAntenna.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblargAntenna.Location = new System.Drawing.Point(55, 85);
            this.lblargAntenna.Name = "lblargAntenna";
            this.lblargAntenna.Size = new System.Drawing.Size(102, 13);
            this.lblargAntenna.StyleController = this.LabelStyleController2;
            this.lblargAntenna.TabIndex = 20;
            this.lblargAntenna.Text = "Passo antenna:";
            // 
            // tubeAddButton
            // 
            this.tubeAddButton.ImageOptions.Image = ToolbarImages.Minus;
            this.tubeAddButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tubeAddButton.Location = new System.Drawing.Point(93, 38);
            this.tubeAddButton.Name = "btnSopprimi2";
            this.tubeAddButton.Size = new System.Drawing.Size(70, 33);
            this.tubeAddButton.StyleController = this.LabelStyleController2;
            this.tubeAddButton.TabIndex = 19;
            this.tubeAddButton.ToolTip = "Cancella passo";
            this.tubeAddButton.Click += new System.EventHandler(this.btnSopprimi2_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(301, 7);
            this.gridControl1.MainView = this.tubeGridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.gridControl1.Size = new System.Drawing.Size(31, 27);
            this.gridControl1.TabIndex = 16;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tubeGridView});
            // 
            // tubeGridView
            // 
            this.tubeGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.tubeGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.tubeGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.tubeGridView.Appearance.DetailTip.Options.UseFont = true;
            this.tubeGridView.Appearance.Empty.Options.UseFont = true;
            this.tubeGridView.Appearance.EvenRow.Options.UseFont = true;
            this.tubeGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.tubeGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.tubeGridView.Appearance.FixedLine.Options.UseFont = true;
            this.tubeGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.tubeGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.tubeGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.tubeGridView.Appearance.GroupButton.Options.UseFont = true;
            this.tubeGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.tubeGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.tubeGridView.Appearance.GroupRow.Options.UseFont = true;
            this.tubeGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.tubeGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.tubeGridView.Appearance.HorzLine.Options.UseFont = true;
            this.tubeGridView.Appearance.OddRow.Options.UseFont = true;
            this.tubeGridView.Appearance.Preview.Options.UseFont = true;
            this.tubeGridView.Appearance.Row.Options.UseFont = true;
            this.tubeGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.tubeGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.tubeGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.tubeGridView.Appearance.VertLine.Options.UseFont = true;
            this.tubeGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.tubeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.momentiNumberColumn,
            this.grid_colAltezza,
            this.grid_colPositionA,
            this.grid_colArgAntenna});
            this.tubeGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.tubeGridView.GridControl = this.gridControl1;
            this.tubeGridView.Name = "gridMensole";
            this.tubeGridView.OptionsCustomization.AllowColumnMoving = false;
            this.tubeGridView.OptionsCustomization.AllowColumnResizing = false;
            this.tubeGridView.OptionsCustomization.AllowFilter = false;
            this.tubeGridView.OptionsCustomization.AllowGroup = false;
            this.tubeGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.tubeGridView.OptionsCustomization.AllowSort = false;
            this.tubeGridView.OptionsMenu.EnableColumnMenu = false;
            this.tubeGridView.OptionsNavigation.UseTabKey = false;
            this.tubeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tubeGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.tubeGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.tubeGridView.OptionsView.ShowGroupPanel = false;
            this.tubeGridView.OptionsView.ShowIndicator = false;
            this.tubeGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnMomentoRowCustomDraw);
            this.tubeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnTubeFocusedRowChanged);
            this.tubeGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMensole_CellValueChanged);
            // 
            // momentiNumberColumn
            // 
            this.momentiNumberColumn.Caption = "Quota passo [H]";
            this.momentiNumberColumn.MaxWidth = 95;
            this.momentiNumberColumn.MinWidth = 95;
            this.momentiNumberColumn.Name = "grid_colLivGrigliato";
            this.momentiNumberColumn.OptionsColumn.AllowEdit = false;
            this.momentiNumberColumn.Visible = true;
            this.momentiNumberColumn.VisibleIndex = 0;
            this.momentiNumberColumn.Width = 95;
            // 
            // grid_colAltezza
            // 
            this.grid_colAltezza.Caption = "Q ant. [Qo]";
            this.grid_colAltezza.FieldName = "Altezza";
            this.grid_colAltezza.MaxWidth = 70;
            this.grid_colAltezza.MinWidth = 70;
            this.grid_colAltezza.Name = "grid_colAltezza";
            this.grid_colAltezza.Visible = true;
            this.grid_colAltezza.VisibleIndex = 1;
            this.grid_colAltezza.Width = 70;
            // 
            // grid_colPositionA
            // 
            this.grid_colPositionA.AppearanceCell.Options.UseTextOptions = true;
            this.grid_colPositionA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grid_colPositionA.Caption = "Vista";
            this.grid_colPositionA.ColumnEdit = this.repositoryItemSpinEdit2;
            this.grid_colPositionA.FieldName = "Posizione";
            this.grid_colPositionA.MaxWidth = 35;
            this.grid_colPositionA.MinWidth = 35;
            this.grid_colPositionA.Name = "grid_colPositionA";
            this.grid_colPositionA.ToolTip = "Indica in quale vista collegare le antenne";
            this.grid_colPositionA.Visible = true;
            this.grid_colPositionA.VisibleIndex = 2;
            this.grid_colPositionA.Width = 35;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Mask.EditMask = "P";
            this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // grid_colArgAntenna
            // 
            this.grid_colArgAntenna.AppearanceCell.Options.UseTextOptions = true;
            this.grid_colArgAntenna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grid_colArgAntenna.Caption = "Arg. ant. [E]";
            this.grid_colArgAntenna.ColumnEdit = this.repositoryItemSpinEdit1;
            this.grid_colArgAntenna.FieldName = "ArgAntenna";
            this.grid_colArgAntenna.MaxWidth = 90;
            this.grid_colArgAntenna.MinWidth = 90;
            this.grid_colArgAntenna.Name = "grid_colArgAntenna";
            this.grid_colArgAntenna.ToolTip = "Indica in quale vista collegare le antenne";
            this.grid_colArgAntenna.Visible = true;
            this.grid_colArgAntenna.VisibleIndex = 3;
            this.grid_colArgAntenna.Width = 90;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "P";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btnSalva
            // 
            this.btnSalva.ImageOptions.Image = ToolbarImages.Plus;
            this.btnSalva.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSalva.Location = new System.Drawing.Point(22, 38);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(70, 33);
            this.btnSalva.StyleController = this.FieldStyleController;
            this.btnSalva.TabIndex = 14;
            this.btnSalva.ToolTip = "Inserisci passo";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // tubeDeleteButton
            // 
            this.tubeDeleteButton.ImageOptions.Image = ToolbarImages.Duplica;
            this.tubeDeleteButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tubeDeleteButton.Location = new System.Drawing.Point(252, 38);
            this.tubeDeleteButton.Name = "btnAnnulla";
            this.tubeDeleteButton.Size = new System.Drawing.Size(70, 33);
            this.tubeDeleteButton.StyleController = this.FieldStyleController;
            this.tubeDeleteButton.TabIndex = 17;
            this.tubeDeleteButton.ToolTip = "Annulla";
            this.tubeDeleteButton.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Image = ToolbarImages.MomentoFlettenteAntenne;
            this.labelControl4.Appearance.Options.UseImage = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 230);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(350, 13);
            this.labelControl4.StyleController = this.LabelStyleController2;
            this.labelControl4.TabIndex = 5;
            // 
            // vcBaseAntenna
            // 
            this.vcBaseAntenna.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vcBaseAntenna.Controls.Add(this.lblBaseAntenna);
            this.vcBaseAntenna.Controls.Add(this.txtBaseAntenna);
            this.vcBaseAntenna.Controls.Add(this.cboViewAntennaFuori);
            this.vcBaseAntenna.Controls.Add(this.lblVista2);
            this.vcBaseAntenna.Controls.Add(this.cboViewAntennaDentro);
            this.vcBaseAntenna.Controls.Add(this.lblVista1);
            this.vcBaseAntenna.Location = new System.Drawing.Point(0, 245);
            this.vcBaseAntenna.Name = "vcBaseAntenna";
            this.vcBaseAntenna.PanelLineStyleController = null;
            this.vcBaseAntenna.Size = new System.Drawing.Size(349, 150);
            this.vcBaseAntenna.TabIndex = 19;
            this.vcBaseAntenna.Title = "CALCOLO ANTENNA";
            this.vcBaseAntenna.TitleStyleController = null;
            this.vcBaseAntenna.UseDefaultStyle = false;
            // 
            // lblBaseAntenna
            // 
            this.lblBaseAntenna.Appearance.Options.UseTextOptions = true;
            this.lblBaseAntenna.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblBaseAntenna.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBaseAntenna.Location = new System.Drawing.Point(163, 35);
            this.lblBaseAntenna.Name = "lblBaseAntenna";
            this.lblBaseAntenna.Size = new System.Drawing.Size(124, 13);
            this.lblBaseAntenna.StyleController = this.LabelStyleController2;
            this.lblBaseAntenna.TabIndex = 13;
            this.lblBaseAntenna.Text = "Base antenna:";
            // 
            // txtBaseAntenna
            // 
            this.txtBaseAntenna.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBaseAntenna.Location = new System.Drawing.Point(191, 59);
            this.txtBaseAntenna.Name = "txtBaseAntenna";
            this.txtBaseAntenna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBaseAntenna.Properties.Mask.EditMask = "n2";
            this.txtBaseAntenna.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBaseAntenna.Size = new System.Drawing.Size(143, 20);
            this.txtBaseAntenna.StyleController = this.FieldStyleController;
            this.txtBaseAntenna.TabIndex = 14;
            this.txtBaseAntenna.ToolTip = "Gli spessori si riferiscono alla larghezza della parte verticale";
            this.txtBaseAntenna.EditValueChanged += new System.EventHandler(this.txtBaseAntenna_EditValueChanged);
            // 
            // cboViewAntennaFuori
            // 
            this.cboViewAntennaFuori.EditValue = "Base";
            this.cboViewAntennaFuori.Location = new System.Drawing.Point(41, 59);
            this.cboViewAntennaFuori.Name = "cboViewAntennaFuori";
            this.cboViewAntennaFuori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboViewAntennaFuori.Properties.Items.AddRange(new object[] {
            "Base",
            "Tracciato"});
            this.cboViewAntennaFuori.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboViewAntennaFuori.Size = new System.Drawing.Size(100, 20);
            this.cboViewAntennaFuori.StyleController = this.FieldStyleController;
            this.cboViewAntennaFuori.TabIndex = 12;
            this.cboViewAntennaFuori.ToolTip = "Selezionare la vista dove effettuare inserimento";
            this.cboViewAntennaFuori.SelectedIndexChanged += new System.EventHandler(this.cboViewAntennaFuori_SelectedIndexChanged);
            // 
            // lblVista2
            // 
            this.lblVista2.Appearance.Options.UseTextOptions = true;
            this.lblVista2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblVista2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblVista2.Location = new System.Drawing.Point(13, 62);
            this.lblVista2.Name = "lblVista2";
            this.lblVista2.Size = new System.Drawing.Size(16, 13);
            this.lblVista2.StyleController = this.LabelStyleController2;
            this.lblVista2.TabIndex = 11;
            this.lblVista2.Text = "#2:";
            // 
            // cboViewAntennaDentro
            // 
            this.cboViewAntennaDentro.EditValue = "Prospettica";
            this.cboViewAntennaDentro.Location = new System.Drawing.Point(41, 33);
            this.cboViewAntennaDentro.Name = "cboViewAntennaDentro";
            this.cboViewAntennaDentro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboViewAntennaDentro.Properties.Items.AddRange(new object[] {
            "Base",
            "Tracciato",
            "Prospettica"});
            this.cboViewAntennaDentro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboViewAntennaDentro.Size = new System.Drawing.Size(100, 20);
            this.cboViewAntennaDentro.StyleController = this.FieldStyleController;
            this.cboViewAntennaDentro.TabIndex = 10;
            this.cboViewAntennaDentro.ToolTip = "Selezionare la vista dove effettuare inserimento";
            this.cboViewAntennaDentro.SelectedIndexChanged += new System.EventHandler(this.cboViewAntennaDentro_SelectedIndexChanged);
            // 
            // lblVista1
            // 
            this.lblVista1.Appearance.Options.UseTextOptions = true;
            this.lblVista1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblVista1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblVista1.Location = new System.Drawing.Point(13, 36);
            this.lblVista1.Name = "lblVista1";
            this.lblVista1.Size = new System.Drawing.Size(16, 13);
            this.lblVista1.StyleController = this.LabelStyleController2;
            this.lblVista1.TabIndex = 9;
            this.lblVista1.Text = "#1:";
            // 
            // vcLatoMolle
            // 
            this.vcLatoMolle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vcLatoMolle.Controls.Add(this.labelControl2);
            this.vcLatoMolle.Controls.Add(this.txtLatoMolle);
            this.vcLatoMolle.Controls.Add(this.momentiAddButton);
            this.vcLatoMolle.Controls.Add(this.btnMensolaDown);
            this.vcLatoMolle.Controls.Add(this.momentiDeleteButton);
            this.vcLatoMolle.Controls.Add(this.txtNumeroAntenna);
            this.vcLatoMolle.Controls.Add(this.labelControl1);
            this.vcLatoMolle.Controls.Add(this.mainGrid);
            this.vcLatoMolle.Controls.Add(this.markLabel);
            this.vcLatoMolle.Location = new System.Drawing.Point(0, 407);
            this.vcLatoMolle.Name = "vcLatoMolle";
            this.vcLatoMolle.PanelLineStyleController = null;
            this.vcLatoMolle.Size = new System.Drawing.Size(349, 82);
            this.vcLatoMolle.TabIndex = 20;
            this.vcLatoMolle.Title = "CALCOLO MENSOLE";
            this.vcLatoMolle.TitleStyleController = null;
            this.vcLatoMolle.UseDefaultStyle = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(13, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(166, 13);
            this.labelControl2.StyleController = this.LabelStyleController2;
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Numero antenne";
            // 
            // txtLatoMolle
            // 
            this.txtLatoMolle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLatoMolle.Location = new System.Drawing.Point(191, 54);
            this.txtLatoMolle.Name = "txtLatoMolle";
            this.txtLatoMolle.Properties.Mask.EditMask = "n2";
            this.txtLatoMolle.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtLatoMolle.Properties.ReadOnly = true;
            this.txtLatoMolle.Size = new System.Drawing.Size(143, 20);
            this.txtLatoMolle.StyleController = this.FieldStyleController;
            this.txtLatoMolle.TabIndex = 21;
            this.txtLatoMolle.ToolTip = "Valore calcolato dall\'impianto";
            // 
            // momentiAddButton
            // 
            this.momentiAddButton.ImageOptions.Image = ToolbarImages.Minus;
            this.momentiAddButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.momentiAddButton.Location = new System.Drawing.Point(191, 20);
            this.momentiAddButton.Name = "btnImportaDaImpianto";
            this.momentiAddButton.Size = new System.Drawing.Size(143, 28);
            this.momentiAddButton.StyleController = this.LabelStyleController2;
            this.momentiAddButton.TabIndex = 27;
            this.momentiAddButton.ToolTip = "Importa i valori selezionati dall\'impianto";
            this.momentiAddButton.Click += new System.EventHandler(this.OnDeleteMomentoClick);
            // 
            // btnMensolaDown
            // 
            this.btnMensolaDown.ImageOptions.Image = ToolbarImages.Plus;
            this.btnMensolaDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMensolaDown.Location = new System.Drawing.Point(98, 56);
            this.btnMensolaDown.Name = "btnMensolaDown";
            this.btnMensolaDown.Size = new System.Drawing.Size(49, 18);
            this.btnMensolaDown.StyleController = this.FieldStyleController;
            this.btnMensolaDown.TabIndex = 28;
            this.btnMensolaDown.ToolTip = "Aggiunge una mensola di sospensione";
            this.btnMensolaDown.Click += new System.EventHandler(this.OnAddTubeClick);
            // 
            // momentiDeleteButton
            // 
            this.momentiDeleteButton.ImageOptions.Image = ToolbarImages.Duplica;
            this.momentiDeleteButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.momentiDeleteButton.Location = new System.Drawing.Point(43, 56);
            this.momentiDeleteButton.Name = "btnMensolaUp";
            this.momentiDeleteButton.Size = new System.Drawing.Size(49, 18);
            this.momentiDeleteButton.StyleController = this.FieldStyleController;
            this.momentiDeleteButton.TabIndex = 27;
            this.momentiDeleteButton.ToolTip = "Aggiunge una mensola di sospensione";
            this.momentiDeleteButton.Click += new System.EventHandler(this.OnCopyMomentoClick);
            // 
            // txtNumeroAntenna
            // 
            this.txtNumeroAntenna.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroAntenna.Location = new System.Drawing.Point(43, 32);
            this.txtNumeroAntenna.Name = "txtNumeroAntenna";
            this.txtNumeroAntenna.Properties.Mask.EditMask = "n0";
            this.txtNumeroAntenna.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNumeroAntenna.Properties.ReadOnly = true;
            this.txtNumeroAntenna.Size = new System.Drawing.Size(104, 20);
            this.txtNumeroAntenna.StyleController = this.FieldStyleController;
            this.txtNumeroAntenna.TabIndex = 24;
            this.txtNumeroAntenna.ToolTip = "Numero di antenne";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(13, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.StyleController = this.LabelStyleController2;
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Solai";
            // 
            // mainGrid
            // 
            this.mainGrid.Location = new System.Drawing.Point(313, 16);
            this.mainGrid.MainView = this.momentiGridView;
            this.mainGrid.Name = "gridControl2";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4});
            this.mainGrid.Size = new System.Drawing.Size(21, 20);
            this.mainGrid.TabIndex = 23;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.momentiGridView});
            // 
            // momentiGridView
            // 
            this.momentiGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.momentiGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.momentiGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.momentiGridView.Appearance.DetailTip.Options.UseFont = true;
            this.momentiGridView.Appearance.Empty.Options.UseFont = true;
            this.momentiGridView.Appearance.EvenRow.Options.UseFont = true;
            this.momentiGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.momentiGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.momentiGridView.Appearance.FixedLine.Options.UseFont = true;
            this.momentiGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.momentiGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.momentiGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.momentiGridView.Appearance.GroupButton.Options.UseFont = true;
            this.momentiGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.momentiGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.momentiGridView.Appearance.GroupRow.Options.UseFont = true;
            this.momentiGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.momentiGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.momentiGridView.Appearance.HorzLine.Options.UseFont = true;
            this.momentiGridView.Appearance.OddRow.Options.UseFont = true;
            this.momentiGridView.Appearance.Preview.Options.UseFont = true;
            this.momentiGridView.Appearance.Row.Options.UseFont = true;
            this.momentiGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.momentiGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.momentiGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.momentiGridView.Appearance.VertLine.Options.UseFont = true;
            this.momentiGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.momentiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tubeNumberColumn,
            this.grid_colAnt_Tipo,
            this.grid_colAnt_Lunghezza,
            this.grid_colAnt_Altezza});
            this.momentiGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.momentiGridView.GridControl = this.mainGrid;
            this.momentiGridView.Name = "gridView1";
            this.momentiGridView.OptionsCustomization.AllowColumnMoving = false;
            this.momentiGridView.OptionsCustomization.AllowColumnResizing = false;
            this.momentiGridView.OptionsCustomization.AllowFilter = false;
            this.momentiGridView.OptionsCustomization.AllowGroup = false;
            this.momentiGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.momentiGridView.OptionsCustomization.AllowSort = false;
            this.momentiGridView.OptionsMenu.EnableColumnMenu = false;
            this.momentiGridView.OptionsNavigation.UseTabKey = false;
            this.momentiGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.momentiGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.momentiGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.momentiGridView.OptionsView.ShowGroupPanel = false;
            this.momentiGridView.OptionsView.ShowIndicator = false;
            this.momentiGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnTubeRowCustomDraw);
            this.momentiGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnMomentoFocusedRowChanged);
            this.momentiGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
            // 
            // tubeNumberColumn
            // 
            this.tubeNumberColumn.Caption = "Quota passo [H]";
            this.tubeNumberColumn.MaxWidth = 95;
            this.tubeNumberColumn.MinWidth = 95;
            this.tubeNumberColumn.Name = "grid_colNumero";
            this.tubeNumberColumn.OptionsColumn.AllowEdit = false;
            this.tubeNumberColumn.Visible = true;
            this.tubeNumberColumn.VisibleIndex = 0;
            this.tubeNumberColumn.Width = 95;
            // 
            // grid_colAnt_Tipo
            // 
            this.grid_colAnt_Tipo.Caption = "Raggio [m]";
            this.grid_colAnt_Tipo.ColumnEdit = this.repositoryItemSpinEdit3;
            this.grid_colAnt_Tipo.FieldName = "Raggio";
            this.grid_colAnt_Tipo.MaxWidth = 85;
            this.grid_colAnt_Tipo.MinWidth = 85;
            this.grid_colAnt_Tipo.Name = "grid_colAnt_Tipo";
            this.grid_colAnt_Tipo.ToolTip = "Raggio a cui sono state posizionate le antenne";
            this.grid_colAnt_Tipo.Visible = true;
            this.grid_colAnt_Tipo.VisibleIndex = 1;
            this.grid_colAnt_Tipo.Width = 85;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "P";
            this.repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // grid_colAnt_Lunghezza
            // 
            this.grid_colAnt_Lunghezza.Caption = "Larghezza [m]";
            this.grid_colAnt_Lunghezza.ColumnEdit = this.repositoryItemSpinEdit4;
            this.grid_colAnt_Lunghezza.FieldName = "Larghezza";
            this.grid_colAnt_Lunghezza.MaxWidth = 105;
            this.grid_colAnt_Lunghezza.MinWidth = 105;
            this.grid_colAnt_Lunghezza.Name = "grid_colAnt_Lunghezza";
            this.grid_colAnt_Lunghezza.ToolTip = "Spessore del pannello esterno";
            this.grid_colAnt_Lunghezza.Visible = true;
            this.grid_colAnt_Lunghezza.VisibleIndex = 2;
            this.grid_colAnt_Lunghezza.Width = 105;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Mask.EditMask = "P";
            this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // grid_colAnt_Altezza
            // 
            this.grid_colAnt_Altezza.Caption = "Altezza [m]";
            this.grid_colAnt_Altezza.ColumnEdit = this.repositoryItemSpinEdit4;
            this.grid_colAnt_Altezza.FieldName = "Altezza";
            this.grid_colAnt_Altezza.MaxWidth = 100;
            this.grid_colAnt_Altezza.MinWidth = 100;
            this.grid_colAnt_Altezza.Name = "grid_colAnt_Altezza";
            this.grid_colAnt_Altezza.ToolTip = "Spessore del pannello interno";
            this.grid_colAnt_Altezza.Visible = true;
            this.grid_colAnt_Altezza.VisibleIndex = 3;
            this.grid_colAnt_Altezza.Width = 100;
            // 
            // markLabel
            // 
            this.markLabel.Appearance.Image = ToolbarImages.MomentoFlettentePalo;
            this.markLabel.Appearance.Options.UseImage = true;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(13, 82);
            this.markLabel.Name = "lblRaggio";
            this.markLabel.Size = new System.Drawing.Size(320, 17);
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = 9;
            // 
            // vcPortata
            // 
            this.vcPortata.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vcPortata.Controls.Add(this.labelControl3);
            this.vcPortata.Controls.Add(this.txtPortata);
            this.vcPortata.Controls.Add(this.labelControl5);
            this.vcPortata.Controls.Add(this.labelControl6);
            this.vcPortata.Controls.Add(this.txtArea);
            this.vcPortata.Controls.Add(this.labelControl7);
            this.vcPortata.Location = new System.Drawing.Point(0, 498);
            this.vcPortata.Name = "vcPortata";
            this.vcPortata.PanelLineStyleController = null;
            this.vcPortata.Size = new System.Drawing.Size(349, 64);
            this.vcPortata.TabIndex = 22;
            this.vcPortata.Title = "CARICHI";
            this.vcPortata.TitleStyleController = null;
            this.vcPortata.UseDefaultStyle = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ImageResources2.Warning;
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(13, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(272, 13);
            this.labelControl3.StyleController = this.LabelStyleController2;
            this.labelControl3.TabIndex = 29;
            this.labelControl3.ToolTip = "Il raggio indicato è quello esterno";
            // 
            // txtPortata
            // 
            this.txtPortata.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPortata.Location = new System.Drawing.Point(191, 26);
            this.txtPortata.Name = "txtPortata";
            this.txtPortata.Properties.Mask.EditMask = "n2";
            this.txtPortata.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPortata.Properties.ReadOnly = true;
            this.txtPortata.Size = new System.Drawing.Size(143, 20);
            this.txtPortata.StyleController = this.FieldStyleController;
            this.txtPortata.TabIndex = 24;
            this.txtPortata.ToolTip = "Kg/m²";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(13, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(166, 13);
            this.labelControl5.StyleController = this.LabelStyleController2;
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "Portata longitudinale";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = ImageResources2.Warning;
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(13, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(272, 13);
            this.labelControl6.StyleController = this.LabelStyleController2;
            this.labelControl6.TabIndex = 27;
            this.labelControl6.ToolTip = "Carico permanente";
            // 
            // txtArea
            // 
            this.txtArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtArea.Location = new System.Drawing.Point(191, 46);
            this.txtArea.Name = "txtArea";
            this.txtArea.Properties.Mask.EditMask = "n2";
            this.txtArea.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtArea.Properties.ReadOnly = true;
            this.txtArea.Size = new System.Drawing.Size(143, 20);
            this.txtArea.StyleController = this.FieldStyleController;
            this.txtArea.TabIndex = 20;
            this.txtArea.ToolTip = "Kg/m²";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(145, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(39, 13);
            this.labelControl7.StyleController = this.LabelStyleController2;
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "[QC/4]";
            // 
            // PlantImportForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "PlantImportForm";
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vcPassoAntenna)).EndInit();
            this.vcPassoAntenna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassoAntenna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcBaseAntenna)).EndInit();
            this.vcBaseAntenna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseAntenna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewAntennaFuori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewAntennaDentro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcLatoMolle)).EndInit();
            this.vcLatoMolle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLatoMolle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAntenna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.momentiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcPortata)).EndInit();
            this.vcPortata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPortata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            this.ResumeLayout(false);

		}

    }
}
