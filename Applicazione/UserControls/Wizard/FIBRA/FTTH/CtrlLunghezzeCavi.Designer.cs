namespace Applicazione.UserControls.Wizard.FIBRA.FTTH
{
	partial class CtrlLunghezzeCavi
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

		private DevExpress.XtraEditors.StyleController styleControl = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControlGroupBox = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControlLabel = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControlTextBoxReadOnly = new DevExpress.XtraEditors.StyleController();
		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.seDistanzaAntennaCentrale = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaRicevitorePrese = new DevExpress.XtraEditors.LabelControl();
            this.seDistanzaRicevitorePrese = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaAntennaCentrale = new DevExpress.XtraEditors.LabelControl();
            this.lblImageCascata = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlTextBoxReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaAntennaCentrale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaRicevitorePrese.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControl
            // 
            this.styleControl.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(225)))), ((int)(((byte)(248)))));
            this.styleControl.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(225)))), ((int)(((byte)(248)))));
            this.styleControl.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControl.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControl.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(225)))), ((int)(((byte)(248)))));
            this.styleControl.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControlLabel
            // 
            this.styleControlLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.styleControlLabel.Appearance.Options.UseFont = true;
            this.styleControlLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControlGroupBox
            // 
            this.styleControlGroupBox.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleControlGroupBox.Appearance.Options.UseForeColor = true;
            // 
            // styleControlTextBoxReadOnly
            // 
            this.styleControlTextBoxReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.styleControlTextBoxReadOnly.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1);
            this.pnlMain.Size = new System.Drawing.Size(575, 455);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.seDistanzaAntennaCentrale);
            this.pnlCenter.Controls.Add(this.lblDistanzaRicevitorePrese);
            this.pnlCenter.Controls.Add(this.seDistanzaRicevitorePrese);
            this.pnlCenter.Controls.Add(this.lblDistanzaAntennaCentrale);
            this.pnlCenter.Controls.Add(this.lblImageCascata);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(1, 1);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(573, 453);
            this.pnlCenter.TabIndex = 0;
            // 
            // seDistanzaAntennaCentrale
            // 
            this.seDistanzaAntennaCentrale.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.seDistanzaAntennaCentrale.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seDistanzaAntennaCentrale.Location = new System.Drawing.Point(420, 345);
            this.seDistanzaAntennaCentrale.Name = "seDistanzaAntennaCentrale";
            this.seDistanzaAntennaCentrale.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaAntennaCentrale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaAntennaCentrale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaAntennaCentrale.Properties.Mask.EditMask = "n1";
            this.seDistanzaAntennaCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaAntennaCentrale.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.seDistanzaAntennaCentrale.Size = new System.Drawing.Size(53, 20);
            this.seDistanzaAntennaCentrale.StyleController = this.styleControl;
            this.seDistanzaAntennaCentrale.TabIndex = 20;
            this.seDistanzaAntennaCentrale.ToolTip = "Distanza espressa in metri";
            // 
            // lblDistanzaRicevitorePrese
            // 
            this.lblDistanzaRicevitorePrese.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDistanzaRicevitorePrese.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaRicevitorePrese.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaRicevitorePrese.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaRicevitorePrese.Location = new System.Drawing.Point(187, 270);
            this.lblDistanzaRicevitorePrese.Name = "lblDistanzaRicevitorePrese";
            this.lblDistanzaRicevitorePrese.Size = new System.Drawing.Size(227, 13);
            this.lblDistanzaRicevitorePrese.StyleController = this.styleControlLabel;
            this.lblDistanzaRicevitorePrese.TabIndex = 17;
            this.lblDistanzaRicevitorePrese.Text = "Distanza media dalle prese di arrivo del sistema:";
            // 
            // seDistanzaRicevitorePrese
            // 
            this.seDistanzaRicevitorePrese.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.seDistanzaRicevitorePrese.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seDistanzaRicevitorePrese.Location = new System.Drawing.Point(420, 264);
            this.seDistanzaRicevitorePrese.Name = "seDistanzaRicevitorePrese";
            this.seDistanzaRicevitorePrese.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaRicevitorePrese.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaRicevitorePrese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaRicevitorePrese.Properties.Mask.EditMask = "n1";
            this.seDistanzaRicevitorePrese.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaRicevitorePrese.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.seDistanzaRicevitorePrese.Size = new System.Drawing.Size(53, 20);
            this.seDistanzaRicevitorePrese.StyleController = this.styleControl;
            this.seDistanzaRicevitorePrese.TabIndex = 19;
            this.seDistanzaRicevitorePrese.ToolTip = "Distanza espressa in metri";
            // 
            // lblDistanzaAntennaCentrale
            // 
            this.lblDistanzaAntennaCentrale.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDistanzaAntennaCentrale.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaAntennaCentrale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaAntennaCentrale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(209, 351);
            this.lblDistanzaAntennaCentrale.Name = "lblDistanzaAntennaCentrale";
            this.lblDistanzaAntennaCentrale.Size = new System.Drawing.Size(205, 13);
            this.lblDistanzaAntennaCentrale.StyleController = this.styleControlLabel;
            this.lblDistanzaAntennaCentrale.TabIndex = 18;
            this.lblDistanzaAntennaCentrale.Text = "Distanza dall\'antenna del sistema in centrale:";
            // 
            // lblImageCascata
            // 
            this.lblImageCascata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblImageCascata.Appearance.Image = global::Applicazione.ResWizard.Lunghezze_FTTH;
            this.lblImageCascata.Appearance.Options.UseImage = true;
            this.lblImageCascata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImageCascata.Location = new System.Drawing.Point(17, 3);
            this.lblImageCascata.Name = "lblImageCascata";
            this.lblImageCascata.Size = new System.Drawing.Size(540, 217);
            this.lblImageCascata.StyleController = this.styleControlLabel;
            this.lblImageCascata.TabIndex = 17;
            // 
            // CtrlLunghezzeCavi
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlLunghezzeCavi";
            this.Size = new System.Drawing.Size(575, 455);
            ((System.ComponentModel.ISupportInitialize)(this.styleControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlGroupBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlTextBoxReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaAntennaCentrale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaRicevitorePrese.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.XtraEditors.PanelControl pnlCenter;
		private DevExpress.XtraEditors.SpinEdit seDistanzaRicevitorePrese;
        private DevExpress.XtraEditors.LabelControl lblDistanzaAntennaCentrale;
        private DevExpress.XtraEditors.LabelControl lblDistanzaRicevitorePrese;
        private DevExpress.XtraEditors.SpinEdit seDistanzaAntennaCentrale;
        private DevExpress.XtraEditors.LabelControl lblImageCascata;
	}
}
