using Applicazione.Common;
using Applicazione.Resources;

namespace Applicazione.UserControls.Wizard
{
    partial class CtrlAntenneTV
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerFont = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlAntenneTV));
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlSwitch = new TitledPanelControl(this.components);
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBanda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIII = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctrlAntennaWizard = new CtrlAntennaWizard();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).BeginInit();
            this.pnlSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerFont
            // 
            this.styleControllerFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerFont.Appearance.Options.UseFont = true;
            this.styleControllerFont.Appearance.Options.UseForeColor = true;
            this.styleControllerFont.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerFont.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerFont.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerFont.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceFocused.Options.UseFont = true;
            this.styleControllerFont.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlSwitch);
            this.pnlMain.Controls.Add(this.ctrlAntennaWizard);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 500);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlSwitch
            // 
            this.pnlSwitch.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlSwitch.Appearance.Options.UseBackColor = true;
            this.pnlSwitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSwitch.Controls.Add(this.btnDel);
            this.pnlSwitch.Controls.Add(this.btnAdd);
            this.pnlSwitch.Controls.Add(this.gridCtrl);
            this.pnlSwitch.Location = new System.Drawing.Point(3, 3);
            this.pnlSwitch.Name = "pnlSwitch";
            this.pnlSwitch.PanelLineStyleController = null;
            this.pnlSwitch.Size = new System.Drawing.Size(794, 200);
            this.pnlSwitch.TabIndex = 1;
            this.pnlSwitch.Title = "Ingressi TV";
            this.pnlSwitch.TitleStyleController = null;
            this.pnlSwitch.UseDefaultStyle = true;
            // 
            // btnDel
            // 
            this.btnDel.ImageOptions.Image = ResComuni.Minus;
            this.btnDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDel.Location = new System.Drawing.Point(766, 62);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(24, 24);
            this.btnDel.TabIndex = 2;
            this.btnDel.ToolTip = "Elimina";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = ResComuni.Plus;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(766, 32);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 24);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.ToolTip = "Aggiungi";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridCtrl
            // 
            this.gridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrl.Location = new System.Drawing.Point(6, 32);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.Size = new System.Drawing.Size(754, 162);
            this.gridCtrl.TabIndex = 0;
            this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colCodice,
            this.colMarca,
            this.colDescrizione,
            this.gcBanda,
            this.gcIII,
            this.gcIV,
            this.gcV});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 80;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 0;
            this.colCodice.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 80;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            this.colMarca.Width = 100;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 150;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 300;
            // 
            // gcBanda
            // 
            this.gcBanda.AppearanceCell.Options.UseTextOptions = true;
            this.gcBanda.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBanda.Caption = "Banda";
            this.gcBanda.FieldName = "Banda";
            this.gcBanda.MaxWidth = 100;
            this.gcBanda.MinWidth = 60;
            this.gcBanda.Name = "gcBanda";
            this.gcBanda.ToolTip = "Banda";
            this.gcBanda.Visible = true;
            this.gcBanda.VisibleIndex = 3;
            this.gcBanda.Width = 80;
            // 
            // gcIII
            // 
            this.gcIII.AppearanceCell.Options.UseTextOptions = true;
            this.gcIII.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIII.Caption = "BandaIII";
            this.gcIII.FieldName = "BandaIII";
            this.gcIII.Name = "gcIII";
            this.gcIII.ToolTip = "Antenna banda III";
            this.gcIII.Visible = true;
            this.gcIII.VisibleIndex = 4;
            // 
            // gcIV
            // 
            this.gcIV.AppearanceCell.Options.UseTextOptions = true;
            this.gcIV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIV.Caption = "BandaIV";
            this.gcIV.FieldName = "BandaIV";
            this.gcIV.Name = "gcIV";
            this.gcIV.ToolTip = "Antenna banda IV";
            this.gcIV.Visible = true;
            this.gcIV.VisibleIndex = 5;
            // 
            // gcV
            // 
            this.gcV.AppearanceCell.Options.UseTextOptions = true;
            this.gcV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcV.Caption = "BandaV";
            this.gcV.FieldName = "BandaV";
            this.gcV.Name = "gcV";
            this.gcV.ToolTip = "Antenna banda V";
            this.gcV.Visible = true;
            this.gcV.VisibleIndex = 6;
            // 
            // ctrlAntennaWizard
            // 
            this.ctrlAntennaWizard.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlAntennaWizard.Appearance.Options.UseBackColor = true;
            this.ctrlAntennaWizard.AutoScroll = true;
            this.ctrlAntennaWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ctrlAntennaWizard.Image = ((System.Drawing.Image)(resources.GetObject("ctrlAntennaWizard.Image")));
            this.ctrlAntennaWizard.Location = new System.Drawing.Point(3, 209);
            this.ctrlAntennaWizard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlAntennaWizard.Name = "ctrlAntennaWizard";
            this.ctrlAntennaWizard.Size = new System.Drawing.Size(794, 288);
            this.ctrlAntennaWizard.TabIndex = 0;
            // 
            // CtrlAntenneTV
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlAntenneTV";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).EndInit();
            this.pnlSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private CtrlAntennaWizard ctrlAntennaWizard;
        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcBanda;
        internal DevExpress.XtraEditors.SimpleButton btnDel;
        internal DevExpress.XtraEditors.SimpleButton btnAdd;
        private TitledPanelControl pnlSwitch;
        private DevExpress.XtraGrid.Columns.GridColumn gcIII;
        private DevExpress.XtraGrid.Columns.GridColumn gcIV;
        private DevExpress.XtraGrid.Columns.GridColumn gcV;
    }
}
