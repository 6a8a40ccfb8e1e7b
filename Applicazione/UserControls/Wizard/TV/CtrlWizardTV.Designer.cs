using DevExpress.Utils;

namespace Applicazione.UserControls.Wizard.TV {
    partial class CtrlWizardTV {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.ctrlEdificioTV = new Applicazione.UserControls.Wizard.CtrlEdificioWizard();
            this.ctrlLunghezzeCaviTV = new Applicazione.UserControls.Wizard.TV.CtrlLunghezzeCaviTV();
            this.ctrlCavi = new Applicazione.UserControls.Wizard.CtrlCavi();
            this.ctrlDerivatori = new Applicazione.UserControls.Wizard.Common.CtrlDerivatori();
            this.ctrlDivisoriPreseTV = new Applicazione.UserControls.Wizard.Common.CtrlPrese();
            this.ctrlAntenneTV = new Applicazione.UserControls.Wizard.CtrlAntenneTV();
            this.ctrlCentralinoTV = new Applicazione.UserControls.Wizard.TV.CtrlCentralinoTV();
            this.ctrlDivisori = new Applicazione.UserControls.Wizard.Common.CtrlDivisori();
            this.ctrlComponentiSAT = new Applicazione.UserControls.Wizard.TV.CtrlComponentiSAT();
            this.ctrlHospitality = new Applicazione.UserControls.Wizard.TV.CtrlHospitality();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
            this.FooterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LogoBox
            // 
            this.TitleLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.Appearance.Options.UseBackColor = true;
            this.TitleLabel.Appearance.Options.UseTextOptions = true;
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TitleLabel.Size = new System.Drawing.Size(111, 114);
            // 
            // FooterPanel
            // 
            this.FooterPanel.Controls.Add(this.ctrlEdificioTV);
            this.FooterPanel.Controls.Add(this.ctrlHospitality);
            this.FooterPanel.Controls.Add(this.ctrlComponentiSAT);
            this.FooterPanel.Controls.Add(this.ctrlLunghezzeCaviTV);
            this.FooterPanel.Controls.Add(this.ctrlCavi);
            this.FooterPanel.Controls.Add(this.ctrlDerivatori);
            this.FooterPanel.Controls.Add(this.ctrlDivisori);
            this.FooterPanel.Controls.Add(this.ctrlDivisoriPreseTV);
            this.FooterPanel.Controls.Add(this.ctrlAntenneTV);
            this.FooterPanel.Controls.Add(this.ctrlCentralinoTV);
            this.FooterPanel.Size = new System.Drawing.Size(540, 119);
            this.FooterPanel.TabIndex = 1;
            // 
            // ctrlEdificioTV
            // 
            this.ctrlEdificioTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioTV.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioTV.AutoScroll = true;
            this.ctrlEdificioTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlEdificioTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificioTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificioTV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlEdificioTV.Name = "ctrlEdificioTV";
            this.ctrlEdificioTV.Size = new System.Drawing.Size(540, 119);
            this.ctrlEdificioTV.TabIndex = 1;
            // 
            // ctrlLunghezzeCaviTV
            // 
            this.ctrlLunghezzeCaviTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLunghezzeCaviTV.Appearance.Options.UseBackColor = true;
            this.ctrlLunghezzeCaviTV.AutoScroll = true;
            this.ctrlLunghezzeCaviTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlLunghezzeCaviTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLunghezzeCaviTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlLunghezzeCaviTV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlLunghezzeCaviTV.Name = "ctrlLunghezzeCaviTV";
            this.ctrlLunghezzeCaviTV.Size = new System.Drawing.Size(540, 119);
            this.ctrlLunghezzeCaviTV.TabIndex = 2;
            // 
            // ctrlCavi
            // 
            this.ctrlCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavi.Appearance.Options.UseBackColor = true;
            this.ctrlCavi.AutoScroll = true;
            this.ctrlCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlCavi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlCavi.Name = "ctrlCavi";
            this.ctrlCavi.Size = new System.Drawing.Size(540, 119);
            this.ctrlCavi.TabIndex = 3;
            // 
            // ctrlDerivatori
            // 
            this.ctrlDerivatori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDerivatori.Appearance.Options.UseBackColor = true;
            this.ctrlDerivatori.AutoScroll = true;
            this.ctrlDerivatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlDerivatori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDerivatori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDerivatori.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlDerivatori.Name = "ctrlDerivatori";
            this.ctrlDerivatori.Size = new System.Drawing.Size(540, 119);
            this.ctrlDerivatori.TabIndex = 4;
            // 
            // ctrlDivisoriPreseTV
            // 
            this.ctrlDivisoriPreseTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDivisoriPreseTV.Appearance.Options.UseBackColor = true;
            this.ctrlDivisoriPreseTV.AutoScroll = true;
            this.ctrlDivisoriPreseTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlDivisoriPreseTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDivisoriPreseTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlDivisoriPreseTV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlDivisoriPreseTV.Name = "ctrlDivisoriPreseTV";
            this.ctrlDivisoriPreseTV.Size = new System.Drawing.Size(540, 119);
            this.ctrlDivisoriPreseTV.TabIndex = 5;
            // 
            // ctrlAntenneTV
            // 
            this.ctrlAntenneTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlAntenneTV.Appearance.Options.UseBackColor = true;
            this.ctrlAntenneTV.AutoScroll = true;
            this.ctrlAntenneTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlAntenneTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAntenneTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlAntenneTV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlAntenneTV.Name = "ctrlAntenneTV";
            this.ctrlAntenneTV.Size = new System.Drawing.Size(540, 119);
            this.ctrlAntenneTV.TabIndex = 6;
            // 
            // ctrlCentralinoTV
            // 
            this.ctrlCentralinoTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCentralinoTV.Appearance.Options.UseBackColor = true;
            this.ctrlCentralinoTV.AutoScroll = true;
            this.ctrlCentralinoTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlCentralinoTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCentralinoTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlCentralinoTV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlCentralinoTV.Name = "ctrlCentralinoTV";
            this.ctrlCentralinoTV.Size = new System.Drawing.Size(540, 119);
            this.ctrlCentralinoTV.TabIndex = 7;
            // 
            // ctrlDivisori
            // 
            this.ctrlDivisori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDivisori.Appearance.Options.UseBackColor = true;
            this.ctrlDivisori.AutoScroll = true;
            this.ctrlDivisori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlDivisori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDivisori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDivisori.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlDivisori.Name = "ctrlDivisori";
            this.ctrlDivisori.Size = new System.Drawing.Size(540, 119);
            this.ctrlDivisori.TabIndex = 7;
            // 
            // ctrlComponentiSAT
            // 
            this.ctrlComponentiSAT.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlComponentiSAT.Appearance.Font = new System.Drawing.Font("Tahoma", 13.2F);
            this.ctrlComponentiSAT.Appearance.Options.UseBackColor = true;
            this.ctrlComponentiSAT.Appearance.Options.UseFont = true;
            this.ctrlComponentiSAT.AutoScroll = true;
            this.ctrlComponentiSAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlComponentiSAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlComponentiSAT.Location = new System.Drawing.Point(0, 0);
            this.ctrlComponentiSAT.Name = "ctrlComponentiSAT";
            this.ctrlComponentiSAT.Size = new System.Drawing.Size(540, 119);
            this.ctrlComponentiSAT.TabIndex = 8;
            // 
            // ctrlHospitality
            // 
            this.ctrlHospitality.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHospitality.Appearance.Font = new System.Drawing.Font("Tahoma", 13.2F);
            this.ctrlHospitality.Appearance.Options.UseBackColor = true;
            this.ctrlHospitality.Appearance.Options.UseFont = true;
            this.ctrlHospitality.AutoScroll = true;
            this.ctrlHospitality.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlHospitality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHospitality.Location = new System.Drawing.Point(0, 0);
            this.ctrlHospitality.Name = "ctrlHospitality";
            this.ctrlHospitality.Size = new System.Drawing.Size(540, 119);
            this.ctrlHospitality.TabIndex = 9;
            // 
            // CtrlWizardTV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlWizardTV";
            this.Size = new System.Drawing.Size(540, 146);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CtrlEdificioWizard ctrlEdificioTV;
        private CtrlLunghezzeCaviTV ctrlLunghezzeCaviTV;
        private CtrlCavi ctrlCavi;
        private Common.CtrlPrese ctrlDivisoriPreseTV;
        private CtrlAntenneTV ctrlAntenneTV;
        private CtrlCentralinoTV ctrlCentralinoTV;
        private Common.CtrlDerivatori ctrlDerivatori;
        private Common.CtrlDivisori ctrlDivisori;
        private CtrlComponentiSAT ctrlComponentiSAT;
        private CtrlHospitality ctrlHospitality;
    }
}
