using PanelControlEx = App.Styles.TitledPanel;
using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;
namespace Applicazione.UserControls.Wizard
{
    partial class CtrlAntennaWizard
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private PanelControlEx pnlPreseDemiscelate;
        private DevExpress.XtraEditors.TextEdit txtInfoAntenna;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCodiceAntenna;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtMarcaAntenna;
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAntenna;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblImage;
        private DevExpress.XtraEditors.SpinEdit seLivelloIII;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seLivelloIV;
        private DevExpress.XtraEditors.SpinEdit seLivelloV;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PanelControlEx panelControlEx1;
        private DevExpress.XtraEditors.SimpleButton btnVisualizza;

        /// <summary>
        /// Libera le risorse in uso.
        /// </summary>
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

        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerFont = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.panelControlEx1 = new PanelControlEx(this.components);
            this.seLivelloIII = new DevExpress.XtraEditors.SpinEdit();
            this.seLivelloIV = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seLivelloV = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPreseDemiscelate = new PanelControlEx(this.components);
            this.btnVisualizza = new DevExpress.XtraEditors.SimpleButton();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.txtInfoAntenna = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodiceAntenna = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarcaAntenna = new DevExpress.XtraEditors.TextEdit();
            this.txtDescrizioneAntenna = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloIII.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreseDemiscelate)).BeginInit();
            this.pnlPreseDemiscelate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoAntenna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceAntenna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarcaAntenna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAntenna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerFont
            // 
            this.styleControllerFont.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.styleControllerFont.Appearance.Options.UseFont = true;
            this.styleControllerFont.Appearance.Options.UseForeColor = true;
            this.styleControllerFont.AppearanceDisabled.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerFont.AppearanceDropDown.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerFont.AppearanceDropDownHeader.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerFont.AppearanceFocused.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceFocused.Options.UseFont = true;
            this.styleControllerFont.AppearanceReadOnly.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 140);
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.panelControlEx1);
            this.pnlMain.Controls.Add(this.pnlPreseDemiscelate);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(640, 340);
            this.pnlMain.TabIndex = 0;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlEx1.Appearance.Options.UseBackColor = true;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.seLivelloIII);
            this.panelControlEx1.Controls.Add(this.seLivelloIV);
            this.panelControlEx1.Controls.Add(this.labelControl2);
            this.panelControlEx1.Controls.Add(this.seLivelloV);
            this.panelControlEx1.Controls.Add(this.labelControl1);
            this.panelControlEx1.Controls.Add(this.labelControl5);
            this.panelControlEx1.Location = new System.Drawing.Point(5, 215);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(630, 115);
            this.panelControlEx1.TabIndex = 1;
            this.panelControlEx1.Title = "";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // seLivelloIII
            // 
            this.seLivelloIII.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloIII.Location = new System.Drawing.Point(160, 30);
            this.seLivelloIII.Name = "seLivelloIII";
            this.seLivelloIII.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloIII.Properties.Mask.EditMask = "";
            this.seLivelloIII.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloIII.Size = new System.Drawing.Size(100, 20);
            this.seLivelloIII.StyleController = this.styleControllerEdit;
            this.seLivelloIII.TabIndex = 0;
            this.seLivelloIII.ToolTip = "";
            this.seLivelloIII.EditValueChanged += new System.EventHandler(this.seLivelloMisurato_EditValueChanged);
            // 
            // seLivelloIV
            // 
            this.seLivelloIV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloIV.Location = new System.Drawing.Point(160, 56);
            this.seLivelloIV.Name = "seLivelloIV";
            this.seLivelloIV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloIV.Properties.Mask.EditMask = "";
            this.seLivelloIV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloIV.Size = new System.Drawing.Size(100, 20);
            this.seLivelloIV.StyleController = this.styleControllerEdit;
            this.seLivelloIV.TabIndex = 1;
            this.seLivelloIV.ToolTip = "";
            this.seLivelloIV.EditValueChanged += new System.EventHandler(this.seLivelloIV_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(10, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(140, 13);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "";
            // 
            // seLivelloV
            // 
            this.seLivelloV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloV.Location = new System.Drawing.Point(160, 82);
            this.seLivelloV.Name = "seLivelloV";
            this.seLivelloV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloV.Properties.Mask.EditMask = "";
            this.seLivelloV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloV.Size = new System.Drawing.Size(100, 20);
            this.seLivelloV.StyleController = this.styleControllerEdit;
            this.seLivelloV.TabIndex = 2;
            this.seLivelloV.ToolTip = "";
            this.seLivelloV.EditValueChanged += new System.EventHandler(this.seLivelloV_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(10, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 13);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(10, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(140, 13);
            this.labelControl5.StyleController = this.styleControllerLabel;
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "";
            // 
            // pnlPreseDemiscelate
            // 
            this.pnlPreseDemiscelate.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlPreseDemiscelate.Appearance.Options.UseBackColor = true;
            this.pnlPreseDemiscelate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPreseDemiscelate.Controls.Add(this.btnVisualizza);
            this.pnlPreseDemiscelate.Controls.Add(this.lblImage);
            this.pnlPreseDemiscelate.Controls.Add(this.txtInfoAntenna);
            this.pnlPreseDemiscelate.Controls.Add(this.labelControl3);
            this.pnlPreseDemiscelate.Controls.Add(this.txtCodiceAntenna);
            this.pnlPreseDemiscelate.Controls.Add(this.labelControl8);
            this.pnlPreseDemiscelate.Controls.Add(this.txtMarcaAntenna);
            this.pnlPreseDemiscelate.Controls.Add(this.txtDescrizioneAntenna);
            this.pnlPreseDemiscelate.Controls.Add(this.labelControl4);
            this.pnlPreseDemiscelate.Controls.Add(this.labelControl10);
            this.pnlPreseDemiscelate.Location = new System.Drawing.Point(5, 5);
            this.pnlPreseDemiscelate.Name = "pnlPreseDemiscelate";
            this.pnlPreseDemiscelate.PanelLineStyleController = null;
            this.pnlPreseDemiscelate.Size = new System.Drawing.Size(630, 205);
            this.pnlPreseDemiscelate.TabIndex = 0;
            this.pnlPreseDemiscelate.Title = "";
            this.pnlPreseDemiscelate.TitleStyleController = null;
            this.pnlPreseDemiscelate.UseDefaultStyle = true;
            // 
            // btnVisualizza
            // 
            this.btnVisualizza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizza.Enabled = false;
            this.btnVisualizza.ImageOptions.Image = ResComuni.Visualizza;
            this.btnVisualizza.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVisualizza.Location = new System.Drawing.Point(596, 30);
            this.btnVisualizza.Name = "btnVisualizza";
            this.btnVisualizza.Size = new System.Drawing.Size(24, 22);
            this.btnVisualizza.StyleController = this.styleControllerEdit;
            this.btnVisualizza.TabIndex = 4;
            this.btnVisualizza.ToolTip = "";
            this.btnVisualizza.Click += new System.EventHandler(this.btnVisualizza_Click);
            // 
            // lblImage
            // 
            this.lblImage.Appearance.Image = ResImageDataElement.Antenna;
            this.lblImage.Appearance.Options.UseImage = true;
            this.lblImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImage.Location = new System.Drawing.Point(10, 30);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(160, 160);
            this.lblImage.TabIndex = 9;
            // 
            // txtInfoAntenna
            // 
            this.txtInfoAntenna.EditValue = "";
            this.txtInfoAntenna.Location = new System.Drawing.Point(290, 108);
            this.txtInfoAntenna.Name = "txtInfoAntenna";
            this.txtInfoAntenna.Properties.MaxLength = 255;
            this.txtInfoAntenna.Properties.ReadOnly = true;
            this.txtInfoAntenna.Size = new System.Drawing.Size(300, 20);
            this.txtInfoAntenna.StyleController = this.styleControllerEdit;
            this.txtInfoAntenna.TabIndex = 3;
            this.txtInfoAntenna.ToolTip = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(180, 111);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.StyleController = this.styleControllerLabel;
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "";
            // 
            // txtCodiceAntenna
            // 
            this.txtCodiceAntenna.EditValue = "";
            this.txtCodiceAntenna.Location = new System.Drawing.Point(290, 30);
            this.txtCodiceAntenna.Name = "txtCodiceAntenna";
            this.txtCodiceAntenna.Properties.MaxLength = 50;
            this.txtCodiceAntenna.Properties.ReadOnly = true;
            this.txtCodiceAntenna.Size = new System.Drawing.Size(300, 20);
            this.txtCodiceAntenna.StyleController = this.styleControllerEdit;
            this.txtCodiceAntenna.TabIndex = 0;
            this.txtCodiceAntenna.ToolTip = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(180, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 13);
            this.labelControl8.StyleController = this.styleControllerLabel;
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "";
            // 
            // txtMarcaAntenna
            // 
            this.txtMarcaAntenna.EditValue = "";
            this.txtMarcaAntenna.Location = new System.Drawing.Point(290, 56);
            this.txtMarcaAntenna.Name = "txtMarcaAntenna";
            this.txtMarcaAntenna.Properties.MaxLength = 50;
            this.txtMarcaAntenna.Properties.ReadOnly = true;
            this.txtMarcaAntenna.Size = new System.Drawing.Size(300, 20);
            this.txtMarcaAntenna.StyleController = this.styleControllerEdit;
            this.txtMarcaAntenna.TabIndex = 1;
            this.txtMarcaAntenna.ToolTip = "";
            // 
            // txtDescrizioneAntenna
            // 
            this.txtDescrizioneAntenna.EditValue = "";
            this.txtDescrizioneAntenna.Location = new System.Drawing.Point(290, 82);
            this.txtDescrizioneAntenna.Name = "txtDescrizioneAntenna";
            this.txtDescrizioneAntenna.Properties.MaxLength = 255;
            this.txtDescrizioneAntenna.Properties.ReadOnly = true;
            this.txtDescrizioneAntenna.Size = new System.Drawing.Size(300, 20);
            this.txtDescrizioneAntenna.StyleController = this.styleControllerEdit;
            this.txtDescrizioneAntenna.TabIndex = 2;
            this.txtDescrizioneAntenna.ToolTip = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(180, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 13);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(180, 85);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 13);
            this.labelControl10.StyleController = this.styleControllerLabel;
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "";
            // 
            // CtrlAntennaWizard
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlAntennaWizard";
            this.Size = new System.Drawing.Size(640, 340);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloIII.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloIV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreseDemiscelate)).EndInit();
            this.pnlPreseDemiscelate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoAntenna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceAntenna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarcaAntenna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAntenna.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
