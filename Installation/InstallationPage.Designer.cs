namespace Installation
{
    using  System.Windows.Forms;
    using  System.Drawing;

    partial class InstallationPage
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        new ReceiverPositionStep IntroduzioneControllo;
        new FiberCableLengthsPage TipoImpianto;
        new CableSelectionPage ParametriGeneraliRete;
        new SatelliteSetupPage2 PercorsiConnessioni;
        new OpticalTransceiverPage DispositiviQuadroOttico;
        new SplitterSettingsPanel ConfigurazioneSegnaliAllarme;
        new DividerSetupControl DatiPerEsportazione;
        new SocketSelectionPage Origine;
        new MultiswitchSatPage ConfigurazioneRilevatori;
        new FiberBretelleEditor DistribuzioneSonore;

        /// <summary> 
        /// Se viene eliminato correttamente, eliminare anche le risorse gestite.
        /// </summary>
        /// <param name="disposing">Se true, vengono eliminate le risorse gestite; in caso contrario, false.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationPage));
            this.IntroduzioneControllo = new ReceiverPositionStep();
            this.TipoImpianto = new FiberCableLengthsPage();
            this.ParametriGeneraliRete = new CableSelectionPage();
            this.PercorsiConnessioni = new SatelliteSetupPage2();
            this.DispositiviQuadroOttico = new OpticalTransceiverPage();
            this.ConfigurazioneSegnaliAllarme = new SplitterSettingsPanel();
            this.ConfigurazioneRilevatori = new MultiswitchSatPage();
            this.DatiPerEsportazione = new DividerSetupControl();
            this.Origine = new SocketSelectionPage();
            this.DistribuzioneSonore = new FiberBretelleEditor();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.HeaderLabel.Appearance.Options.UseBackColor = true;
            this.HeaderLabel.Appearance.Options.UseTextOptions = true;
            this.HeaderLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HeaderLabel.Size = new System.Drawing.Size(434, 127);
            // 
            // LogoBox
            // 
            this.LogoBox.Image = ((System.Drawing.Image)(resources.GetObject("picInformation.Image")));
            // 
            // PageContainer
            // 
            this.PageContainer.Controls.Add(this.DistribuzioneSonore);
            this.PageContainer.Controls.Add(this.IntroduzioneControllo);
            this.PageContainer.Controls.Add(this.PercorsiConnessioni);
            this.PageContainer.Controls.Add(this.TipoImpianto);
            this.PageContainer.Controls.Add(this.ParametriGeneraliRete);
            this.PageContainer.Controls.Add(this.DispositiviQuadroOttico);
            this.PageContainer.Controls.Add(this.ConfigurazioneSegnaliAllarme);
            this.PageContainer.Controls.Add(this.ConfigurazioneRilevatori);
            this.PageContainer.Controls.Add(this.DatiPerEsportazione);
            this.PageContainer.Controls.Add(this.Origine);
            this.PageContainer.Size = new System.Drawing.Size(717, 333);
            this.PageContainer.TabIndex = 1;
            // 
            // DistribuzioneSonore
            // 
            this.DistribuzioneSonore.Appearance.BackColor = System.Drawing.Color.White;
            this.DistribuzioneSonore.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.DistribuzioneSonore.Appearance.Options.UseBackColor = true;
            this.DistribuzioneSonore.Appearance.Options.UseFont = true;
            this.DistribuzioneSonore.AutoScroll = true;
            this.DistribuzioneSonore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DistribuzioneSonore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DistribuzioneSonore.Location = new System.Drawing.Point(0, 0);
            this.DistribuzioneSonore.Name = "DistribuzioneSonore";
            this.DistribuzioneSonore.Size = new System.Drawing.Size(717, 459);
            this.DistribuzioneSonore.TabIndex = 5;
            // 
            // IntroduzioneControllo
            // 
            this.IntroduzioneControllo.Appearance.BackColor = System.Drawing.Color.White;
            this.IntroduzioneControllo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.IntroduzioneControllo.Appearance.Options.UseBackColor = true;
            this.IntroduzioneControllo.Appearance.Options.UseFont = true;
            this.IntroduzioneControllo.AutoScroll = true;
            this.IntroduzioneControllo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.IntroduzioneControllo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IntroduzioneControllo.Location = new System.Drawing.Point(0, 0);
            this.IntroduzioneControllo.Name = "txtMessage";
            this.IntroduzioneControllo.Size = new System.Drawing.Size(717, 459);
            this.IntroduzioneControllo.TabIndex = 0;
            // 
            // TipoImpianto
            // 
            this.TipoImpianto.Appearance.BackColor = System.Drawing.Color.White;
            this.TipoImpianto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.TipoImpianto.Appearance.Options.UseBackColor = true;
            this.TipoImpianto.Appearance.Options.UseFont = true;
            this.TipoImpianto.AutoScroll = true;
            this.TipoImpianto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TipoImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TipoImpianto.Location = new System.Drawing.Point(0, 0);
            this.TipoImpianto.Name = "TipoImpianto";
            this.TipoImpianto.Size = new System.Drawing.Size(717, 459);
            this.TipoImpianto.TabIndex = 1;
            // 
            // ParametriGeneraliRete
            // 
            this.ParametriGeneraliRete.Appearance.BackColor = System.Drawing.Color.White;
            this.ParametriGeneraliRete.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.ParametriGeneraliRete.Appearance.Options.UseBackColor = true;
            this.ParametriGeneraliRete.Appearance.Options.UseFont = true;
            this.ParametriGeneraliRete.AutoScroll = true;
            this.ParametriGeneraliRete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ParametriGeneraliRete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParametriGeneraliRete.Location = new System.Drawing.Point(0, 0);
            this.ParametriGeneraliRete.Name = "ParametriGeneraliRete";
            this.ParametriGeneraliRete.Size = new System.Drawing.Size(717, 459);
            this.ParametriGeneraliRete.TabIndex = 4;
            // 
            // PercorsiConnessioni
            // 
            this.PercorsiConnessioni.Appearance.BackColor = System.Drawing.Color.White;
            this.PercorsiConnessioni.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.PercorsiConnessioni.Appearance.Options.UseBackColor = true;
            this.PercorsiConnessioni.Appearance.Options.UseFont = true;
            this.PercorsiConnessioni.AutoScroll = true;
            this.PercorsiConnessioni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PercorsiConnessioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PercorsiConnessioni.Location = new System.Drawing.Point(0, 0);
            this.PercorsiConnessioni.Name = "PercorsiConnessioni";
            this.PercorsiConnessioni.Size = new System.Drawing.Size(717, 459);
            this.PercorsiConnessioni.TabIndex = 2;
            // 
            // DispositiviQuadroOttico
            // 
            this.DispositiviQuadroOttico.Appearance.BackColor = System.Drawing.Color.White;
            this.DispositiviQuadroOttico.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.DispositiviQuadroOttico.Appearance.Options.UseBackColor = true;
            this.DispositiviQuadroOttico.Appearance.Options.UseFont = true;
            this.DispositiviQuadroOttico.AutoScroll = true;
            this.DispositiviQuadroOttico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DispositiviQuadroOttico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispositiviQuadroOttico.Location = new System.Drawing.Point(0, 0);
            this.DispositiviQuadroOttico.Name = "DispositiviQuadroOttico";
            this.DispositiviQuadroOttico.Size = new System.Drawing.Size(717, 459);
            this.DispositiviQuadroOttico.TabIndex = 3;
            // 
            // ConfigurazioneSegnaliAllarme
            // 
            this.ConfigurazioneSegnaliAllarme.Appearance.BackColor = System.Drawing.Color.White;
            this.ConfigurazioneSegnaliAllarme.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.ConfigurazioneSegnaliAllarme.Appearance.Options.UseBackColor = true;
            this.ConfigurazioneSegnaliAllarme.Appearance.Options.UseFont = true;
            this.ConfigurazioneSegnaliAllarme.AutoScroll = true;
            this.ConfigurazioneSegnaliAllarme.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ConfigurazioneSegnaliAllarme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigurazioneSegnaliAllarme.Location = new System.Drawing.Point(0, 0);
            this.ConfigurazioneSegnaliAllarme.Name = "ConfigurazioneSegnaliAllarme";
            this.ConfigurazioneSegnaliAllarme.Size = new System.Drawing.Size(717, 459);
            this.ConfigurazioneSegnaliAllarme.TabIndex = 8;
            // 
            // ConfigurazioneRilevatori
            // 
            this.ConfigurazioneRilevatori.Appearance.BackColor = System.Drawing.Color.White;
            this.ConfigurazioneRilevatori.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.ConfigurazioneRilevatori.Appearance.Options.UseBackColor = true;
            this.ConfigurazioneRilevatori.Appearance.Options.UseFont = true;
            this.ConfigurazioneRilevatori.AutoScroll = true;
            this.ConfigurazioneRilevatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ConfigurazioneRilevatori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigurazioneRilevatori.Location = new System.Drawing.Point(0, 0);
            this.ConfigurazioneRilevatori.Name = "ConfigurazioneRilevatori";
            this.ConfigurazioneRilevatori.Size = new System.Drawing.Size(717, 459);
            this.ConfigurazioneRilevatori.TabIndex = 9;
            // 
            // DatiPerEsportazione
            // 
            this.DatiPerEsportazione.Appearance.BackColor = System.Drawing.Color.White;
            this.DatiPerEsportazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.DatiPerEsportazione.Appearance.Options.UseBackColor = true;
            this.DatiPerEsportazione.Appearance.Options.UseFont = true;
            this.DatiPerEsportazione.AutoScroll = true;
            this.DatiPerEsportazione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DatiPerEsportazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatiPerEsportazione.Location = new System.Drawing.Point(0, 0);
            this.DatiPerEsportazione.Name = "DatiPerEsportazione";
            this.DatiPerEsportazione.Size = new System.Drawing.Size(717, 459);
            this.DatiPerEsportazione.TabIndex = 6;
            // 
            // Origine
            // 
            this.Origine.Appearance.BackColor = System.Drawing.Color.White;
            this.Origine.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.Origine.Appearance.Options.UseBackColor = true;
            this.Origine.Appearance.Options.UseFont = true;
            this.Origine.AutoScroll = true;
            this.Origine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Origine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Origine.Location = new System.Drawing.Point(0, 0);
            this.Origine.Name = "Origine";
            this.Origine.Size = new System.Drawing.Size(717, 459);
            this.Origine.TabIndex = 7;
            // 
            // DistribuzioneQuadri
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Wizard_DatiGeneraliImpianto";
            this.Size = new System.Drawing.Size(723, 504);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
