using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;

namespace Applicazione.UserControls.Wizard
{
    partial class CtrlCavi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichette = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerPulsanti = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitoli = new DevExpress.XtraEditors.StyleController();
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCopiaDa2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopiaDa3 = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.ctrlCavoDistribuzioneUI = new CtrlBaseComponenteWizard();
            this.ctrlCavoMontanteDistribuzione = new CtrlBaseComponenteWizard();
            this.btnCopiaDa1 = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlCavoAntennaCentrale = new CtrlBaseComponenteWizard();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnCavoAntennaCentrale = new DevExpress.XtraBars.BarButtonItem();
            this.btnCavoColonnaMontanteDistribuzione = new DevExpress.XtraBars.BarButtonItem();
            this.btnCavoDerivataDistribuzioneAppartamento = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPulsanti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichette)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitoli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerPulsanti
            // 
            this.styleControllerPulsanti.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerPulsanti.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.styleControllerPulsanti.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerPulsanti.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerPulsanti.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerPulsanti.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerEtichette
            // 
            this.styleControllerEtichette.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerEtichette.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditor
            // 
            this.styleControllerEditor.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerEditor.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerEditor.Appearance.Options.UseFont = true;
            this.styleControllerEditor.Appearance.Options.UseForeColor = true;
            this.styleControllerEditor.AppearanceDisabled.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerEditor.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditor.AppearanceDropDown.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerEditor.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditor.AppearanceDropDownHeader.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerEditor.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditor.AppearanceFocused.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerEditor.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditor.AppearanceReadOnly.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerEditor.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerTitoli
            // 
            this.styleControllerTitoli.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerTitoli.Appearance.Options.UseForeColor = true;
            // 
            // btnCopiaDa2
            // 
            this.btnCopiaDa2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopiaDa2.ImageOptions.Image = ResComuni.CopiaCavo;
            this.btnCopiaDa2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCopiaDa2.Location = new System.Drawing.Point(556, 170);
            this.btnCopiaDa2.Name = "btnCopiaDa2";
            this.btnCopiaDa2.Size = new System.Drawing.Size(32, 32);
            this.btnCopiaDa2.StyleController = this.styleControllerPulsanti;
            this.btnCopiaDa2.TabIndex = 3;
            this.btnCopiaDa2.ToolTip = "";
            this.btnCopiaDa2.Click += new System.EventHandler(this.btnCopiaDa2_Click);
            // 
            // btnCopiaDa3
            // 
            this.btnCopiaDa3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopiaDa3.ImageOptions.Image = ResComuni.CopiaCavo;
            this.btnCopiaDa3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCopiaDa3.Location = new System.Drawing.Point(556, 290);
            this.btnCopiaDa3.Name = "btnCopiaDa3";
            this.btnCopiaDa3.Size = new System.Drawing.Size(32, 32);
            this.btnCopiaDa3.StyleController = this.styleControllerPulsanti;
            this.btnCopiaDa3.TabIndex = 5;
            this.btnCopiaDa3.ToolTip = "";
            this.btnCopiaDa3.Click += new System.EventHandler(this.btnCopiaDa3_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.btnCopiaDa3);
            this.pnlMain.Controls.Add(this.ctrlCavoDistribuzioneUI);
            this.pnlMain.Controls.Add(this.btnCopiaDa2);
            this.pnlMain.Controls.Add(this.ctrlCavoMontanteDistribuzione);
            this.pnlMain.Controls.Add(this.btnCopiaDa1);
            this.pnlMain.Controls.Add(this.ctrlCavoAntennaCentrale);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(600, 370);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlCavoDistribuzioneUI
            // 
            this.ctrlCavoDistribuzioneUI.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavoDistribuzioneUI.Appearance.Options.UseBackColor = true;
            this.ctrlCavoDistribuzioneUI.AutoScroll = true;
            this.ctrlCavoDistribuzioneUI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlCavoDistribuzioneUI.Image = ResImageDataElement.CavoCOAX;
            this.ctrlCavoDistribuzioneUI.Location = new System.Drawing.Point(10, 250);
            this.ctrlCavoDistribuzioneUI.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlCavoDistribuzioneUI.MostraPulsanteScegli = true;
            this.ctrlCavoDistribuzioneUI.Name = "ctrlCavoDistribuzioneUI";
            this.ctrlCavoDistribuzioneUI.Size = new System.Drawing.Size(540, 110);
            this.ctrlCavoDistribuzioneUI.TabIndex = 4;
            this.ctrlCavoDistribuzioneUI.Title = "";
            // 
            // ctrlCavoMontanteDistribuzione
            // 
            this.ctrlCavoMontanteDistribuzione.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavoMontanteDistribuzione.Appearance.Options.UseBackColor = true;
            this.ctrlCavoMontanteDistribuzione.AutoScroll = true;
            this.ctrlCavoMontanteDistribuzione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlCavoMontanteDistribuzione.Image = ResImageDataElement.CavoCOAX;
            this.ctrlCavoMontanteDistribuzione.Location = new System.Drawing.Point(10, 130);
            this.ctrlCavoMontanteDistribuzione.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlCavoMontanteDistribuzione.MostraPulsanteScegli = true;
            this.ctrlCavoMontanteDistribuzione.Name = "ctrlCavoMontanteDistribuzione";
            this.ctrlCavoMontanteDistribuzione.Size = new System.Drawing.Size(540, 110);
            this.ctrlCavoMontanteDistribuzione.TabIndex = 2;
            this.ctrlCavoMontanteDistribuzione.Title = "";
            // 
            // btnCopiaDa1
            // 
            this.btnCopiaDa1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopiaDa1.ImageOptions.Image = ResComuni.CopiaCavo;
            this.btnCopiaDa1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCopiaDa1.Location = new System.Drawing.Point(556, 50);
            this.btnCopiaDa1.Name = "btnCopiaDa1";
            this.btnCopiaDa1.Size = new System.Drawing.Size(32, 32);
            this.btnCopiaDa1.StyleController = this.styleControllerPulsanti;
            this.btnCopiaDa1.TabIndex = 1;
            this.btnCopiaDa1.ToolTip = "";
            this.btnCopiaDa1.Click += new System.EventHandler(this.btnCopiaDa1_Click);
            // 
            // ctrlCavoAntennaCentrale
            // 
            this.ctrlCavoAntennaCentrale.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavoAntennaCentrale.Appearance.Options.UseBackColor = true;
            this.ctrlCavoAntennaCentrale.AutoScroll = true;
            this.ctrlCavoAntennaCentrale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlCavoAntennaCentrale.Image = ResImageDataElement.CavoCOAX;
            this.ctrlCavoAntennaCentrale.Location = new System.Drawing.Point(10, 10);
            this.ctrlCavoAntennaCentrale.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlCavoAntennaCentrale.MostraPulsanteScegli = true;
            this.ctrlCavoAntennaCentrale.Name = "ctrlCavoAntennaCentrale";
            this.ctrlCavoAntennaCentrale.Size = new System.Drawing.Size(540, 110);
            this.ctrlCavoAntennaCentrale.TabIndex = 0;
            this.ctrlCavoAntennaCentrale.Title = "";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCavoAntennaCentrale,
            this.btnCavoColonnaMontanteDistribuzione,
            this.btnCavoDerivataDistribuzioneAppartamento});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 370);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 370);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(600, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 370);
            // 
            // btnCavoAntennaCentrale
            // 
            this.btnCavoAntennaCentrale.Caption = "";
            this.btnCavoAntennaCentrale.Id = 0;
            this.btnCavoAntennaCentrale.Name = "btnCavoAntennaCentrale";
            this.btnCavoAntennaCentrale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCavoAntennaCentrale_ItemClick);
            // 
            // btnCavoColonnaMontanteDistribuzione
            // 
            this.btnCavoColonnaMontanteDistribuzione.Caption = "";
            this.btnCavoColonnaMontanteDistribuzione.Id = 1;
            this.btnCavoColonnaMontanteDistribuzione.Name = "btnCavoColonnaMontanteDistribuzione";
            this.btnCavoColonnaMontanteDistribuzione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCavoColonnaMontanteDistribuzione_ItemClick);
            // 
            // btnCavoDerivataDistribuzioneAppartamento
            // 
            this.btnCavoDerivataDistribuzioneAppartamento.Caption = "";
            this.btnCavoDerivataDistribuzioneAppartamento.Id = 2;
            this.btnCavoDerivataDistribuzioneAppartamento.Name = "btnCavoDerivataDistribuzioneAppartamento";
            this.btnCavoDerivataDistribuzioneAppartamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCavoDerivataDistribuzioneAppartamento_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCavoAntennaCentrale),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCavoColonnaMontanteDistribuzione),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCavoDerivataDistribuzioneAppartamento)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // CtrlCavi
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlCavi";
            this.Size = new System.Drawing.Size(600, 370);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPulsanti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichette)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitoli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnCavoAntennaCentrale;
        private DevExpress.XtraBars.BarButtonItem btnCavoColonnaMontanteDistribuzione;
        private DevExpress.XtraBars.BarButtonItem btnCavoDerivataDistribuzioneAppartamento;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.SimpleButton btnCopiaDa2;
        private DevExpress.XtraEditors.SimpleButton btnCopiaDa3;
        private DevExpress.XtraEditors.SimpleButton btnCopiaDa1;
        private CtrlBaseComponenteWizard ctrlCavoAntennaCentrale;
        private CtrlBaseComponenteWizard ctrlCavoMontanteDistribuzione;
        private CtrlBaseComponenteWizard ctrlCavoDistribuzioneUI;
    }
}
