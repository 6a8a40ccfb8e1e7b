namespace Applicazione.UserControls.Wizard.TV
{
    partial class CtrlHospitality
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private System.Windows.Forms.Panel panel1;
        private TitledPanel pnlImpianto;
        private DevExpress.XtraEditors.SimpleButton btnDettagliComponente;
        private DevExpress.XtraGrid.GridControl gridCtrlComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repGuadagni;
        private DevExpress.XtraEditors.SimpleButton btnDelComponente;
        private DevExpress.XtraEditors.SimpleButton btnAddComponente;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantita;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repQuantita;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.StyleController styleControllerButton = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSubtitle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlImpianto = new TitledPanel(this.components);
            this.btnDettagliComponente = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlComponenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repQuantita = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repGuadagni = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnDelComponente = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddComponente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSubtitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
            this.pnlImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuantita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGuadagni)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerButton
            // 
            this.styleControllerButton.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerButton.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.styleControllerButton.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerButton.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerButton.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerButton.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerSubtitle
            // 
            this.styleControllerSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.styleControllerSubtitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(600, 400);
            this.pnlMain.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlImpianto);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 380);
            this.panel1.TabIndex = 0;
            // 
            // pnlImpianto
            // 
            this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImpianto.Controls.Add(this.btnDettagliComponente);
            this.pnlImpianto.Controls.Add(this.gridCtrlComponenti);
            this.pnlImpianto.Controls.Add(this.btnDelComponente);
            this.pnlImpianto.Controls.Add(this.btnAddComponente);
            this.pnlImpianto.Controls.Add(this.labelControl5);
            this.pnlImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImpianto.Location = new System.Drawing.Point(0, 0);
            this.pnlImpianto.Name = "pnlImpianto";
            this.pnlImpianto.PanelLineStyleController = null;
            this.pnlImpianto.Size = new System.Drawing.Size(580, 380);
            this.pnlImpianto.TabIndex = 0;
            this.pnlImpianto.Title = "Componenti";
            this.pnlImpianto.TitleStyleController = null;
            this.pnlImpianto.UseDefaultStyle = true;
            // 
            // btnDettagliComponente
            // 
            this.btnDettagliComponente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDettagliComponente.ImageOptions.Image = ResComuni.Visualizza;
            this.btnDettagliComponente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagliComponente.Location = new System.Drawing.Point(550, 100);
            this.btnDettagliComponente.Name = "btnDettagliComponente";
            this.btnDettagliComponente.Size = new System.Drawing.Size(24, 24);
            this.btnDettagliComponente.StyleController = this.styleControllerButton;
            this.btnDettagliComponente.TabIndex = 4;
            this.btnDettagliComponente.ToolTip = "Dettagli";
            this.btnDettagliComponente.Click += new System.EventHandler(this.btnDettagliComponente_Click);
            // 
            // gridCtrlComponenti
            // 
            this.gridCtrlComponenti.Location = new System.Drawing.Point(10, 40);
            this.gridCtrlComponenti.MainView = this.gridViewComponenti;
            this.gridCtrlComponenti.Name = "gridCtrlComponenti";
            this.gridCtrlComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repGuadagni,
            this.repQuantita});
            this.gridCtrlComponenti.Size = new System.Drawing.Size(530, 330);
            this.gridCtrlComponenti.TabIndex = 1;
            this.gridCtrlComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComponenti});
            // 
            // gridViewComponenti
            // 
            this.gridViewComponenti.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewComponenti.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewComponenti.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewComponenti.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewComponenti.Appearance.Empty.Options.UseFont = true;
            this.gridViewComponenti.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewComponenti.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewComponenti.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewComponenti.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewComponenti.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewComponenti.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewComponenti.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewComponenti.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewComponenti.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewComponenti.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewComponenti.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewComponenti.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewComponenti.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewComponenti.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewComponenti.Appearance.OddRow.Options.UseFont = true;
            this.gridViewComponenti.Appearance.Preview.Options.UseFont = true;
            this.gridViewComponenti.Appearance.Row.Options.UseFont = true;
            this.gridViewComponenti.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewComponenti.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewComponenti.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewComponenti.Appearance.VertLine.Options.UseFont = true;
            this.gridViewComponenti.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCodice,
            this.gcQuantita});
            this.gridViewComponenti.GridControl = this.gridCtrlComponenti;
            this.gridViewComponenti.Name = "gridViewComponenti";
            this.gridViewComponenti.OptionsCustomization.AllowFilter = false;
            this.gridViewComponenti.OptionsCustomization.AllowSort = false;
            this.gridViewComponenti.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComponenti.OptionsNavigation.UseTabKey = false;
            this.gridViewComponenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComponenti.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewComponenti.OptionsView.ShowGroupPanel = false;
            this.gridViewComponenti.OptionsView.ShowIndicator = false;
            // 
            // gcCodice
            // 
            this.gcCodice.Caption = "Codice";
            this.gcCodice.FieldName = "DataElement.Codice";
            this.gcCodice.Name = "gcCodice";
            this.gcCodice.OptionsColumn.AllowEdit = false;
            this.gcCodice.ToolTip = "Codice";
            this.gcCodice.Visible = true;
            this.gcCodice.VisibleIndex = 0;
            this.gcCodice.Width = 400;
            // 
            // gcQuantita
            // 
            this.gcQuantita.AppearanceCell.Options.UseTextOptions = true;
            this.gcQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcQuantita.AppearanceHeader.Options.UseTextOptions = true;
            this.gcQuantita.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcQuantita.Caption = "Quantità";
            this.gcQuantita.ColumnEdit = this.repQuantita;
            this.gcQuantita.FieldName = "Quantita";
            this.gcQuantita.Name = "gcQuantita";
            this.gcQuantita.Visible = true;
            this.gcQuantita.VisibleIndex = 1;
            // 
            // repQuantita
            // 
            this.repQuantita.AutoHeight = false;
            this.repQuantita.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repQuantita.Mask.EditMask = "d";
            this.repQuantita.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.repQuantita.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repQuantita.Name = "repQuantita";
            // 
            // repGuadagni
            // 
            this.repGuadagni.AutoHeight = false;
            this.repGuadagni.Mask.EditMask = "n2";
            this.repGuadagni.Mask.UseMaskAsDisplayFormat = true;
            this.repGuadagni.Name = "repGuadagni";
            // 
            // btnDelComponente
            // 
            this.btnDelComponente.ImageOptions.Image = ResComuni.Minus;
            this.btnDelComponente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelComponente.Location = new System.Drawing.Point(550, 70);
            this.btnDelComponente.Name = "btnDelComponente";
            this.btnDelComponente.Size = new System.Drawing.Size(24, 24);
            this.btnDelComponente.StyleController = this.styleControllerButton;
            this.btnDelComponente.TabIndex = 3;
            this.btnDelComponente.ToolTip = "Rimuovi componente";
            this.btnDelComponente.Click += new System.EventHandler(this.btnDelComponente_Click);
            // 
            // btnAddComponente
            // 
            this.btnAddComponente.ImageOptions.Image = ResComuni.Plus;
            this.btnAddComponente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddComponente.Location = new System.Drawing.Point(550, 40);
            this.btnAddComponente.Name = "btnAddComponente";
            this.btnAddComponente.Size = new System.Drawing.Size(24, 24);
            this.btnAddComponente.StyleController = this.styleControllerButton;
            this.btnAddComponente.TabIndex = 2;
            this.btnAddComponente.ToolTip = "Aggiungi componente";
            this.btnAddComponente.Click += new System.EventHandler(this.btnAddComponente_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(10, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(530, 14);
            this.labelControl5.StyleController = this.styleControllerLabel;
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Componenti";
            // 
            // CtrlHospitality
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlHospitality";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSubtitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
            this.pnlImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuantita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGuadagni)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
