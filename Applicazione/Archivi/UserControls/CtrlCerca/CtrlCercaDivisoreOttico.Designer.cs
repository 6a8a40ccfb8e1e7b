using CtrlHeader = App.Config.TitledPanelControl;
using App.Styles;
namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    partial class CtrlCercaDivisoreOttico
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
            components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.cmbCompare = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seNumeroMinimoUscite = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlElenco = new TitledPanel(this.components);
            this.gridDivisoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridDivisoriOttici();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlBanda = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).BeginInit();
            this.pnlBanda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
            this.pnlArchivioMarca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(37)))), ((int)(((byte)(53)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(0)))), ((int)(((byte)(18)))));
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
            this.pnlMain.Location = new System.Drawing.Point(10, 88);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(959, 533);
            this.pnlMain.TabIndex = 0;
            // 
            // cmbCompare
            // 
            this.cmbCompare.EditValue = 1;
            this.cmbCompare.Location = new System.Drawing.Point(115, 8);
            this.cmbCompare.Name = "cmbCompare";
            this.cmbCompare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(">", 1, -1)});
            this.cmbCompare.Size = new System.Drawing.Size(38, 22);
            this.cmbCompare.StyleController = this.styleEditStandard;
            this.cmbCompare.TabIndex = 45;
            this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
            // 
            // seNumeroMinimoUscite
            // 
            this.seNumeroMinimoUscite.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.seNumeroMinimoUscite.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Location = new System.Drawing.Point(155, 8);
            this.seNumeroMinimoUscite.Name = "seNumeroMinimoUscite";
            this.seNumeroMinimoUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroMinimoUscite.Properties.Mask.EditMask = "N0";
            this.seNumeroMinimoUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroMinimoUscite.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Size = new System.Drawing.Size(121, 22);
            this.seNumeroMinimoUscite.StyleController = this.styleEditStandard;
            this.seNumeroMinimoUscite.TabIndex = 39;
            this.seNumeroMinimoUscite.ToolTip = "Numero minimo di porte in uscita (solo adente) o ingresso (solo uscente) del sing" +
    "olo trasformatore";
            this.seNumeroMinimoUscite.EditValueChanged += new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(5, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(106, 16);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "N° minimo uscite";
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridDivisoriOttici);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(2, 120);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(951, 407);
            this.pnlElenco.TabIndex = 2;
            this.pnlElenco.Title = "Elenco trasformatori";
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = false;
            // 
            // gridDivisoriOttici
            // 
            this.gridDivisoriOttici.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gridDivisoriOttici.Appearance.BackColor = System.Drawing.Color.White;
            this.gridDivisoriOttici.Appearance.Options.UseBackColor = true;
            this.gridDivisoriOttici.AutoScroll = false;
            this.gridDivisoriOttici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridDivisoriOttici.Location = new System.Drawing.Point(4, 1);
            this.gridDivisoriOttici.Name = "gridDivisoriOttici";
            this.gridDivisoriOttici.Size = new System.Drawing.Size(946, 354);
            this.gridDivisoriOttici.TabIndex = 14;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(379, 356);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(90, 25);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 8;
            this.btnSeleziona.Text = "Seleziona";
            this.btnSeleziona.ToolTip = "Seleziona il dato evidenziato nell\'elenco";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(479, 356);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(115, 25);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 9;
            this.btnVisualizzaDettagli.Text = "Visualizza dettagli";
            this.btnVisualizzaDettagli.ToolTip = "Visualizza i dettagli del trasformatore evidenziato nell\'elenco";
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(10, 28);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(959, 60);
            this.ctrlHeader.TabIndex = 8;
            this.ctrlHeader.Titolo = "Cerca divisori ottici";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlBanda);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(10, 10);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(939, 513);
            this.pnlContenitore.TabIndex = 8;
            // 
            // pnlBanda
            // 
            this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBanda.Controls.Add(this.labelControl2);
            this.pnlBanda.Controls.Add(this.seNumeroMinimoUscite);
            this.pnlBanda.Controls.Add(this.cmbCompare);
            this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanda.Location = new System.Drawing.Point(2, 93);
            this.pnlBanda.Name = "pnlBanda";
            this.pnlBanda.Size = new System.Drawing.Size(935, 27);
            this.pnlBanda.TabIndex = 8;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl5);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(2, 66);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(935, 27);
            this.pnlArchivioMarca.TabIndex = 2;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(60, 4);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(216, 22);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 45;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(7, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 16);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 38;
            this.labelControl4.Text = "Archivio";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbMarca.Location = new System.Drawing.Point(333, 4);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(216, 22);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 45;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(268, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(59, 16);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "Produttore";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(2, 2);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(935, 64);
            this.pnlParametriRicerca.TabIndex = 9;
            this.pnlParametriRicerca.Title = "Criteri di ricerca";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = false;
            // 
            // CtrlCercaDivisoriOttici
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaDivisoriOttici";
            this.Size = new System.Drawing.Size(979, 631);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).EndInit();
            this.pnlBanda.ResumeLayout(false);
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
        private TitledPanel pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        private DevExpress.XtraEditors.SpinEdit seNumeroMinimoUscite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private GridExt.GridDivisoriOttici gridDivisoriOttici;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCompare;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlBanda;
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private TitledPanel pnlParametriRicerca;
    }
}
