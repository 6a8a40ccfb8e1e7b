namespace Installation {
    partial class DocumentListView3 {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentListView3));
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.grid2 = new GridEditorPanel2();
            this.actionBar = new ButtonToolbar();
            this.headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("ControlStyler.AppearanceDisabled.BackColor")));
            this.FieldStyleController.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("ControlStyler.AppearanceDisabled.ForeColor")));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(128)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Location = new System.Drawing.Point(0, 21);
            this.scrollPanel.Name = "xtraScrollableControl1";
            this.scrollPanel.Size = new System.Drawing.Size(781, 498);
            this.scrollPanel.TabIndex = 10;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.grid2);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new System.Drawing.Point(6, 0);
            this.gridPanel.Name = "panelControl1";
            this.gridPanel.Size = new System.Drawing.Size(762, 344);
            this.gridPanel.TabIndex = 44;
            // 
            // grid2
            // 
            this.grid2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid2.Appearance.BackColor = System.Drawing.Color.White;
            this.grid2.Appearance.Options.UseBackColor = true;
            this.grid2.AutoScroll = false;
            this.grid2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grid2.Location = new System.Drawing.Point(2, 28);
            this.grid2.Name = "CtrlElenco";
            this.grid2.Size = new System.Drawing.Size(757, 313);
            this.grid2.TabIndex = 24;
            // 
            // actionBar
            // 
            this.actionBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionBar.Location = new System.Drawing.Point(3, 0);
            this.actionBar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.actionBar.Name = "CtrlSeriale";
            this.actionBar.Size = new System.Drawing.Size(755, 27);
            this.actionBar.TabIndex = 23;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "ctrlTitoloPagina1";
            this.headerControl.Size = new System.Drawing.Size(781, 21);
            this.headerControl.TabIndex = 10;
            this.headerControl.Titolo = "Seleziona il Pratica MP..";
            // 
            // DocumentListView3
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "ContrElnQPM";
            this.Size = new System.Drawing.Size(781, 519);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private ButtonToolbar actionBar;
        private GridEditorPanel2 grid2;
        private TitledPanel2 headerControl;
    }
}
