namespace Applicazione.UserControls.Wizard.FIBRA.FTTH
{
    partial class CtrlWizardFibraFTTH
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CtrlEdificio ctrlEdificio;

        private CtrlLunghezzeCavi ctrlLunghezzeCavi;

        private CtrlCavi ctrlCavi;

        private CtrlAntenneTV ctrlAntenneTV;

        private CtrlSplitter ctrlSplitter;

        private CtrlFibraTxRx ctrlFibraTxRx;

        private Common.CtrlPrese ctrlPrese;

        private Common.CtrlDivisori ctrlDivisori;

        private Applicazione.UserControls.Wizard.SAT.CtrlElencoMultiswitch ctrlElencoMultiswitch;

        private CtrlCentralini ctrlCentralini;

        private Common.CtrlDerivatori ctrlDerivatori;
        
        private Wizard.SAT.CtrlComponenti1SATWB ctrlComponenti1SATWB;
        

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWizardFibraFTTH));
            this.ctrlEdificio = new CtrlEdificio();
            this.ctrlLunghezzeCavi = new CtrlLunghezzeCavi();
            this.ctrlCavi = new CtrlCavi();
            this.ctrlAntenneTV = new CtrlAntenneTV();
            this.ctrlFibraTxRx = new CtrlFibraTxRx();
            this.ctrlSplitter = new CtrlSplitter();
            this.ctrlDivisori = new Common.CtrlDivisori();
            this.ctrlPrese = new Common.CtrlPrese();
            this.ctrlElencoMultiswitch = new Applicazione.UserControls.Wizard.SAT.CtrlElencoMultiswitch();
            this.ctrlCentralini = new CtrlCentralini();
            this.ctrlDerivatori = new Common.CtrlDerivatori();
            this.ctrlComponenti1SATWB = new Wizard.SAT.CtrlComponenti1SATWB();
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
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TitleLabel.Size = new System.Drawing.Size(36, 36);
            this.LogoBox.Image = ((System.Drawing.Image)(resources.GetObject("LogoBox.Image")));
            // 
            // FooterPanel
            // 
            this.FooterPanel.Controls.Add(this.ctrlDerivatori);
            this.FooterPanel.Controls.Add(this.ctrlCentralini);
            this.FooterPanel.Controls.Add(this.ctrlEdificio);
            this.FooterPanel.Controls.Add(this.ctrlComponenti1SATWB);
            this.FooterPanel.Controls.Add(this.ctrlLunghezzeCavi);
            this.FooterPanel.Controls.Add(this.ctrlCavi);
            this.FooterPanel.Controls.Add(this.ctrlFibraTxRx);
            this.FooterPanel.Controls.Add(this.ctrlSplitter);
            this.FooterPanel.Controls.Add(this.ctrlElencoMultiswitch);
            this.FooterPanel.Controls.Add(this.ctrlDivisori);
            this.FooterPanel.Controls.Add(this.ctrlPrese);
            this.FooterPanel.Controls.Add(this.ctrlAntenneTV);
            this.FooterPanel.Size = new System.Drawing.Size(668, 415);
            this.FooterPanel.TabIndex = 2;
            // 
            // ctrlEdificio
            // 
            this.ctrlEdificio.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificio.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlEdificio.Appearance.Options.UseBackColor = true;
            this.ctrlEdificio.Appearance.Options.UseFont = true;
            this.ctrlEdificio.AutoScroll = true;
            this.ctrlEdificio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificio.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificio.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlEdificio.Name = "ctrlEdificio";
            this.ctrlEdificio.Size = new System.Drawing.Size(1029, 1009);
            this.ctrlEdificio.TabIndex = 23;
            // 
            // ctrlLunghezzeCavi
            // 
            this.ctrlLunghezzeCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLunghezzeCavi.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlLunghezzeCavi.Appearance.Options.UseBackColor = true;
            this.ctrlLunghezzeCavi.Appearance.Options.UseFont = true;
            this.ctrlLunghezzeCavi.AutoScroll = true;
            this.ctrlLunghezzeCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlLunghezzeCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLunghezzeCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlLunghezzeCavi.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlLunghezzeCavi.Name = "ctrlLunghezzeCavi";
            this.ctrlLunghezzeCavi.Size = new System.Drawing.Size(1070, 0);
            this.ctrlLunghezzeCavi.TabIndex = 24;
            // 
            // ctrlCavi
            // 
            this.ctrlCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavi.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlCavi.Appearance.Options.UseBackColor = true;
            this.ctrlCavi.Appearance.Options.UseFont = true;
            this.ctrlCavi.AutoScroll = true;
            this.ctrlCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlCavi.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlCavi.Name = "ctrlCavi";
            this.ctrlCavi.Size = new System.Drawing.Size(1070, 0);
            this.ctrlCavi.TabIndex = 25;
            // 
            // ctrlAntenneTV
            // 
            this.ctrlAntenneTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlAntenneTV.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlAntenneTV.Appearance.Options.UseBackColor = true;
            this.ctrlAntenneTV.Appearance.Options.UseFont = true;
            this.ctrlAntenneTV.AutoScroll = true;
            this.ctrlAntenneTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlAntenneTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAntenneTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlAntenneTV.Name = "ctrlAntenneTV";
            this.ctrlAntenneTV.Size = new System.Drawing.Size(986, 442);
            this.ctrlAntenneTV.TabIndex = 5;
            // 
            // ctrlFibraTxRx
            // 
            this.ctrlFibraTxRx.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlFibraTxRx.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlFibraTxRx.Appearance.Options.UseBackColor = true;
            this.ctrlFibraTxRx.Appearance.Options.UseFont = true;
            this.ctrlFibraTxRx.AutoScroll = true;
            this.ctrlFibraTxRx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlFibraTxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlFibraTxRx.Location = new System.Drawing.Point(0, 0);
            this.ctrlFibraTxRx.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlFibraTxRx.Name = "ctrlFibraTxRx";
            this.ctrlFibraTxRx.Size = new System.Drawing.Size(1070, 0);
            this.ctrlFibraTxRx.TabIndex = 27;
            // 
            // ctrlSplitter
            // 
            this.ctrlSplitter.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlSplitter.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlSplitter.Appearance.Options.UseBackColor = true;
            this.ctrlSplitter.Appearance.Options.UseFont = true;
            this.ctrlSplitter.AutoScroll = true;
            this.ctrlSplitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSplitter.Location = new System.Drawing.Point(0, 0);
            this.ctrlSplitter.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlSplitter.Name = "ctrlSplitter";
            this.ctrlSplitter.Size = new System.Drawing.Size(790, 697);
            this.ctrlSplitter.TabIndex = 28;
            // 
            // ctrlDivisori
            // 
            this.ctrlDivisori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDivisori.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlDivisori.Appearance.Options.UseBackColor = true;
            this.ctrlDivisori.Appearance.Options.UseFont = true;
            this.ctrlDivisori.AutoScroll = true;
            this.ctrlDivisori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDivisori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDivisori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDivisori.Name = "ctrlDivisori";
            this.ctrlDivisori.Size = new System.Drawing.Size(986, 442);
            this.ctrlDivisori.TabIndex = 30;
            // 
            // ctrlPrese
            // 
            this.ctrlPrese.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlPrese.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlPrese.Appearance.Options.UseBackColor = true;
            this.ctrlPrese.Appearance.Options.UseFont = true;
            this.ctrlPrese.AutoScroll = true;
            this.ctrlPrese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlPrese.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPrese.Location = new System.Drawing.Point(0, 0);
            this.ctrlPrese.Name = "ctrlPrese";
            this.ctrlPrese.Size = new System.Drawing.Size(986, 442);
            this.ctrlPrese.TabIndex = 31;
            // 
            // ctrlElencoMultiswitch
            // 
            this.ctrlElencoMultiswitch.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlElencoMultiswitch.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlElencoMultiswitch.Appearance.Options.UseBackColor = true;
            this.ctrlElencoMultiswitch.Appearance.Options.UseFont = true;
            this.ctrlElencoMultiswitch.AutoScroll = true;
            this.ctrlElencoMultiswitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlElencoMultiswitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlElencoMultiswitch.Location = new System.Drawing.Point(0, 0);
            this.ctrlElencoMultiswitch.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlElencoMultiswitch.Name = "ctrlElencoMultiswitch";
            this.ctrlElencoMultiswitch.Size = new System.Drawing.Size(790, 697);
            this.ctrlElencoMultiswitch.TabIndex = 29;
            // 
            // ctrlCentralini
            // 
            this.ctrlCentralini.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCentralini.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlCentralini.Appearance.Options.UseBackColor = true;
            this.ctrlCentralini.Appearance.Options.UseFont = true;
            this.ctrlCentralini.AutoScroll = true;
            this.ctrlCentralini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCentralini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCentralini.Location = new System.Drawing.Point(0, 0);
            this.ctrlCentralini.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlCentralini.Name = "ctrlCentralini";
            this.ctrlCentralini.Size = new System.Drawing.Size(986, 442);
            this.ctrlCentralini.TabIndex = 33;
            // 
            // ctrlDerivatori
            // 
            this.ctrlDerivatori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDerivatori.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlDerivatori.Appearance.Options.UseBackColor = true;
            this.ctrlDerivatori.Appearance.Options.UseFont = true;
            this.ctrlDerivatori.AutoScroll = true;
            this.ctrlDerivatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDerivatori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDerivatori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDerivatori.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctrlDerivatori.Name = "ctrlDerivatori";
            this.ctrlDerivatori.Size = new System.Drawing.Size(986, 442);
            this.ctrlDerivatori.TabIndex = 34;
            // 
            // ctrlComponenti1SATWB
            // 
            this.ctrlComponenti1SATWB.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlComponenti1SATWB.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ctrlComponenti1SATWB.Appearance.Options.UseBackColor = true;
            this.ctrlComponenti1SATWB.Appearance.Options.UseFont = true;
            this.ctrlComponenti1SATWB.AutoScroll = true;
            this.ctrlComponenti1SATWB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlComponenti1SATWB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlComponenti1SATWB.Location = new System.Drawing.Point(0, 0);
            this.ctrlComponenti1SATWB.Name = "ctrlComponenti1SATWB";
            this.ctrlComponenti1SATWB.Size = new System.Drawing.Size(888, 414);
            this.ctrlComponenti1SATWB.TabIndex = 35;
            // 
            // CtrlWizardFibraFTTH
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlWizardFibraFTTH";
            this.Size = new System.Drawing.Size(668, 451);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
