using Applicazione.Language;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CtrlHeader = App.Config.TitledPanelControl;
using ChildControl = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    partial class CtrlCercaCentralino
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new ChildControl(this.components);
            this.gridCentralini = new Applicazione.Archivi.UserControls.GridExt.GridCentralini();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new ChildControl(this.components);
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
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(98)))), ((int)(((byte)(24)))));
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
            this.pnlMain.Location = new System.Drawing.Point(0, 119);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(722, 481);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlElenco.Controls.Add(this.gridCentralini);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(0, 118);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(720, 361);
            this.pnlElenco.TabIndex = 2;
            this.pnlElenco.Title = "Elenco di Centralini";
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = true;
            // 
            // gridCentralini
            // 
            this.gridCentralini.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridCentralini.Appearance.BackColor = System.Drawing.Color.White;
            this.gridCentralini.Appearance.Options.UseBackColor = true;
            this.gridCentralini.AutoScroll = false;
            this.gridCentralini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridCentralini.Location = new System.Drawing.Point(4, 27);
            this.gridCentralini.Name = "gridCentralini";
            this.gridCentralini.Size = new System.Drawing.Size(713, 331);
            this.gridCentralini.TabIndex = 3;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(488, 332);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(115, 30);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 1;
            this.btnSeleziona.ToolTip = "Conferma la selezione del centralino presente nella griglia a sinistra";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(609, 332);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(110, 30);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 2;
            this.btnVisualizzaDettagli.ToolTip = "Visualizza i dettagli del centralino presente nella griglia a sinistra";
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(722, 119);
            this.ctrlHeader.TabIndex = 6;
            this.ctrlHeader.Titolo = "Ricerca Centralini";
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
            this.pnlContenitore.Location = new System.Drawing.Point(-7, 3);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(727, 479);
            this.pnlContenitore.TabIndex = 1;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl3);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 48);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(720, 70);
            this.pnlArchivioMarca.TabIndex = 1;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(84, 11);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(163, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(3, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 19);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Archivio";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(306, 11);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(403, 24);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(253, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 19);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Marca";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(720, 48);
            this.pnlParametriRicerca.TabIndex = 0;
            this.pnlParametriRicerca.Title = "Scegli Archivio e Marca";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // CtrlCercaCentralino
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaCentralino";
            this.Size = new System.Drawing.Size(722, 600);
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

        private PanelControl pnlMain;
        private CtrlHeader ctrlHeader;
        private ChildControl pnlElenco;
        private SimpleButton btnSeleziona;
        private SimpleButton btnVisualizzaDettagli;
        private GridExt.GridCentralini gridCentralini;
        private PanelControl pnlContenitore;
        private PanelControl pnlArchivioMarca;
        private ImageComboBoxEdit cmbArchivi;
        private LabelControl labelControl4;
        private ImageComboBoxEdit cmbMarca;
        private LabelControl labelControl3;
        private ChildControl pnlParametriRicerca;
    }
}
