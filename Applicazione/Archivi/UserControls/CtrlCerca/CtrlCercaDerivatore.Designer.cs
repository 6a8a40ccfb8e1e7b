using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;
namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    partial class CtrlCercaDerivatore
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new PanelTitolo(this.components);
            this.gridDerivatori = new Applicazione.Archivi.UserControls.GridExt.GridDerivatori();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCompare = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seNumeroMinimoUscite = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlBanda = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new PanelTitolo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).BeginInit();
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
            this.pnlMain.Location = new System.Drawing.Point(0, 60);
            this.pnlMain.Size = new System.Drawing.Size(600, 440);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridDerivatori);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.TabIndex = 3;
            this.pnlElenco.TitleStyleController = null;
            // 
            // gridDerivatori
            // 
            this.gridDerivatori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDerivatori.Appearance.BackColor = System.Drawing.Color.White;
            this.gridDerivatori.Appearance.Options.UseBackColor = true;
            this.gridDerivatori.Location = new System.Drawing.Point(10, 30);
            this.gridDerivatori.Size = new System.Drawing.Size(560, 200);
            this.gridDerivatori.TabIndex = 0;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
            this.btnSeleziona.Location = new System.Drawing.Point(535, 236);
            this.btnSeleziona.Size = new System.Drawing.Size(35, 30);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 2;
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(494, 236);
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(35, 30);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 1;
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // cmbCompare
            // 
            this.cmbCompare.Location = new System.Drawing.Point(170, 9);
            this.cmbCompare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Archivi.Filtri.Filtro.CompareValue.Equal.ToString(), 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Archivi.Filtri.Filtro.CompareValue.Minor.ToString(), 1, -1)});
            this.cmbCompare.Size = new System.Drawing.Size(60, 20);
            this.cmbCompare.StyleController = this.styleEditStandard;
            this.cmbCompare.TabIndex = 1;
            this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
            // 
            // seNumeroMinimoUscite
            // 
            this.seNumeroMinimoUscite.Location = new System.Drawing.Point(240, 9);
            this.seNumeroMinimoUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroMinimoUscite.Size = new System.Drawing.Size(80, 20);
            this.seNumeroMinimoUscite.StyleController = this.styleEditStandard;
            this.seNumeroMinimoUscite.TabIndex = 2;
            this.seNumeroMinimoUscite.EditValueChanged += new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 12);
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 0;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Size = new System.Drawing.Size(600, 60);
            this.ctrlHeader.TabIndex = 0;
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
            this.pnlContenitore.Size = new System.Drawing.Size(580, 420);
            this.pnlContenitore.TabIndex = 0;
            // 
            // pnlBanda
            // 
            this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBanda.Controls.Add(this.seNumeroMinimoUscite);
            this.pnlBanda.Controls.Add(this.cmbCompare);
            this.pnlBanda.Controls.Add(this.labelControl2);
            this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanda.Size = new System.Drawing.Size(580, 40);
            this.pnlBanda.TabIndex = 2;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl5);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Size = new System.Drawing.Size(580, 60);
            this.pnlArchivioMarca.TabIndex = 1;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(170, 9);
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(200, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 12);
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 0;
            // 
            // cmbMarca
            // 
            this.cmbMarca.Location = new System.Drawing.Point(170, 35);
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(200, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 38);
            this.labelControl5.Size = new System.Drawing.Size(150, 13);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 2;
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(580, 30);
            this.pnlParametriRicerca.TabIndex = 0;
            this.pnlParametriRicerca.TitleStyleController = null;
            // 
            // CtrlCercaDerivatore
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Size = new System.Drawing.Size(600, 500);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).EndInit();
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
        private PanelTitolo pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SpinEdit seNumeroMinimoUscite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Applicazione.Archivi.UserControls.GridExt.GridDerivatori gridDerivatori;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCompare;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlBanda;
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private PanelTitolo pnlParametriRicerca;
    }
}
