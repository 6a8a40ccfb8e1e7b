using ADF.UserControls;
using Applicazione.Resources;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    partial class CtrlCercaAmplificatoreSAT
    {
        private System.ComponentModel.IContainer components;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new PanelTitolo(this.components);
            this.gridAmplificatoriSAT = new Applicazione.Archivi.UserControls.GridExt.GridAmplificatoriSAT();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new PanelTitolo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
            this.pnlArchivioMarca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleLabelWarning.Appearance.Options.UseFont = true;
            this.styleLabelWarning.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 50);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(500, 450);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridAmplificatoriSAT);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(0, 90);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(480, 340);
            this.pnlElenco.TabIndex = 2;
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = true;
            // 
            // gridAmplificatoriSAT
            // 
            this.gridAmplificatoriSAT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAmplificatoriSAT.Appearance.BackColor = System.Drawing.Color.White;
            this.gridAmplificatoriSAT.Appearance.Options.UseBackColor = true;
            this.gridAmplificatoriSAT.AutoScroll = true;
            this.gridAmplificatoriSAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridAmplificatoriSAT.Location = new System.Drawing.Point(0, 30);
            this.gridAmplificatoriSAT.Name = "gridAmplificatoriSAT";
            this.gridAmplificatoriSAT.Size = new System.Drawing.Size(480, 270);
            this.gridAmplificatoriSAT.TabIndex = 0;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeleziona.Location = new System.Drawing.Point(450, 306);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(30, 30);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 2;
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(414, 306);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(30, 30);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 1;
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.MinimumSize = new System.Drawing.Size(0, 50);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(500, 50);
            this.ctrlHeader.TabIndex = 0;
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(10, 10);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(480, 430);
            this.pnlContenitore.TabIndex = 0;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl3);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 30);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(480, 60);
            this.pnlArchivioMarca.TabIndex = 1;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(110, 6);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(200, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 1;
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(110, 32);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(370, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(0, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 3;
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(480, 30);
            this.pnlParametriRicerca.TabIndex = 0;
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // CtrlCercaAmplificatoreSAT
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaAmplificatoreSAT";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).EndInit();
            this.pnlArchivioMarca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private CtrlHeader ctrlHeader;
        private PanelTitolo pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        private Applicazione.Archivi.UserControls.GridExt.GridAmplificatoriSAT gridAmplificatoriSAT;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private PanelTitolo pnlParametriRicerca;
    }
}
