namespace App.Config {
    partial class TitledPanelControl {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.TitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.HeaderPanel = new DevExpress.XtraEditors.PanelControl();
            this.TitleStyle = new App.Config.PageStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Appearance.Options.UseFont = true;
            this.TitleLabel.Appearance.Options.UseTextOptions = true;
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TitleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "slbHeaderTitle";
            this.TitleLabel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TitleLabel.Size = new System.Drawing.Size(1100, 60);
            this.TitleLabel.StyleController = this.TitleStyle;
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Pelnofen® Active Documents Framework";
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(692, 60);
            this.HeaderPanel.TabIndex = 1;
            // 
            // TitleStyle
            // 
            this.TitleStyle.Appearance.BackColor = System.Drawing.Color.White;
            this.TitleStyle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.TitleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(21)))), ((int)(((byte)(23)))));
            this.TitleStyle.Appearance.Options.UseBackColor = true;
            this.TitleStyle.Appearance.Options.UseBorderColor = true;
            this.TitleStyle.Appearance.Options.UseFont = true;
            this.TitleStyle.Appearance.Options.UseForeColor = true;
            this.TitleStyle.Appearance.Options.UseTextOptions = true;
            this.TitleStyle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // TitledPanelControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.TitleLabel);
            this.Name = "TitledPanelControl";
            this.Size = new System.Drawing.Size(1100, 60);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleStyle)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
