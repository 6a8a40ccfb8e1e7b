/*
 * Lays out two check boxes above two clickable picture labels inside nested fill-docked panels,
 * and wires their click, hover and check-changed events.
 */
namespace Installation
{
	partial class DistributionTypeControl
	{
		/// <summary> 
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione componenti

		private void InitializeComponent()
		{
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblWideband = new DevExpress.XtraEditors.LabelControl();
            this.radDistRiflettore = new DevExpress.XtraEditors.CheckEdit();
            this.radDistDirette = new DevExpress.XtraEditors.CheckEdit();
            this.lblCascata = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDistRiflettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDistDirette.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PageContainer.Appearance.Options.UseBackColor = true;
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.gridPanel);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "PageContainer";
            this.PageContainer.Padding = new System.Windows.Forms.Padding(10);
            this.PageContainer.Size = new System.Drawing.Size(424, 136);
            this.PageContainer.TabIndex = 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Appearance.Options.UseBackColor = true;
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.lblWideband);
            this.gridPanel.Controls.Add(this.radDistDirette);
            this.gridPanel.Controls.Add(this.radDistRiflettore);
            this.gridPanel.Controls.Add(this.lblCascata);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(10, 10);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(404, 116);
            this.gridPanel.TabIndex = 0;
            // 
            // lblWideband
            // 
            this.lblWideband.Appearance.BorderColor = System.Drawing.Color.White;
            this.lblWideband.Appearance.Image = ImageResources.WidebandSATDTT;
            this.lblWideband.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWideband.Appearance.Options.UseBorderColor = true;
            this.lblWideband.Appearance.Options.UseImage = true;
            this.lblWideband.Appearance.Options.UseImageAlign = true;
            this.lblWideband.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWideband.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWideband.Location = new System.Drawing.Point(210, 30);
            this.lblWideband.Name = "lblWideband";
            this.lblWideband.Size = new System.Drawing.Size(180, 80);
            this.lblWideband.TabIndex = 3;
            this.lblWideband.Click += new System.EventHandler(this.WidebandLabel_Click);
            this.lblWideband.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.lblWideband.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // radDistDirette
            // 
            this.radDistDirette.Location = new System.Drawing.Point(20, 5);
            this.radDistDirette.Name = "radDistDirette";
            this.radDistDirette.Properties.Caption = "Distribuzione diretta";
            this.radDistDirette.Size = new System.Drawing.Size(180, 19);
            this.radDistDirette.StyleController = this.FieldStyleController;
            this.radDistDirette.TabIndex = 0;
            this.radDistDirette.CheckedChanged += new System.EventHandler(this.OnClickRad2selezionato);
            // 
            // radDistRiflettore
            // 
            this.radDistRiflettore.Location = new System.Drawing.Point(210, 5);
            this.radDistRiflettore.Name = "radDistRiflettore";
            this.radDistRiflettore.Properties.Caption = "Distribuzione con riflettore";
            this.radDistRiflettore.Size = new System.Drawing.Size(180, 19);
            this.radDistRiflettore.StyleController = this.FieldStyleController;
            this.radDistRiflettore.TabIndex = 1;
            this.radDistRiflettore.CheckedChanged += new System.EventHandler(this.OnClickDistribuzione);
            // 
            // lblCascata
            // 
            this.lblCascata.Appearance.BorderColor = System.Drawing.Color.White;
            this.lblCascata.Appearance.Image = ImageResources.CascataSATDTT;
            this.lblCascata.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCascata.Appearance.Options.UseBorderColor = true;
            this.lblCascata.Appearance.Options.UseImage = true;
            this.lblCascata.Appearance.Options.UseImageAlign = true;
            this.lblCascata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCascata.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCascata.Location = new System.Drawing.Point(20, 30);
            this.lblCascata.Name = "lblCascata";
            this.lblCascata.Size = new System.Drawing.Size(180, 80);
            this.lblCascata.TabIndex = 2;
            this.lblCascata.Click += new System.EventHandler(this.CascataLabel_Click);
            this.lblCascata.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.lblCascata.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // DistributionTypeControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "ctlTipoImpianto";
            this.Size = new System.Drawing.Size(424, 136);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radDistRiflettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDistDirette.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
