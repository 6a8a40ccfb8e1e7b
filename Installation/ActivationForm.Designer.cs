namespace Installation
{
    public partial class ActivationForm
    {
        private TitledPanel titlePanel;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private DevExpress.XtraEditors.LabelControl lblSedeLegale;
        private DevExpress.XtraEditors.TextEdit txtRagioneSociale;
        private DevExpress.XtraEditors.TextEdit txtPartitaIva;
        private DevExpress.XtraEditors.LabelControl lblStruttura;
        private DevExpress.XtraEditors.TextEdit txtChiave;
        private DevExpress.XtraEditors.LabelControl lblPartitaIva;
        private System.Windows.Forms.Label lblLogo;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraEditors.LabelControl lblTrialScaduto;
        private DevExpress.XtraEditors.PanelControl contentPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel2;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.titlePanel = new TitledPanel();
            this.contentPanel = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel2 = new DevExpress.XtraEditors.PanelControl();
            this.txtPartitaIva = new DevExpress.XtraEditors.TextEdit();
            this.lblStruttura = new DevExpress.XtraEditors.LabelControl();
            this.lblPartitaIva = new DevExpress.XtraEditors.LabelControl();
            this.txtRagioneSociale = new DevExpress.XtraEditors.TextEdit();
            this.txtChiave = new DevExpress.XtraEditors.TextEdit();
            this.lblSedeLegale = new DevExpress.XtraEditors.LabelControl();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.lblTrialScaduto = new DevExpress.XtraEditors.LabelControl();
            this.lblLogo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).BeginInit();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).BeginInit();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).BeginInit();
            this.gridPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiave.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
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
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.Appearance.BackColor = System.Drawing.Color.White;
            this.PageContainer.Appearance.Options.UseBackColor = true;
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.titlePanel);
            this.PageContainer.Controls.Add(this.lblLogo);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "PanelUnico";
            this.PageContainer.Size = new System.Drawing.Size(593, 346);
            this.PageContainer.TabIndex = 4;
            // 
            // titlePanel
            // 
            this.titlePanel.Appearance.BackColor = System.Drawing.Color.White;
            this.titlePanel.Appearance.Options.UseBackColor = true;
            this.titlePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.titlePanel.Controls.Add(this.contentPanel);
            this.titlePanel.Location = new System.Drawing.Point(77, 51);
            this.titlePanel.Name = "panelControl1";
            this.titlePanel.PanelLineStyleController = null;
            this.titlePanel.Size = new System.Drawing.Size(454, 253);
            this.titlePanel.TabIndex = 3;
            this.titlePanel.Title = "Registrazione Licenza GarraLor";
            this.titlePanel.TitleStyleController = null;
            this.titlePanel.UseDefaultStyle = false;
            // 
            // contentPanel
            // 
            this.contentPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.contentPanel.Appearance.Options.UseBackColor = true;
            this.contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.contentPanel.Controls.Add(this.gridPanel2);
            this.contentPanel.Controls.Add(this.lblDescrizione);
            this.contentPanel.Controls.Add(this.lblTrialScaduto);
            this.contentPanel.Location = new System.Drawing.Point(25, 59);
            this.contentPanel.Name = "panelControl2";
            this.contentPanel.Padding = new System.Windows.Forms.Padding(12, 15, 12, 15);
            this.contentPanel.Size = new System.Drawing.Size(404, 163);
            this.contentPanel.TabIndex = 4;
            // 
            // gridPanel2
            // 
            this.gridPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel2.Appearance.Options.UseBackColor = true;
            this.gridPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel2.Controls.Add(this.txtPartitaIva);
            this.gridPanel2.Controls.Add(this.lblStruttura);
            this.gridPanel2.Controls.Add(this.lblPartitaIva);
            this.gridPanel2.Controls.Add(this.txtRagioneSociale);
            this.gridPanel2.Controls.Add(this.txtChiave);
            this.gridPanel2.Controls.Add(this.lblSedeLegale);
            this.gridPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridPanel2.Location = new System.Drawing.Point(12, 15);
            this.gridPanel2.Name = "panelControl3";
            this.gridPanel2.Size = new System.Drawing.Size(380, 69);
            this.gridPanel2.TabIndex = 0;
            // 
            // txtPartitaIva
            // 
            this.txtPartitaIva.Location = new System.Drawing.Point(257, 17);
            this.txtPartitaIva.Name = "textEdit5";
            this.txtPartitaIva.Properties.MaxLength = 16;
            this.txtPartitaIva.Size = new System.Drawing.Size(113, 20);
            this.txtPartitaIva.StyleController = this.FieldStyleController;
            this.txtPartitaIva.TabIndex = 0;
            this.txtPartitaIva.ToolTip = "Specificare la partita IVA o Codice Fiscale del cliente";
            // 
            // lblStruttura
            // 
            this.lblStruttura.Appearance.Options.UseTextOptions = true;
            this.lblStruttura.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStruttura.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStruttura.Location = new System.Drawing.Point(6, 43);
            this.lblStruttura.Name = "labelControl15";
            this.lblStruttura.Size = new System.Drawing.Size(130, 13);
            this.lblStruttura.StyleController = this.LabelStyleController2;
            this.lblStruttura.TabIndex = 147;
            this.lblStruttura.Text = "Struttura fisica in";
            // 
            // lblPartitaIva
            // 
            this.lblPartitaIva.Appearance.Options.UseTextOptions = true;
            this.lblPartitaIva.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPartitaIva.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPartitaIva.Location = new System.Drawing.Point(142, 20);
            this.lblPartitaIva.Name = "lblPartitaIVA";
            this.lblPartitaIva.Size = new System.Drawing.Size(109, 13);
            this.lblPartitaIva.StyleController = this.LabelStyleController2;
            this.lblPartitaIva.TabIndex = 4;
            this.lblPartitaIva.Text = "Partita IVA";
            // 
            // txtRagioneSociale
            // 
            this.txtRagioneSociale.Location = new System.Drawing.Point(142, 40);
            this.txtRagioneSociale.Name = "textEdit6";
            this.txtRagioneSociale.Size = new System.Drawing.Size(228, 20);
            this.txtRagioneSociale.StyleController = this.FieldStyleController;
            this.txtRagioneSociale.TabIndex = 3;
            this.txtRagioneSociale.ToolTip = "Specificare il nome del cliente";
            // 
            // txtChiave
            // 
            this.txtChiave.Location = new System.Drawing.Point(142, 17);
            this.txtChiave.Name = "textEdit7";
            this.txtChiave.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChiave.Properties.Mask.EditMask = ">LLLLLLLLLLLLLLLLLL";
            this.txtChiave.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtChiave.Properties.Mask.ShowPlaceHolders = false;
            this.txtChiave.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtChiave.Size = new System.Drawing.Size(586, 20);
            this.txtChiave.StyleController = this.FieldStyleController;
            this.txtChiave.TabIndex = 1;
            this.txtChiave.ToolTip = "Partita IVA";
            // 
            // lblSedeLegale
            // 
            this.lblSedeLegale.Appearance.Options.UseTextOptions = true;
            this.lblSedeLegale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSedeLegale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSedeLegale.Location = new System.Drawing.Point(6, 43);
            this.lblSedeLegale.Name = "labelControl1";
            this.lblSedeLegale.Size = new System.Drawing.Size(130, 13);
            this.lblSedeLegale.StyleController = this.LabelStyleController2;
            this.lblSedeLegale.TabIndex = 0;
            this.lblSedeLegale.Text = "Sede Legale";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDescrizione.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescrizione.Location = new System.Drawing.Point(12, 84);
            this.lblDescrizione.Margin = new System.Windows.Forms.Padding(5);
            this.lblDescrizione.Name = "labelControl1144";
            this.lblDescrizione.Size = new System.Drawing.Size(380, 49);
            this.lblDescrizione.StyleController = this.LabelStyleController2;
            this.lblDescrizione.TabIndex = 5;
            this.lblDescrizione.Text = "Pagina riservata alla registrazione dei dati cliente\r\nper l\'utilizzo dell\'applicazi" +
    "one";
            // 
            // lblTrialScaduto
            // 
            this.lblTrialScaduto.Appearance.Options.UseTextOptions = true;
            this.lblTrialScaduto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTrialScaduto.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTrialScaduto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTrialScaduto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTrialScaduto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTrialScaduto.Location = new System.Drawing.Point(12, 99);
            this.lblTrialScaduto.Margin = new System.Windows.Forms.Padding(5);
            this.lblTrialScaduto.Name = "labelControl81";
            this.lblTrialScaduto.Size = new System.Drawing.Size(380, 49);
            this.lblTrialScaduto.StyleController = this.LabelStyleController2;
            this.lblTrialScaduto.TabIndex = 6;
            this.lblTrialScaduto.Text = resources.GetString("labelControl81.Text");
            // 
            // lblLogo
            // 
            this.lblLogo.ForeColor = System.Drawing.Color.Blue;
            this.lblLogo.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.Image")));
            this.lblLogo.Location = new System.Drawing.Point(504, 327);
            this.lblLogo.Name = "label1";
            this.lblLogo.Size = new System.Drawing.Size(89, 19);
            this.lblLogo.TabIndex = 2;
            // 
            // Applicazione
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "Applicazione";
            this.Size = new System.Drawing.Size(593, 346);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).EndInit();
            this.titlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).EndInit();
            this.contentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).EndInit();
            this.gridPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiave.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
