namespace Applicazione.UserControls {
    public partial class CtrlDatiGenerali {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.StyleController FieldStyleController;
        private DevExpress.XtraEditors.StyleController LabelStyleController2;
        private DevExpress.XtraEditors.StyleController FontStyleController;
        private DevExpress.XtraEditors.StyleController ItemStyleController;
        private DevExpress.XtraEditors.PictureEdit headerPicture;
        private App.Config.TitledPanelControl processPanel;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        public CtrlDatiGenerali() {
            InitializeComponent();
            // The help topic is set after InitializeComponent, so it replaces anything the
            // designer code left in HelpFile.
            HelpFile = Resources.HelpFiles.CtrlDatiGenerali;
        }
        
        /// <summary>
        /// Only managed components are released when disposing; base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.FieldStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.LabelStyleController2 = new DevExpress.XtraEditors.StyleController(this.components);
            this.FontStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.ItemStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.headerPicture = new DevExpress.XtraEditors.PictureEdit();
            this.processPanel = new App.Config.TitledPanelControl();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            base.SuspendLayout();
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 8F);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 8F);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 8F);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Arial", 8F);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 8F);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // pictureEdit1
            // 
            this.headerPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerPicture.EditValue = global::Installation.BackgroundImageResources.Impianti;
            this.headerPicture.Location = new System.Drawing.Point(12, 6);
            this.headerPicture.Name = "pictureEdit1";
            this.headerPicture.Properties.AllowFocused = false;
            this.headerPicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.headerPicture.Properties.ReadOnly = true;
            this.headerPicture.Properties.ShowMenu = false;
            this.headerPicture.Size = new System.Drawing.Size(310, 43);
            this.headerPicture.TabIndex = 0;
            this.headerPicture.TabStop = false;
            // 
            // UserControl1
            // 
            this.processPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.processPanel.Appearance.Options.UseBackColor = true;
            this.processPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processPanel.Location = new System.Drawing.Point(0, 55);
            this.processPanel.Name = "UserControl1";
            this.processPanel.Size = new System.Drawing.Size(334, 407);
            this.processPanel.TabIndex = 1;
            this.processPanel.Titolo = "   Processi impianto";
            // 
            // panelControl3
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.headerPicture);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageContainer.Location = new System.Drawing.Point(0, 1);
            this.PageContainer.Name = "panelControl3";
            this.PageContainer.Size = new System.Drawing.Size(334, 54);
            this.PageContainer.TabIndex = 2;
            // 
            // FCtrlDatiGeneraliImpianto
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.processPanel);
            this.Name = "FCtrlDatiGeneraliImpianto";
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            base.ResumeLayout(false);

        }
    }
}
