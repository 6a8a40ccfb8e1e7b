namespace Applicazione.UserControls.Wizard.SAT
{
    partial class CtrlWizardSAT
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
            this.ctrlTipoImpianto = new Applicazione.UserControls.Wizard.SAT.CtrlTipoImpianto();
            this.ctrlEdificioCascata = new Applicazione.UserControls.Wizard.SAT.CtrlEdificioCascata();
            this.ctrlLunghezzeCaviCascata = new Applicazione.UserControls.Wizard.SAT.CtrlLunghezzeCaviCascata();
            this.ctrlCavi = new Applicazione.UserControls.Wizard.CtrlCavi();
            this.ctrlElencoMultiswitch = new Applicazione.UserControls.Wizard.SAT.CtrlElencoMultiswitch();
            this.ctrlComponenti1SAT = new Applicazione.UserControls.Wizard.SAT.CtrlComponenti1SAT();
            this.ctrlDivisoriSAT = new Applicazione.UserControls.Wizard.Common.CtrlDivisori();
            this.ctrlAntenneTV = new Applicazione.UserControls.Wizard.CtrlAntenneTV();
            this.ctrlCentralinoSATDTT = new Applicazione.UserControls.Wizard.SAT.CtrlCentralinoSATDTT();
            this.ctrlWizardAmplificatoreSAT = new Applicazione.UserControls.Wizard.SAT.CtrlWizardAmplificatoreSAT();
            this.ctrlPrese = new Applicazione.UserControls.Wizard.Common.CtrlPrese();
            this.ctrlEdificioRadiale = new Applicazione.UserControls.Wizard.SAT.CtrlEdificioRadiale();
            this.ctrlLunghezzeCaviRadiale = new Applicazione.UserControls.Wizard.SAT.CtrlLunghezzeCaviRadiale();
            this.ctrlEdificioWideband = new Applicazione.UserControls.Wizard.SAT.CtrlEdificioWideband();
            this.ctrlComponenti1SATWB1LNB = new Applicazione.UserControls.Wizard.SAT.CtrlComponenti1SATWB();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
            this.FooterPanel.SuspendLayout();
            this.TitleLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.Appearance.Options.UseBackColor = true;
            this.TitleLabel.Appearance.Options.UseTextOptions = true;
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TitleLabel.Size = new System.Drawing.Size(1200, 89);
            // 
            // LogoBox
            // 
            this.LogoBox.Image = ((System.Drawing.Image)(Global.Core.ResourceContainer.GetImmagine(Global.Core.ResourceContainer.ResExternal, "CCTV_Wizard.gif")));
            // 
            // FooterPanel
            // 
            this.FooterPanel.Controls.Add(this.ctrlTipoImpianto);
            this.FooterPanel.Controls.Add(this.ctrlEdificioCascata);
            this.FooterPanel.Controls.Add(this.ctrlLunghezzeCaviCascata);
            this.FooterPanel.Controls.Add(this.ctrlCavi);
            this.FooterPanel.Controls.Add(this.ctrlElencoMultiswitch);
            this.FooterPanel.Controls.Add(this.ctrlComponenti1SAT);
            this.FooterPanel.Controls.Add(this.ctrlDivisoriSAT);
            this.FooterPanel.Controls.Add(this.ctrlAntenneTV);
            this.FooterPanel.Controls.Add(this.ctrlCentralinoSATDTT);
            this.FooterPanel.Controls.Add(this.ctrlWizardAmplificatoreSAT);
            this.FooterPanel.Controls.Add(this.ctrlPrese);
            this.FooterPanel.Controls.Add(this.ctrlEdificioRadiale);
            this.FooterPanel.Controls.Add(this.ctrlEdificioWideband);
            this.FooterPanel.Controls.Add(this.ctrlComponenti1SATWB1LNB);
            this.FooterPanel.Controls.Add(this.ctrlLunghezzeCaviRadiale);
            this.FooterPanel.Size = new System.Drawing.Size(1200, 648);
            this.FooterPanel.TabIndex = 0;
            // 
            // ctrlTipoImpianto
            // 
            this.ctrlTipoImpianto.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlTipoImpianto.Appearance.Options.UseBackColor = true;
            this.ctrlTipoImpianto.AutoScroll = false;
            this.ctrlTipoImpianto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlTipoImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTipoImpianto.Location = new System.Drawing.Point(0, 0);
            this.ctrlTipoImpianto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlTipoImpianto.Name = "ctrlTipoImpianto";
            this.ctrlTipoImpianto.Size = new System.Drawing.Size(1200, 648);
            this.ctrlTipoImpianto.TabIndex = 2;
            // 
            // ctrlEdificioCascata
            // 
            this.ctrlEdificioCascata.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioCascata.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioCascata.AutoScroll = false;
            this.ctrlEdificioCascata.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificioCascata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificioCascata.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificioCascata.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlEdificioCascata.Name = "ctrlEdificioCascata";
            this.ctrlEdificioCascata.Size = new System.Drawing.Size(1200, 648);
            this.ctrlEdificioCascata.TabIndex = 3;
            // 
            // ctrlLunghezzeCaviCascata
            // 
            this.ctrlLunghezzeCaviCascata.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLunghezzeCaviCascata.Appearance.Options.UseBackColor = true;
            this.ctrlLunghezzeCaviCascata.AutoScroll = false;
            this.ctrlLunghezzeCaviCascata.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlLunghezzeCaviCascata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLunghezzeCaviCascata.Location = new System.Drawing.Point(0, 0);
            this.ctrlLunghezzeCaviCascata.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlLunghezzeCaviCascata.Name = "ctrlLunghezzeCaviCascata";
            this.ctrlLunghezzeCaviCascata.Size = new System.Drawing.Size(1200, 648);
            this.ctrlLunghezzeCaviCascata.TabIndex = 5;
            // 
            // ctrlCavi
            // 
            this.ctrlCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavi.Appearance.Options.UseBackColor = true;
            this.ctrlCavi.AutoScroll = false;
            this.ctrlCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlCavi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlCavi.Name = "ctrlCavi";
            this.ctrlCavi.Size = new System.Drawing.Size(1200, 648);
            this.ctrlCavi.TabIndex = 1;
            // 
            // ctrlElencoMultiswitch
            // 
            this.ctrlElencoMultiswitch.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlElencoMultiswitch.Appearance.Options.UseBackColor = true;
            this.ctrlElencoMultiswitch.AutoScroll = false;
            this.ctrlElencoMultiswitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlElencoMultiswitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlElencoMultiswitch.Location = new System.Drawing.Point(0, 0);
            this.ctrlElencoMultiswitch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlElencoMultiswitch.Name = "ctrlElencoMultiswitch";
            this.ctrlElencoMultiswitch.Size = new System.Drawing.Size(1200, 648);
            this.ctrlElencoMultiswitch.TabIndex = 4;
            // 
            // ctrlComponenti1SAT
            // 
            this.ctrlComponenti1SAT.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlComponenti1SAT.Appearance.Options.UseBackColor = true;
            this.ctrlComponenti1SAT.AutoScroll = false;
            this.ctrlComponenti1SAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlComponenti1SAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlComponenti1SAT.Location = new System.Drawing.Point(0, 0);
            this.ctrlComponenti1SAT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlComponenti1SAT.Name = "ctrlComponenti1SAT";
            this.ctrlComponenti1SAT.Size = new System.Drawing.Size(1200, 648);
            this.ctrlComponenti1SAT.TabIndex = 4;
            // 
            // ctrlDivisoriSAT
            // 
            this.ctrlDivisoriSAT.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDivisoriSAT.Appearance.Options.UseBackColor = true;
            this.ctrlDivisoriSAT.AutoScroll = false;
            this.ctrlDivisoriSAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDivisoriSAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDivisoriSAT.Location = new System.Drawing.Point(0, 0);
            this.ctrlDivisoriSAT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlDivisoriSAT.Name = "ctrlDivisoriSAT";
            this.ctrlDivisoriSAT.Size = new System.Drawing.Size(1200, 648);
            this.ctrlDivisoriSAT.TabIndex = 14;
            // 
            // ctrlAntenneTV
            // 
            this.ctrlAntenneTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlAntenneTV.Appearance.Options.UseBackColor = true;
            this.ctrlAntenneTV.AutoScroll = false;
            this.ctrlAntenneTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlAntenneTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAntenneTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlAntenneTV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlAntenneTV.Name = "ctrlAntenneTV";
            this.ctrlAntenneTV.Size = new System.Drawing.Size(1200, 648);
            this.ctrlAntenneTV.TabIndex = 6;
            // 
            // ctrlCentralinoSATDTT
            // 
            this.ctrlCentralinoSATDTT.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCentralinoSATDTT.Appearance.Options.UseBackColor = true;
            this.ctrlCentralinoSATDTT.AutoScroll = false;
            this.ctrlCentralinoSATDTT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCentralinoSATDTT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCentralinoSATDTT.Location = new System.Drawing.Point(0, 0);
            this.ctrlCentralinoSATDTT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlCentralinoSATDTT.Name = "ctrlCentralinoSATDTT";
            this.ctrlCentralinoSATDTT.Size = new System.Drawing.Size(1200, 648);
            this.ctrlCentralinoSATDTT.TabIndex = 20;
            // 
            // ctrlWizardAmplificatoreSAT
            // 
            this.ctrlWizardAmplificatoreSAT.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlWizardAmplificatoreSAT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlWizardAmplificatoreSAT.Appearance.Options.UseBackColor = true;
            this.ctrlWizardAmplificatoreSAT.Appearance.Options.UseFont = true;
            this.ctrlWizardAmplificatoreSAT.AutoScroll = false;
            this.ctrlWizardAmplificatoreSAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlWizardAmplificatoreSAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardAmplificatoreSAT.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardAmplificatoreSAT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlWizardAmplificatoreSAT.Name = "ctrlWizardAmplificatoreSAT";
            this.ctrlWizardAmplificatoreSAT.Size = new System.Drawing.Size(1200, 648);
            this.ctrlWizardAmplificatoreSAT.TabIndex = 13;
            // 
            // ctrlPrese
            // 
            this.ctrlPrese.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlPrese.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlPrese.Appearance.Options.UseBackColor = true;
            this.ctrlPrese.Appearance.Options.UseFont = true;
            this.ctrlPrese.AutoScroll = false;
            this.ctrlPrese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlPrese.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPrese.Location = new System.Drawing.Point(0, 0);
            this.ctrlPrese.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlPrese.Name = "ctrlPrese";
            this.ctrlPrese.Size = new System.Drawing.Size(1200, 648);
            this.ctrlPrese.TabIndex = 15;
            // 
            // ctrlEdificioRadiale
            // 
            this.ctrlEdificioRadiale.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioRadiale.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioRadiale.AutoScroll = false;
            this.ctrlEdificioRadiale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificioRadiale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificioRadiale.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificioRadiale.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlEdificioRadiale.Name = "ctrlEdificioRadiale";
            this.ctrlEdificioRadiale.Size = new System.Drawing.Size(1200, 648);
            this.ctrlEdificioRadiale.TabIndex = 18;
            // 
            // ctrlLunghezzeCaviRadiale
            // 
            this.ctrlLunghezzeCaviRadiale.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLunghezzeCaviRadiale.Appearance.Options.UseBackColor = true;
            this.ctrlLunghezzeCaviRadiale.AutoScroll = false;
            this.ctrlLunghezzeCaviRadiale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlLunghezzeCaviRadiale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLunghezzeCaviRadiale.Location = new System.Drawing.Point(0, 0);
            this.ctrlLunghezzeCaviRadiale.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlLunghezzeCaviRadiale.Name = "ctrlLunghezzeCaviRadiale";
            this.ctrlLunghezzeCaviRadiale.Size = new System.Drawing.Size(1200, 648);
            this.ctrlLunghezzeCaviRadiale.TabIndex = 19;
            // 
            // ctrlEdificioWideband
            // 
            this.ctrlEdificioWideband.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioWideband.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlEdificioWideband.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioWideband.Appearance.Options.UseFont = true;
            this.ctrlEdificioWideband.AutoScroll = false;
            this.ctrlEdificioWideband.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificioWideband.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificioWideband.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificioWideband.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlEdificioWideband.Name = "ctrlEdificioWideband";
            this.ctrlEdificioWideband.Size = new System.Drawing.Size(1200, 648);
            this.ctrlEdificioWideband.TabIndex = 21;
            // 
            // ctrlComponenti1SATWB1LNB
            // 
            this.ctrlComponenti1SATWB1LNB.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlComponenti1SATWB1LNB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlComponenti1SATWB1LNB.Appearance.Options.UseBackColor = true;
            this.ctrlComponenti1SATWB1LNB.Appearance.Options.UseFont = true;
            this.ctrlComponenti1SATWB1LNB.AutoScroll = false;
            this.ctrlComponenti1SATWB1LNB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlComponenti1SATWB1LNB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlComponenti1SATWB1LNB.Location = new System.Drawing.Point(0, 0);
            this.ctrlComponenti1SATWB1LNB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlComponenti1SATWB1LNB.Name = "ctrlComponenti1SATWB1LNB";
            this.ctrlComponenti1SATWB1LNB.Size = new System.Drawing.Size(1200, 648);
            this.ctrlComponenti1SATWB1LNB.TabIndex = 22;
            // 
            // CtrlWizardSAT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlWizardSAT";
            this.Size = new System.Drawing.Size(1200, 745);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.TitleLabel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private CtrlEdificioCascata ctrlEdificioCascata;
        private CtrlCavi ctrlCavi;
        private CtrlLunghezzeCaviCascata ctrlLunghezzeCaviCascata;
        private CtrlComponenti1SAT ctrlComponenti1SAT;
        private CtrlAntenneTV ctrlAntenneTV;
        private CtrlTipoImpianto ctrlTipoImpianto;
        private CtrlEdificioRadiale ctrlEdificioRadiale;
        private CtrlLunghezzeCaviRadiale ctrlLunghezzeCaviRadiale;
        private Applicazione.UserControls.Wizard.Common.CtrlPrese ctrlPrese;
        private CtrlCentralinoSATDTT ctrlCentralinoSATDTT;
        private CtrlElencoMultiswitch ctrlElencoMultiswitch;
        private Applicazione.UserControls.Wizard.Common.CtrlDivisori ctrlDivisoriSAT;
        private CtrlWizardAmplificatoreSAT ctrlWizardAmplificatoreSAT;
        private CtrlEdificioWideband ctrlEdificioWideband;
        private CtrlComponenti1SATWB ctrlComponenti1SATWB1LNB;
    }
}
