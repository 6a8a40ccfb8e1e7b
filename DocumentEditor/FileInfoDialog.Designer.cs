namespace DocumentEditor
{
    partial class FileInfoDialog
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileInfoDialog));
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.infoPanel = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new System.Windows.Forms.PictureBox();
            this.txtModifiedDate = new DevExpress.XtraEditors.TextEdit();
            this.txtSize = new DevExpress.XtraEditors.TextEdit();
            this.txTipoModello = new DevExpress.XtraEditors.TextEdit();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SidePanel = new DevExpress.XtraEditors.PanelControl();
            this.contentPanel = new DevExpress.XtraEditors.PanelControl();
            this.styleController3 = new App.Styles.StandardEditAppearances();
            this.styleController2 = new App.Styles.StandardLabelAppearances();
            this.buttonPanel2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).BeginInit();
            this.infoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifiedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txTipoModello.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SidePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).BeginInit();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel2)).BeginInit();
            this.buttonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("previewPanel.Appearance.BackColor")));
            this.MainPanel.Appearance.Options.UseBackColor = true;
            this.MainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.MainPanel.Controls.Add(this.infoPanel);
            resources.ApplyResources(this.MainPanel, "previewPanel");
            this.MainPanel.Name = "previewPanel";
            // 
            // infoPanel
            // 
            this.infoPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("contentPanel.Appearance.BackColor")));
            this.infoPanel.Appearance.Options.UseBackColor = true;
            this.infoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.infoPanel.Controls.Add(this.labelControl1);
            this.infoPanel.Controls.Add(this.labelControl2);
            this.infoPanel.Controls.Add(this.labelControl3);
            this.infoPanel.Controls.Add(this.buttonPanel2);
            this.infoPanel.Controls.Add(this.pictureEdit1);
            this.infoPanel.Controls.Add(this.txtModifiedDate);
            this.infoPanel.Controls.Add(this.txtSize);
            this.infoPanel.Controls.Add(this.txTipoModello);
            this.infoPanel.Controls.Add(this.txtFileName);
            resources.ApplyResources(this.infoPanel, "contentPanel");
            this.infoPanel.Name = "contentPanel";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.ForeColor = System.Drawing.Color.Black;
            this.pictureEdit1.Image = global::ImageResources.Rtf;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.TabStop = false;
            // 
            // txtModifiedDate
            // 
            resources.ApplyResources(this.txtModifiedDate, "txtModifiedDate");
            this.txtModifiedDate.Name = "txtModifiedDate";
            this.txtModifiedDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtModifiedDate.Properties.Appearance.BackColor")));
            this.txtModifiedDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifiedDate.Properties.ReadOnly = true;
            this.txtModifiedDate.StyleController = this.styleController3;
            // 
            // txtSize
            // 
            resources.ApplyResources(this.txtSize, "txtSize");
            this.txtSize.Name = "txtSize";
            this.txtSize.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtSize.Properties.Appearance.BackColor")));
            this.txtSize.Properties.Appearance.Options.UseBackColor = true;
            this.txtSize.Properties.ReadOnly = true;
            this.txtSize.StyleController = this.styleController3;
            // 
            // txTipoModello
            // 
            resources.ApplyResources(this.txTipoModello, "txTipoModello");
            this.txTipoModello.Name = "txTipoModello";
            this.txTipoModello.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txTipoModello.Properties.Appearance.BackColor")));
            this.txTipoModello.Properties.Appearance.Options.UseBackColor = true;
            this.txTipoModello.Properties.ReadOnly = true;
            this.txTipoModello.StyleController = this.styleController3;
            // 
            // txtFileName
            // 
            resources.ApplyResources(this.txtFileName, "txtFileName");
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.StyleController = this.styleController3;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // SidePanel
            // 
            this.SidePanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editPanel.Appearance.BackColor")));
            this.SidePanel.Appearance.Options.UseBackColor = true;
            this.SidePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.SidePanel, "editPanel");
            this.SidePanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.SidePanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SidePanel.Name = "editPanel";
            // 
            // contentPanel
            // 
            this.contentPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("containerPanel.Appearance.BackColor")));
            this.contentPanel.Appearance.Options.UseBackColor = true;
            this.contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.contentPanel.Controls.Add(this.MainPanel);
            this.contentPanel.Controls.Add(this.SidePanel);
            resources.ApplyResources(this.contentPanel, "containerPanel");
            this.contentPanel.Name = "containerPanel";
            // 
            // styleController3
            // 
            this.styleController3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("styleController3.Appearance.Font")));
            this.styleController3.Appearance.Options.UseFont = true;
            this.styleController3.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController3.AppearanceDisabled.BackColor")));
            this.styleController3.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("styleController3.AppearanceDisabled.Font")));
            this.styleController3.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleController3.AppearanceDisabled.ForeColor")));
            this.styleController3.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController3.AppearanceDisabled.Options.UseFont = true;
            this.styleController3.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController3.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("styleController3.AppearanceDropDown.Font")));
            this.styleController3.AppearanceDropDown.Options.UseFont = true;
            this.styleController3.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("styleController3.AppearanceDropDownHeader.Font")));
            this.styleController3.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController3.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("styleController3.AppearanceFocused.Font")));
            this.styleController3.AppearanceFocused.Options.UseFont = true;
            this.styleController3.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController3.AppearanceReadOnly.BackColor")));
            this.styleController3.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("styleController3.AppearanceReadOnly.Font")));
            this.styleController3.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("styleController2.Appearance.Font")));
            this.styleController2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleController2.Appearance.ForeColor")));
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            this.styleController2.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("styleController2.AppearanceDisabled.Font")));
            this.styleController2.AppearanceDisabled.Options.UseFont = true;
            this.styleController2.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("styleController2.AppearanceDropDown.Font")));
            this.styleController2.AppearanceDropDown.Options.UseFont = true;
            this.styleController2.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("styleController2.AppearanceDropDownHeader.Font")));
            this.styleController2.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController2.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("styleController2.AppearanceFocused.Font")));
            this.styleController2.AppearanceFocused.Options.UseFont = true;
            this.styleController2.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("styleController2.AppearanceReadOnly.Font")));
            this.styleController2.AppearanceReadOnly.Options.UseFont = true;
            // 
            // buttonPanel2
            // 
            this.buttonPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.buttonPanel2.Controls.Add(this.btnOk);
            this.buttonPanel2.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.buttonPanel2, "buttonPanel2");
            this.buttonPanel2.Name = "buttonPanel2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.styleController2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleController2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.styleController2;
            // 
            // FileInfoDialog
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("OpenView.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.contentPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "OpenView";
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).EndInit();
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifiedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txTipoModello.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SidePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).EndInit();
            this.contentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel2)).EndInit();
            this.buttonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl MainPanel;
        protected DevExpress.XtraEditors.PanelControl SidePanel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.TextEdit txtModifiedDate;
        private DevExpress.XtraEditors.TextEdit txtSize;
        private DevExpress.XtraEditors.TextEdit txTipoModello;
        private System.Windows.Forms.PictureBox pictureEdit1;
        protected DevExpress.XtraEditors.PanelControl infoPanel;
        protected DevExpress.XtraEditors.PanelControl contentPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private App.Styles.StandardLabelAppearances styleController2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl buttonPanel2;
        private App.Styles.StandardEditAppearances styleController3;
    }
}
