namespace Installation
{
    #region Usings

    using System;

    #endregion

    /// <summary>
    /// Componenti1SAT Step Component
    /// </summary>
    public partial class SatelliteSetupPage
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlChildButton = new System.Windows.Forms.Panel();
            this.titlePanel = new TitledPanel(this.components);
            this.gridPanel2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cdTipoImpianto2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDiImpianto2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cdNumeroSatelliti = new DevExpress.XtraEditors.ComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.uscTopicLNB = new CablePicker();
            this.uscTopicParabola2 = new CablePicker();
            this.uscTopicParabola1 = new CablePicker();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            this.pnlChildButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).BeginInit();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).BeginInit();
            this.gridPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraScrollableControl1)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdTipoImpianto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraScrollableControl2)).BeginInit();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdNumeroSatelliti.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(60)))), ((int)(((byte)(22)))));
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
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.pnlChildButton);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "pnlMain";
            this.PageContainer.Size = new System.Drawing.Size(728, 556);
            this.PageContainer.TabIndex = 0;
            // 
            // pnlChildButton
            // 
            this.pnlChildButton.Controls.Add(this.uscTopicLNB);
            this.pnlChildButton.Controls.Add(this.uscTopicParabola2);
            this.pnlChildButton.Controls.Add(this.uscTopicParabola1);
            this.pnlChildButton.Controls.Add(this.titlePanel);
            this.pnlChildButton.Location = new System.Drawing.Point(22, 22);
            this.pnlChildButton.Name = "pnlChildButton";
            this.pnlChildButton.Size = new System.Drawing.Size(686, 512);
            this.pnlChildButton.TabIndex = 1;
            // 
            // titlePanel
            // 
            this.titlePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.titlePanel.Controls.Add(this.gridPanel2);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "pncGeneralComponents";
            this.titlePanel.PanelLineStyleController = null;
            this.titlePanel.Size = new System.Drawing.Size(686, 119);
            this.titlePanel.TabIndex = 0;
            this.titlePanel.Title = "Scegli il numero di satelliti che intendi ricevere ed il numero di parabole";
            this.titlePanel.TitleStyleController = null;
            this.titlePanel.UseDefaultStyle = true;
            // 
            // gridPanel2
            // 
            this.gridPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel2.Controls.Add(this.xtraScrollableControl1);
            this.gridPanel2.Controls.Add(this.xtraScrollableControl2);
            this.gridPanel2.Location = new System.Drawing.Point(1, 67);
            this.gridPanel2.Name = "panelControl1";
            this.gridPanel2.Size = new System.Drawing.Size(686, 51);
            this.gridPanel2.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraScrollableControl1.Controls.Add(this.cdTipoImpianto2);
            this.xtraScrollableControl1.Controls.Add(this.lblTipoDiImpianto2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(337, 47);
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // cdTipoImpianto2
            // 
            this.cdTipoImpianto2.EditValue = "";
            this.cdTipoImpianto2.Location = new System.Drawing.Point(212, 14);
            this.cdTipoImpianto2.Name = "cdTipoImpianto2";
            this.cdTipoImpianto2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cdTipoImpianto2.Properties.DropDownRows = 2;
            this.cdTipoImpianto2.Properties.Items.AddRange(new object[] {
            "Monoparabola",
            "Biparabola"});
            this.cdTipoImpianto2.Properties.MaxLength = 2;
            this.cdTipoImpianto2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cdTipoImpianto2.Size = new System.Drawing.Size(123, 20);
            this.cdTipoImpianto2.StyleController = this.FieldStyleController;
            this.cdTipoImpianto2.TabIndex = 1;
            this.cdTipoImpianto2.ToolTip = "Sel. il tipo di satelliti che s\'intende ricevere ";
            this.cdTipoImpianto2.SelectedIndexChanged += new System.EventHandler(this.cdTipoImpianto2_SelectedIndexChanged);
            // 
            // lblTipoDiImpianto2
            // 
            this.lblTipoDiImpianto2.Appearance.Options.UseTextOptions = true;
            this.lblTipoDiImpianto2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoDiImpianto2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoDiImpianto2.Location = new System.Drawing.Point(13, 18);
            this.lblTipoDiImpianto2.Name = "lblTipoDiImpianto2";
            this.lblTipoDiImpianto2.Size = new System.Drawing.Size(181, 13);
            this.lblTipoDiImpianto2.StyleController = this.LabelStyleController2;
            this.lblTipoDiImpianto2.TabIndex = 0;
            this.lblTipoDiImpianto2.Text = "Numero &di parabole";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl2.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraScrollableControl2.Controls.Add(this.cdNumeroSatelliti);
            this.xtraScrollableControl2.Controls.Add(this.markLabel);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(347, 2);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(337, 47);
            this.xtraScrollableControl2.TabIndex = 1;
            // 
            // cdNumeroSatelliti
            // 
            this.cdNumeroSatelliti.EditValue = "";
            this.cdNumeroSatelliti.Location = new System.Drawing.Point(212, 14);
            this.cdNumeroSatelliti.Name = "cdNumeroSatelliti";
            this.cdNumeroSatelliti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cdNumeroSatelliti.Properties.Items.AddRange(new object[] {
            "1 - Satellite",
            "2 - Satelliti (Multi DiSEqC)"});
            this.cdNumeroSatelliti.Properties.MaxLength = 2;
            this.cdNumeroSatelliti.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cdNumeroSatelliti.Size = new System.Drawing.Size(117, 20);
            this.cdNumeroSatelliti.StyleController = this.FieldStyleController;
            this.cdNumeroSatelliti.TabIndex = 1;
            this.cdNumeroSatelliti.ToolTip = "Sel. il numero di satelliti che s\'intende ricevere ";
            this.cdNumeroSatelliti.SelectedIndexChanged += new System.EventHandler(this.cdNumeroSatelliti_EditValueChanged);
            // 
            // markLabel
            // 
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(13, 18);
            this.markLabel.Name = "lblNumeroSatelliti";
            this.markLabel.Size = new System.Drawing.Size(181, 13);
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = 0;
            this.markLabel.Text = "Numero &di satelliti";
            // 
            // uscTopicLNB
            // 
            this.uscTopicLNB.Appearance.BackColor = System.Drawing.Color.White;
            this.uscTopicLNB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uscTopicLNB.Appearance.Options.UseBackColor = true;
            this.uscTopicLNB.Appearance.Options.UseFont = true;
            this.uscTopicLNB.AutoScroll = false;
            this.uscTopicLNB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.uscTopicLNB.Dock = System.Windows.Forms.DockStyle.Top;
            this.uscTopicLNB.Image = global::Installation.EquipmentImages.LNB;
            this.uscTopicLNB.Location = new System.Drawing.Point(0, 366);
            this.uscTopicLNB.MostraPulsanteScegli = true;
            this.uscTopicLNB.Name = "uscTopicLNB";
            this.uscTopicLNB.Size = new System.Drawing.Size(686, 122);
            this.uscTopicLNB.TabIndex = 3;
            this.uscTopicLNB.Title = "LNB";
            // 
            // uscTopicParabola2
            // 
            this.uscTopicParabola2.Appearance.BackColor = System.Drawing.Color.White;
            this.uscTopicParabola2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uscTopicParabola2.Appearance.Options.UseBackColor = true;
            this.uscTopicParabola2.Appearance.Options.UseFont = true;
            this.uscTopicParabola2.AutoScroll = false;
            this.uscTopicParabola2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.uscTopicParabola2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uscTopicParabola2.Image = global::Installation.EquipmentImages.Parabola;
            this.uscTopicParabola2.Location = new System.Drawing.Point(0, 244);
            this.uscTopicParabola2.MostraPulsanteScegli = true;
            this.uscTopicParabola2.Name = "uscTopicParabola2";
            this.uscTopicParabola2.Size = new System.Drawing.Size(686, 122);
            this.uscTopicParabola2.TabIndex = 2;
            this.uscTopicParabola2.Title = "Parabola 2";
            // 
            // uscTopicParabola1
            // 
            this.uscTopicParabola1.Appearance.BackColor = System.Drawing.Color.White;
            this.uscTopicParabola1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uscTopicParabola1.Appearance.Options.UseBackColor = true;
            this.uscTopicParabola1.Appearance.Options.UseFont = true;
            this.uscTopicParabola1.AutoScroll = false;
            this.uscTopicParabola1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.uscTopicParabola1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uscTopicParabola1.Image = global::Installation.EquipmentImages.Parabola;
            this.uscTopicParabola1.Location = new System.Drawing.Point(0, 122);
            this.uscTopicParabola1.MostraPulsanteScegli = true;
            this.uscTopicParabola1.Name = "uscTopicParabola1";
            this.uscTopicParabola1.Size = new System.Drawing.Size(686, 122);
            this.uscTopicParabola1.TabIndex = 1;
            this.uscTopicParabola1.Title = "Parabola 1";
            // 
            // Componenti1SAT
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "Componenti1SAT";
            this.Size = new System.Drawing.Size(728, 556);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            this.pnlChildButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).EndInit();
            this.titlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).EndInit();
            this.gridPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraScrollableControl1)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cdTipoImpianto2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraScrollableControl2)).EndInit();
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cdNumeroSatelliti.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PanelControl PageContainer;
        private System.Windows.Forms.Panel pnlChildButton;
        private TitledPanel titlePanel;
        private DevExpress.XtraEditors.PanelControl gridPanel2;
        private DevExpress.XtraEditors.PanelControl xtraScrollableControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cdTipoImpianto2;
        private DevExpress.XtraEditors.LabelControl lblTipoDiImpianto2;
        private DevExpress.XtraEditors.PanelControl xtraScrollableControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cdNumeroSatelliti;
        private DevExpress.XtraEditors.LabelControl markLabel;
        private CablePicker uscTopicLNB;
        private CablePicker uscTopicParabola2;
        private CablePicker uscTopicParabola1;
    }
}
