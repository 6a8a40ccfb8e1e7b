using DevExpress.XtraEditors;

namespace Installation
{
	public partial class SatelliteSetupPage2
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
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
			this.components = new System.ComponentModel.Container();
			this.PageContainer = new DevExpress.XtraEditors.PanelControl();
			this.pnlFibraSATTV = new System.Windows.Forms.Panel();
			this.pnlSAT = new TitledPanel(this.components);
			this.spinLivello2150 = new DevExpress.XtraEditors.SpinEdit();
			this.lblLivello2150 = new DevExpress.XtraEditors.LabelControl();
			this.spinLivello950 = new DevExpress.XtraEditors.SpinEdit();
			this.spinLivello1350 = new DevExpress.XtraEditors.SpinEdit();
			this.typeLabel = new DevExpress.XtraEditors.LabelControl();
			this.spinLivello1750 = new DevExpress.XtraEditors.SpinEdit();
			this.lblLiv1750 = new DevExpress.XtraEditors.LabelControl();
			this.lblLivello950 = new DevExpress.XtraEditors.LabelControl();
			this.lblLivelliSegnale = new DevExpress.XtraEditors.LabelControl();
			this.pnlLivelli = new System.Windows.Forms.Panel();
			this.pnlLivelliSAT = new System.Windows.Forms.Panel();
			this.spinLivelloSAT950 = new DevExpress.XtraEditors.SpinEdit();
			this.spinLivelloSAT2150 = new DevExpress.XtraEditors.SpinEdit();
			this.markLabel = new DevExpress.XtraEditors.LabelControl();
			this.lblLiv2350 = new DevExpress.XtraEditors.LabelControl();
			this.ctrlLNBWBFibra = new CablePicker();
			this.ctrlParabola = new CablePicker();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
			this.PageContainer.SuspendLayout();
			this.pnlFibraSATTV.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSAT)).BeginInit();
			this.pnlSAT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinLivello2150.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivello950.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivello1350.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivello1750.Properties)).BeginInit();
			this.pnlLivelli.SuspendLayout();
			this.pnlLivelliSAT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinLivelloSAT950.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivelloSAT2150.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// FieldStyleController
			// 
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(216)))));
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(135)))));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(211)))));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// FontStyleController
			// 
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(105)))), ((int)(((byte)(145)))));
			this.FontStyleController.Appearance.Options.UseFont = true;
			this.FontStyleController.Appearance.Options.UseForeColor = true;
			// 
			// ItemStyleController
			// 
			this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
			this.ItemStyleController.Appearance.Options.UseForeColor = true;
			// 
			// LabelStyleController2
			// 
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(54)))), ((int)(((byte)(54)))));
			this.LabelStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// PageContainer
			// 
			this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.PageContainer.Controls.Add(this.pnlFibraSATTV);
			this.PageContainer.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageContainer.Location = new System.Drawing.Point(0, 0);
			this.PageContainer.Name = "mainPanel";
			this.PageContainer.Size = new System.Drawing.Size(1024, 604);
			this.PageContainer.TabIndex = 279;
			// 
			// pnlFibraSATTV
			// 
			this.pnlFibraSATTV.Controls.Add(this.pnlSAT);
			this.pnlFibraSATTV.Controls.Add(this.ctrlLNBWBFibra);
			this.pnlFibraSATTV.Controls.Add(this.ctrlParabola);
			this.pnlFibraSATTV.Location = new System.Drawing.Point(5, 5);
			this.pnlFibraSATTV.Name = "pnlFibraSATTV";
			this.pnlFibraSATTV.Size = new System.Drawing.Size(1010, 164);
			this.pnlFibraSATTV.TabIndex = 0;
			// 
			// pnlSAT
			// 
			this.pnlSAT.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlSAT.Appearance.Options.UseBackColor = true;
			this.pnlSAT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlSAT.Controls.Add(this.pnlLivelliSAT);
			this.pnlSAT.Controls.Add(this.pnlLivelli);
			this.pnlSAT.Controls.Add(this.lblLivelliSegnale);
			this.pnlSAT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSAT.Location = new System.Drawing.Point(217, 6);
			this.pnlSAT.Name = "pnlSAT";
			this.pnlSAT.PanelLineStyleController = null;
			this.pnlSAT.Size = new System.Drawing.Size(789, 157);
			this.pnlSAT.TabIndex = 280;
			this.pnlSAT.Title = "Livello segnali Fibra/SAT";
			this.pnlSAT.TitleStyleController = null;
			this.pnlSAT.UseDefaultStyle = true;
			// 
			// spinLivello2150
			// 
			this.spinLivello2150.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinLivello2150.Location = new System.Drawing.Point(244, 108);
			this.spinLivello2150.Name = "spinLivello2150";
			this.spinLivello2150.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinLivello2150.Properties.Mask.EditMask = "n2";
			this.spinLivello2150.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinLivello2150.Size = new System.Drawing.Size(84, 20);
			this.spinLivello2150.StyleController = this.FieldStyleController;
			this.spinLivello2150.TabIndex = 271;
			this.spinLivello2150.ToolTip = "Limiti Parabola 1; ent: -40 / +50; asta: 50 / 45; usc: -61 / -54 Parabola 2; ent:" +
				" -40 / 50; asta: 50 / -45; usc: 61 / -54 Parabola 3; ent: -62 / -40; asta: 85 /" +
				" -85; usc: 61 / 54";
			// 
			// lblLivello2150
			// 
			this.lblLivello2150.Appearance.Options.UseTextOptions = true;
			this.lblLivello2150.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.lblLivello2150.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblLivello2150.Location = new System.Drawing.Point(17, 114);
			this.lblLivello2150.Name = "lblLivello2150";
			this.lblLivello2150.Size = new System.Drawing.Size(161, 13);
			this.lblLivello2150.StyleController = this.LabelStyleController2;
			this.lblLivello2150.TabIndex = 270;
			this.lblLivello2150.Text = "Livello a 2,150 GHz (dB)";
			// 
			// spinLivello950
			// 
			this.spinLivello950.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinLivello950.Location = new System.Drawing.Point(244, 20);
			this.spinLivello950.Name = "spinLivello950";
			this.spinLivello950.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinLivello950.Properties.Mask.EditMask = "n2";
			this.spinLivello950.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinLivello950.Size = new System.Drawing.Size(84, 20);
			this.spinLivello950.StyleController = this.FieldStyleController;
			this.spinLivello950.TabIndex = 265;
			this.spinLivello950.ToolTip = "Limiti Parabola 1; ent: -40 / +50; asta: 50 / 45; usc: -61 / -54 Parabola 2; ent:" +
				" -40 / 50; asta: 50 / -45; usc: 61 / -54 Parabola 3; ent: -62 / -40; asta: 85 /" +
				" -85; usc: 61 / 54";
			// 
			// spinLivello1350
			// 
			this.spinLivello1350.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinLivello1350.Location = new System.Drawing.Point(244, 43);
			this.spinLivello1350.Name = "spinLivello1350";
			this.spinLivello1350.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinLivello1350.Properties.Mask.EditMask = "n2";
			this.spinLivello1350.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinLivello1350.Size = new System.Drawing.Size(84, 20);
			this.spinLivello1350.StyleController = this.FieldStyleController;
			this.spinLivello1350.TabIndex = 271;
			this.spinLivello1350.ToolTip = "Limiti Parabola 1; ent: -40 / +50; asta: 50 / 45; usc: -61 / -54 Parabola 2; ent:" +
				" -40 / 50; asta: 50 / -45; usc: 61 / -54 Parabola 3; ent: -62 / -40; asta: 85 /" +
				" -85; usc: 61 / 54";
			// 
			// typeLabel
			// 
			this.typeLabel.Appearance.Options.UseTextOptions = true;
			this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.typeLabel.Location = new System.Drawing.Point(17, 49);
			this.typeLabel.Name = "lblLiv1350";
			this.typeLabel.Size = new System.Drawing.Size(161, 13);
			this.typeLabel.StyleController = this.LabelStyleController2;
			this.typeLabel.TabIndex = 270;
			this.typeLabel.Text = "Livello a 1,350 GHz (dB)";
			// 
			// spinLivello1750
			// 
			this.spinLivello1750.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinLivello1750.Location = new System.Drawing.Point(244, 87);
			this.spinLivello1750.Name = "spinLivello1750";
			this.spinLivello1750.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinLivello1750.Properties.Mask.EditMask = "n2";
			this.spinLivello1750.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinLivello1750.Size = new System.Drawing.Size(84, 20);
			this.spinLivello1750.StyleController = this.FieldStyleController;
			this.spinLivello1750.TabIndex = 271;
			this.spinLivello1750.ToolTip = "Limiti Parabola 1; ent: -40 / +50; asta: 50 / 45; usc: -61 / -54 Parabola 2; ent:" +
				" -40 / 50; asta: 50 / -45; usc: 61 / -54 Parabola 3; ent: -62 / -40; asta: 85 /" +
				" -85; usc: 61 / 54";
			// 
			// lblLiv1750
			// 
			this.lblLiv1750.Appearance.Options.UseTextOptions = true;
			this.lblLiv1750.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.lblLiv1750.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblLiv1750.Location = new System.Drawing.Point(17, 93);
			this.lblLiv1750.Name = "lblLiv1750";
			this.lblLiv1750.Size = new System.Drawing.Size(161, 13);
			this.lblLiv1750.StyleController = this.LabelStyleController2;
			this.lblLiv1750.TabIndex = 270;
			this.lblLiv1750.Text = "Livello a 1,750 GHz (dB)";
			// 
			// lblLivello950
			// 
			this.lblLivello950.Appearance.Options.UseTextOptions = true;
			this.lblLivello950.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.lblLivello950.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblLivello950.Location = new System.Drawing.Point(17, 26);
			this.lblLivello950.Name = "lblLivello950";
			this.lblLivello950.Size = new System.Drawing.Size(153, 13);
			this.lblLivello950.StyleController = this.LabelStyleController2;
			this.lblLivello950.TabIndex = 264;
			this.lblLivello950.Text = "Livello a 0,950 GHz (dB)";
			// 
			// lblLivelliSegnale
			// 
			this.lblLivelliSegnale.Appearance.Image = EquipmentImages.LivelliSegnale;
			this.lblLivelliSegnale.Appearance.Options.UseImage = true;
			this.lblLivelliSegnale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblLivelliSegnale.Location = new System.Drawing.Point(5, 5);
			this.lblLivelliSegnale.Name = "lblLivelliSegnale";
			this.lblLivelliSegnale.Size = new System.Drawing.Size(400, 145);
			this.lblLivelliSegnale.TabIndex = 274;
			// 
			// pnlLivelli
			// 
			this.pnlLivelli.Controls.Add(this.spinLivello2150);
			this.pnlLivelli.Controls.Add(this.lblLivello2150);
			this.pnlLivelli.Controls.Add(this.spinLivello950);
			this.pnlLivelli.Controls.Add(this.spinLivello1350);
			this.pnlLivelli.Controls.Add(this.typeLabel);
			this.pnlLivelli.Controls.Add(this.spinLivello1750);
			this.pnlLivelli.Controls.Add(this.lblLiv1750);
			this.pnlLivelli.Controls.Add(this.lblLivello950);
			this.pnlLivelli.Location = new System.Drawing.Point(419, 9);
			this.pnlLivelli.Name = "pnlLivelli";
			this.pnlLivelli.Size = new System.Drawing.Size(412, 139);
			this.pnlLivelli.TabIndex = 272;
			// 
			// pnlLivelliSAT
			// 
			this.pnlLivelliSAT.Controls.Add(this.spinLivelloSAT950);
			this.pnlLivelliSAT.Controls.Add(this.spinLivelloSAT2150);
			this.pnlLivelliSAT.Controls.Add(this.markLabel);
			this.pnlLivelliSAT.Controls.Add(this.lblLiv2350);
			this.pnlLivelliSAT.Location = new System.Drawing.Point(419, 9);
			this.pnlLivelliSAT.Name = "pnlLivelliSAT";
			this.pnlLivelliSAT.Size = new System.Drawing.Size(418, 144);
			this.pnlLivelliSAT.TabIndex = 273;
			this.pnlLivelliSAT.Visible = false;
			// 
			// spinLivelloSAT950
			// 
			this.spinLivelloSAT950.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinLivelloSAT950.Location = new System.Drawing.Point(244, 20);
			this.spinLivelloSAT950.Name = "spinLivelloSAT950";
			this.spinLivelloSAT950.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinLivelloSAT950.Properties.Mask.EditMask = "n2";
			this.spinLivelloSAT950.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinLivelloSAT950.Size = new System.Drawing.Size(84, 20);
			this.spinLivelloSAT950.StyleController = this.FieldStyleController;
			this.spinLivelloSAT950.TabIndex = 265;
			this.spinLivelloSAT950.ToolTip = "Limiti Parabola 1; ent: -40 / +50; asta: 50 / 45; usc: -61 / -54 Parabola 2; ent:" +
				" -40 / 50; asta: 50 / -45; usc: 61 / -54 Parabola 3; ent: -62 / -40; asta: 85 /" +
				" -85; usc: 61 / 54";
			// 
			// spinLivelloSAT2150
			// 
			this.spinLivelloSAT2150.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinLivelloSAT2150.Location = new System.Drawing.Point(244, 66);
			this.spinLivelloSAT2150.Name = "spinLivelloSAT2150";
			this.spinLivelloSAT2150.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinLivelloSAT2150.Properties.Mask.EditMask = "n2";
			this.spinLivelloSAT2150.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinLivelloSAT2150.Size = new System.Drawing.Size(84, 20);
			this.spinLivelloSAT2150.StyleController = this.FieldStyleController;
			this.spinLivelloSAT2150.TabIndex = 271;
			this.spinLivelloSAT2150.ToolTip = "Limiti Parabola 1; ent: -40 / +50; asta: 50 / 45; usc: -61 / -54 Parabola 2; ent:" +
				" -40 / 50; asta: 50 / -45; usc: 61 / -54 Parabola 3; ent: -62 / -40; asta: 85 /" +
				" -85; usc: 61 / 54";
			// 
			// markLabel
			// 
			this.markLabel.Appearance.Options.UseTextOptions = true;
			this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.markLabel.Location = new System.Drawing.Point(17, 20);
			this.markLabel.Name = "lblLiv290";
			this.markLabel.Size = new System.Drawing.Size(153, 13);
			this.markLabel.StyleController = this.LabelStyleController2;
			this.markLabel.TabIndex = 264;
			this.markLabel.Text = "Livello a 0,290 GHz (dB)";
			// 
			// lblLiv2350
			// 
			this.lblLiv2350.Appearance.Options.UseTextOptions = true;
			this.lblLiv2350.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.lblLiv2350.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblLiv2350.Location = new System.Drawing.Point(17, 72);
			this.lblLiv2350.Name = "lblLiv2350";
			this.lblLiv2350.Size = new System.Drawing.Size(161, 13);
			this.lblLiv2350.StyleController = this.LabelStyleController2;
			this.lblLiv2350.TabIndex = 270;
			this.lblLiv2350.Text = "Livello a 2,350 GHz (dB)";
			// 
			// ctrlLNBWBFibra
			// 
			this.ctrlLNBWBFibra.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlLNBWBFibra.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
			this.ctrlLNBWBFibra.Appearance.Options.UseBackColor = true;
			this.ctrlLNBWBFibra.Appearance.Options.UseFont = true;
			this.ctrlLNBWBFibra.AutoScroll = false;
			this.ctrlLNBWBFibra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlLNBWBFibra.Dock = System.Windows.Forms.DockStyle.Left;
			this.ctrlLNBWBFibra.Image = EquipmentImages.LNB;
			this.ctrlLNBWBFibra.Location = new System.Drawing.Point(4, 4);
			this.ctrlLNBWBFibra.MostraPulsanteScegli = false;
			this.ctrlLNBWBFibra.Name = "ctrlLNBWBFibra";
			this.ctrlLNBWBFibra.Size = new System.Drawing.Size(208, 156);
			this.ctrlLNBWBFibra.TabIndex = 277;
			this.ctrlLNBWBFibra.Title = "LNB";
			// 
			// ctrlParabola
			// 
			this.ctrlParabola.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlParabola.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
			this.ctrlParabola.Appearance.Options.UseBackColor = true;
			this.ctrlParabola.Appearance.Options.UseFont = true;
			this.ctrlParabola.AutoScroll = false;
			this.ctrlParabola.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlParabola.Dock = System.Windows.Forms.DockStyle.Left;
			this.ctrlParabola.Image = EquipmentImages.Parabola;
			this.ctrlParabola.Location = new System.Drawing.Point(5, 3);
			this.ctrlParabola.MostraPulsanteScegli = false;
			this.ctrlParabola.Name = "ctrlParabola";
			this.ctrlParabola.Size = new System.Drawing.Size(206, 157);
			this.ctrlParabola.TabIndex = 278;
			this.ctrlParabola.Title = "Parabola";
			// 
			// SatelliteSetupPage2
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageContainer);
			this.Name = "_PageCtrlSATTVWB";
			this.Size = new System.Drawing.Size(1024, 604);
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
			this.PageContainer.ResumeLayout(false);
			this.pnlFibraSATTV.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSAT)).EndInit();
			this.pnlSAT.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spinLivello2150.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivello950.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivello1350.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivello1750.Properties)).EndInit();
			this.pnlLivelli.ResumeLayout(false);
			this.pnlLivelliSAT.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spinLivelloSAT950.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLivelloSAT2150.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraEditors.PanelControl PageContainer;
		private CablePicker ctrlParabola;
		private CablePicker ctrlLNBWBFibra;
		private TitledPanel pnlSAT;
		private DevExpress.XtraEditors.LabelControl lblLivelliSegnale;
		private System.Windows.Forms.Panel pnlFibraSATTV;
		private DevExpress.XtraEditors.SpinEdit spinLivello2150;
		private DevExpress.XtraEditors.LabelControl lblLivello2150;
		private DevExpress.XtraEditors.SpinEdit spinLivello950;
		private DevExpress.XtraEditors.SpinEdit spinLivello1350;
		private DevExpress.XtraEditors.LabelControl typeLabel;
		private DevExpress.XtraEditors.SpinEdit spinLivello1750;
		private DevExpress.XtraEditors.LabelControl lblLiv1750;
		private DevExpress.XtraEditors.LabelControl lblLivello950;
		private System.Windows.Forms.Panel pnlLivelliSAT;
		private DevExpress.XtraEditors.SpinEdit spinLivelloSAT950;
		private DevExpress.XtraEditors.SpinEdit spinLivelloSAT2150;
		private DevExpress.XtraEditors.LabelControl markLabel;
		private DevExpress.XtraEditors.LabelControl lblLiv2350;
		private System.Windows.Forms.Panel pnlLivelli;
	}
}
