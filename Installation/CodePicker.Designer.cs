namespace Installation
{
    partial class CodePicker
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
        /// Metodo necessario per il supporto della finestra di progetto. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnScegli = new DevExpress.XtraEditors.SimpleButton();
            this.LblText = new DevExpress.XtraEditors.LabelControl();
            this.BtnNulla = new DevExpress.XtraEditors.SimpleButton();
            this.ComboEdit = new DevExpress.XtraEditors.TextEdit();
            this.EditStyles = new DisabledStyleController();
            this.LabelStyles = new ErrorStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.ComboEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyles)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnScegli
            // 
            this.BtnScegli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnScegli.ImageOptions.Image = ToolbarImages.Archivio;
            this.BtnScegli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnScegli.Location = new System.Drawing.Point(231, 23);
            this.BtnScegli.Name = "BtnScegli";
            this.BtnScegli.Size = new System.Drawing.Size(25, 23);
            this.BtnScegli.StyleController = this.EditStyles;
            this.BtnScegli.TabIndex = 6;
            this.BtnScegli.ToolTip = "Sfoglia l\'archivio";
            this.BtnScegli.Click += new System.EventHandler(this.BtnScegli_Click);
            // 
            // LblText
            // 
            this.LblText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblText.Appearance.Options.UseTextOptions = true;
            this.LblText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(256, 20);
            this.LblText.StyleController = this.LabelStyles;
            this.LblText.TabIndex = 5;
            this.LblText.Text = "TestoLabel";
            // 
            // BtnNulla
            // 
            this.BtnNulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnNulla.ImageOptions.Image = ToolbarImages.Visualizza;
            this.BtnNulla.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnNulla.Location = new System.Drawing.Point(204, 23);
            this.BtnNulla.Name = "BtnNulla";
            this.BtnNulla.Size = new System.Drawing.Size(25, 23);
            this.BtnNulla.StyleController = this.EditStyles;
            this.BtnNulla.TabIndex = 7;
            this.BtnNulla.ToolTip = "Mostra oggetto associato";
            this.BtnNulla.Click += new System.EventHandler(this.BtnNulla_Click);
            // 
            // ComboEdit
            // 
            this.ComboEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboEdit.EditValue = "";
            this.ComboEdit.Location = new System.Drawing.Point(0, 23);
            this.ComboEdit.Name = "ComboEdit";
            this.ComboEdit.Properties.MaxLength = 20;
            this.ComboEdit.Properties.ReadOnly = true;
            this.ComboEdit.Size = new System.Drawing.Size(201, 24);
            this.ComboEdit.StyleController = this.EditStyles;
            this.ComboEdit.TabIndex = 8;
            this.ComboEdit.ToolTip = "Risorsa associato";
            // 
            // EditStyles
            // 
            this.EditStyles.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.EditStyles.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.EditStyles.AppearanceDisabled.Options.UseBackColor = true;
            this.EditStyles.AppearanceDisabled.Options.UseForeColor = true;
            this.EditStyles.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EditStyles.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyles
            // 
            this.LabelStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelStyles.Appearance.Options.UseForeColor = true;
            // 
            // CodePicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.BtnScegli);
            this.Controls.Add(this.LblText);
            this.Controls.Add(this.BtnNulla);
            this.Controls.Add(this.ComboEdit);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Name = "BoxScegliNull";
            this.Size = new System.Drawing.Size(256, 47);
            ((System.ComponentModel.ISupportInitialize)(this.ComboEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnScegli;
        private DevExpress.XtraEditors.LabelControl LblText;
        private DevExpress.XtraEditors.SimpleButton BtnNulla;
        private DevExpress.XtraEditors.TextEdit ComboEdit;
        protected DisabledStyleController EditStyles;
        protected ErrorStyleController LabelStyles;
    }
}
