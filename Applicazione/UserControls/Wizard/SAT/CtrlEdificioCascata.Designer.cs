namespace Applicazione.UserControls.Wizard.SAT
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   
   partial class CtrlEdificioCascata
   {
      /// <summary>
      /// Variabile di progettazione necessaria.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private TitledPanelControl pnlImpianto;
      private DevExpress.XtraEditors.PanelControl pnlMain;
      private DevExpress.XtraEditors.PanelControl pnlCenter;
      private CtrlEdificioWizard ctrlEdificioWizard;
      private DevExpress.XtraEditors.ComboBoxEdit cmbTipoSegnale;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private DevExpress.XtraEditors.PanelControl panelControl1;
      private DevExpress.XtraEditors.PanelControl pnlNumeroSatelliti;
      private DevExpress.XtraEditors.PanelControl pnlPosizioneMultiswitch;
      private DevExpress.XtraEditors.ComboBoxEdit cmbPosizioneMultiswitch;
      private DevExpress.XtraEditors.LabelControl labelControl4;

      #region Component Designer generated code

      private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
      private DevExpress.XtraEditors.StyleController styleControllerEvidenza = new DevExpress.XtraEditors.StyleController();
      private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
      private DevExpress.XtraEditors.StyleController styleControllerTitolo = new DevExpress.XtraEditors.StyleController();
      /// <summary>
      /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
      /// il contenuto del metodo con l'editor di codice.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.pnlImpianto = new TitledPanelControl(this.components);
         this.cmbTipoSegnale = new DevExpress.XtraEditors.ComboBoxEdit();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.pnlMain = new DevExpress.XtraEditors.PanelControl();
         this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
         this.ctrlEdificioWizard = new CtrlEdificioWizard();
         this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
         this.pnlNumeroSatelliti = new DevExpress.XtraEditors.PanelControl();
         this.pnlPosizioneMultiswitch = new DevExpress.XtraEditors.PanelControl();
         this.cmbPosizioneMultiswitch = new DevExpress.XtraEditors.ComboBoxEdit();
         this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenza)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
         this.pnlImpianto.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cmbTipoSegnale.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
         this.pnlMain.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
         this.pnlCenter.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
         this.panelControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlNumeroSatelliti)).BeginInit();
         this.pnlNumeroSatelliti.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlPosizioneMultiswitch)).BeginInit();
         this.pnlPosizioneMultiswitch.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneMultiswitch.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // styleControllerEdit
         // 
         this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
         this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(96)))), ((int)(((byte)(104)))));
         this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
         this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
         this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(246)))), ((int)(((byte)(225)))));
         this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
         // 
         // styleControllerTitolo
         // 
         this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(72)))));
         this.styleControllerTitolo.Appearance.Options.UseFont = true;
         this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
         // 
         // styleControllerEvidenza
         // 
         this.styleControllerEvidenza.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(134)))), ((int)(((byte)(0)))));
         this.styleControllerEvidenza.Appearance.Options.UseForeColor = true;
         // 
         // styleControllerLabel
         // 
         this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(72)))));
         this.styleControllerLabel.Appearance.Options.UseForeColor = true;
         // 
         // pnlImpianto
         // 
         this.pnlImpianto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.pnlImpianto.Controls.Add(this.panelControl1);
         this.pnlImpianto.Location = new System.Drawing.Point(2, 2);
         this.pnlImpianto.Name = "pnlImpianto";
         this.pnlImpianto.PanelLineStyleController = null;
         this.pnlImpianto.Size = new System.Drawing.Size(648, 111);
         this.pnlImpianto.TabIndex = 19;
         this.pnlImpianto.Title = "Impianto";
         this.pnlImpianto.TitleStyleController = null;
         this.pnlImpianto.UseDefaultStyle = true;
         // 
         // cmbTipoSegnale
         // 
         this.cmbTipoSegnale.EditValue = "";
         this.cmbTipoSegnale.Location = new System.Drawing.Point(3, 26);
         this.cmbTipoSegnale.Name = "cmbTipoSegnale";
         this.cmbTipoSegnale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbTipoSegnale.Properties.Items.AddRange(new object[] {
            "S: SAT 2xIF",
            "T2: DVB-S2 1xIF"});
         this.cmbTipoSegnale.Properties.MaxLength = 8;
         this.cmbTipoSegnale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.cmbTipoSegnale.Size = new System.Drawing.Size(129, 20);
         this.cmbTipoSegnale.StyleController = this.styleControllerEdit;
         this.cmbTipoSegnale.TabIndex = 32;
         this.cmbTipoSegnale.ToolTip = "";
         this.cmbTipoSegnale.SelectedIndexChanged += new System.EventHandler(this.cmbTipoSegnale_SelectedIndexChanged);
         // 
         // labelControl3
         // 
         this.labelControl3.Appearance.Options.UseTextOptions = true;
         this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.labelControl3.Location = new System.Drawing.Point(2, 3);
         this.labelControl3.Name = "labelControl3";
         this.labelControl3.Size = new System.Drawing.Size(131, 18);
         this.labelControl3.StyleController = this.styleControllerLabel;
         this.labelControl3.TabIndex = 33;
         this.labelControl3.Text = "";
         // 
         // pnlMain
         // 
         this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.pnlMain.Appearance.Options.UseBackColor = true;
         this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.pnlMain.Controls.Add(this.pnlCenter);
         this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlMain.Location = new System.Drawing.Point(0, 0);
         this.pnlMain.Name = "pnlMain";
         this.pnlMain.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
         this.pnlMain.Size = new System.Drawing.Size(800, 209);
         this.pnlMain.TabIndex = 23;
         // 
         // pnlCenter
         // 
         this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.pnlCenter.Appearance.Options.UseBackColor = true;
         this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.pnlCenter.Controls.Add(this.ctrlEdificioWizard);
         this.pnlCenter.Controls.Add(this.pnlImpianto);
         this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlCenter.Location = new System.Drawing.Point(2, 2);
         this.pnlCenter.Name = "pnlCenter";
         this.pnlCenter.Size = new System.Drawing.Size(796, 205);
         this.pnlCenter.TabIndex = 1;
         // 
         // ctrlEdificioWizard
         // 
         this.ctrlEdificioWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.ctrlEdificioWizard.Appearance.BackColor = System.Drawing.Color.White;
         this.ctrlEdificioWizard.Appearance.Options.UseBackColor = true;
         this.ctrlEdificioWizard.AutoScroll = true;
         this.ctrlEdificioWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.ctrlEdificioWizard.Location = new System.Drawing.Point(5, 119);
         this.ctrlEdificioWizard.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
         this.ctrlEdificioWizard.Name = "ctrlEdificioWizard";
         this.ctrlEdificioWizard.Size = new System.Drawing.Size(686, 80);
         this.ctrlEdificioWizard.TabIndex = 20;
         // 
         // panelControl1
         // 
         this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelControl1.Controls.Add(this.pnlNumeroSatelliti);
         this.panelControl1.Controls.Add(this.pnlPosizioneMultiswitch);
         this.panelControl1.Location = new System.Drawing.Point(0, 0);
         this.panelControl1.Name = "panelControl1";
         this.panelControl1.Size = new System.Drawing.Size(648, 59);
         this.panelControl1.TabIndex = 23;
         // 
         // pnlNumeroSatelliti
         // 
         this.pnlNumeroSatelliti.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.pnlNumeroSatelliti.Appearance.Options.UseBackColor = true;
         this.pnlNumeroSatelliti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.pnlNumeroSatelliti.Controls.Add(this.labelControl3);
         this.pnlNumeroSatelliti.Controls.Add(this.cmbTipoSegnale);
         this.pnlNumeroSatelliti.Dock = System.Windows.Forms.DockStyle.Left;
         this.pnlNumeroSatelliti.Location = new System.Drawing.Point(0, 0);
         this.pnlNumeroSatelliti.Name = "pnlNumeroSatelliti";
         this.pnlNumeroSatelliti.Size = new System.Drawing.Size(136, 55);
         this.pnlNumeroSatelliti.TabIndex = 25;
         // 
         // pnlPosizioneMultiswitch
         // 
         this.pnlPosizioneMultiswitch.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.pnlPosizioneMultiswitch.Appearance.Options.UseBackColor = true;
         this.pnlPosizioneMultiswitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.pnlPosizioneMultiswitch.Controls.Add(this.cmbPosizioneMultiswitch);
         this.pnlPosizioneMultiswitch.Controls.Add(this.labelControl4);
         this.pnlPosizioneMultiswitch.Dock = System.Windows.Forms.DockStyle.Left;
         this.pnlPosizioneMultiswitch.Location = new System.Drawing.Point(136, 0);
         this.pnlPosizioneMultiswitch.Name = "pnlPosizioneMultiswitch";
         this.pnlPosizioneMultiswitch.Size = new System.Drawing.Size(160, 55);
         this.pnlPosizioneMultiswitch.TabIndex = 24;
         // 
         // cmbPosizioneMultiswitch
         // 
         this.cmbPosizioneMultiswitch.EditValue = "";
         this.cmbPosizioneMultiswitch.Location = new System.Drawing.Point(3, 25);
         this.cmbPosizioneMultiswitch.Name = "cmbPosizioneMultiswitch";
         this.cmbPosizioneMultiswitch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbPosizioneMultiswitch.Properties.DropDownRows = 5;
         this.cmbPosizioneMultiswitch.Properties.Items.AddRange(new object[] {
            "Si",
            "No",
            "Non definito"});
         this.cmbPosizioneMultiswitch.Properties.MaxLength = 8;
         this.cmbPosizioneMultiswitch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.cmbPosizioneMultiswitch.Size = new System.Drawing.Size(155, 20);
         this.cmbPosizioneMultiswitch.StyleController = this.styleControllerEdit;
         this.cmbPosizioneMultiswitch.TabIndex = 34;
         // 
         // labelControl4
         // 
         this.labelControl4.Appearance.Options.UseTextOptions = true;
         this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.labelControl4.Location = new System.Drawing.Point(21, 4);
         this.labelControl4.Name = "labelControl4";
         this.labelControl4.Size = new System.Drawing.Size(118, 18);
         this.labelControl4.StyleController = this.styleControllerLabel;
         this.labelControl4.TabIndex = 34;
         this.labelControl4.Text = "Multiswitch";
         // 
         // CtrlEdificioCascata
         // 
         this.Appearance.BackColor = System.Drawing.Color.White;
         this.Appearance.Options.UseBackColor = true;
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.pnlMain);
         this.Name = "CtrlEdificioCascata";
         this.Size = new System.Drawing.Size(800, 209);
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenza)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
         this.pnlImpianto.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.cmbTipoSegnale.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
         this.pnlMain.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
         this.pnlCenter.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
         this.panelControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pnlNumeroSatelliti)).EndInit();
         this.pnlNumeroSatelliti.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pnlPosizioneMultiswitch)).EndInit();
         this.pnlPosizioneMultiswitch.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneMultiswitch.Properties)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
