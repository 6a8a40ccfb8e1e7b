using LanguageCommon = Applicazione.ResComuni;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
  partial class CtrlCercaPresa
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.pnlMain = new DevExpress.XtraEditors.PanelControl();
      this.pnlElenco = new PanelTitolo(this.components);
      this.gridPrese = new Applicazione.Archivi.UserControls.GridExt.GridPrese();
      this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
      this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
      this.cmbTipoPrese = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.cmbTipoUso = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
      this.pnlElenco.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPrese.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUso.Properties)).BeginInit();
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
      this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
      this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
      this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // styleLabelStandard
      // 
      this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.styleLabelStandard.Appearance.Options.UseForeColor = true;
      // 
      // styleLabelWarning
      // 
      this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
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
      this.pnlMain.Location = new System.Drawing.Point(0, 60);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(700, 440);
      this.pnlMain.TabIndex = 1;
      // 
      // pnlElenco
      // 
      this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlElenco.Controls.Add(this.gridPrese);
      this.pnlElenco.Controls.Add(this.btnSeleziona);
      this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
      this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlElenco.Location = new System.Drawing.Point(0, 90);
      this.pnlElenco.Name = "pnlElenco";
      this.pnlElenco.PanelLineStyleController = null;
      this.pnlElenco.Size = new System.Drawing.Size(680, 330);
      this.pnlElenco.TabIndex = 3;
      this.pnlElenco.Title = "";
      this.pnlElenco.TitleStyleController = null;
      this.pnlElenco.UseDefaultStyle = true;
      // 
      // gridPrese
      // 
      this.gridPrese.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridPrese.Appearance.BackColor = System.Drawing.Color.White;
      this.gridPrese.Appearance.Options.UseBackColor = true;
      this.gridPrese.AutoScroll = true;
      this.gridPrese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.gridPrese.Location = new System.Drawing.Point(0, 25);
      this.gridPrese.Name = "gridPrese";
      this.gridPrese.Size = new System.Drawing.Size(640, 305);
      this.gridPrese.TabIndex = 0;
      // 
      // btnSeleziona
      // 
      this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSeleziona.ImageOptions.Image = LanguageCommon.Check;
      this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnSeleziona.Location = new System.Drawing.Point(646, 25);
      this.btnSeleziona.Name = "btnSeleziona";
      this.btnSeleziona.Size = new System.Drawing.Size(30, 30);
      this.btnSeleziona.StyleController = this.styleEditStandard;
      this.btnSeleziona.TabIndex = 1;
      this.btnSeleziona.ToolTip = "";
      this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
      // 
      // btnVisualizzaDettagli
      // 
      this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnVisualizzaDettagli.ImageOptions.Image = LanguageCommon.Visualizza;
      this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnVisualizzaDettagli.Location = new System.Drawing.Point(646, 61);
      this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
      this.btnVisualizzaDettagli.Size = new System.Drawing.Size(30, 30);
      this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
      this.btnVisualizzaDettagli.TabIndex = 2;
      this.btnVisualizzaDettagli.ToolTip = "";
      this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
      // 
      // cmbTipoPrese
      // 
      this.cmbTipoPrese.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbTipoPrese.Location = new System.Drawing.Point(405, 4);
      this.cmbTipoPrese.Name = "cmbTipoPrese";
      this.cmbTipoPrese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbTipoPrese.Size = new System.Drawing.Size(270, 20);
      this.cmbTipoPrese.StyleController = this.styleEditStandard;
      this.cmbTipoPrese.TabIndex = 3;
      this.cmbTipoPrese.EditValueChanged += new System.EventHandler(this.cmbTipoPrese_EditValueChanged);
      // 
      // labelControl2
      // 
      this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl2.Location = new System.Drawing.Point(310, 7);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(90, 13);
      this.labelControl2.StyleController = this.styleLabelStandard;
      this.labelControl2.TabIndex = 2;
      this.labelControl2.Text = "";
      // 
      // cmbTipoUso
      // 
      this.cmbTipoUso.Location = new System.Drawing.Point(100, 4);
      this.cmbTipoUso.Name = "cmbTipoUso";
      this.cmbTipoUso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbTipoUso.Size = new System.Drawing.Size(200, 20);
      this.cmbTipoUso.StyleController = this.styleEditStandard;
      this.cmbTipoUso.TabIndex = 1;
      this.cmbTipoUso.EditValueChanged += new System.EventHandler(this.cmbTipoUso_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl1.Location = new System.Drawing.Point(5, 7);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(90, 13);
      this.labelControl1.StyleController = this.styleLabelStandard;
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "";
      // 
      // ctrlHeader
      // 
      this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlHeader.Appearance.Options.UseBackColor = true;
      this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
      this.ctrlHeader.Name = "ctrlHeader";
      this.ctrlHeader.Size = new System.Drawing.Size(700, 60);
      this.ctrlHeader.TabIndex = 0;
      this.ctrlHeader.Titolo = "";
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
      this.pnlContenitore.Size = new System.Drawing.Size(680, 420);
      this.pnlContenitore.TabIndex = 0;
      // 
      // pnlBanda
      // 
      this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlBanda.Controls.Add(this.cmbTipoPrese);
      this.pnlBanda.Controls.Add(this.labelControl2);
      this.pnlBanda.Controls.Add(this.cmbTipoUso);
      this.pnlBanda.Controls.Add(this.labelControl1);
      this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlBanda.Location = new System.Drawing.Point(0, 60);
      this.pnlBanda.Name = "pnlBanda";
      this.pnlBanda.Size = new System.Drawing.Size(680, 30);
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
      this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 30);
      this.pnlArchivioMarca.Name = "pnlArchivioMarca";
      this.pnlArchivioMarca.Size = new System.Drawing.Size(680, 30);
      this.pnlArchivioMarca.TabIndex = 1;
      // 
      // cmbArchivi
      // 
      this.cmbArchivi.Location = new System.Drawing.Point(100, 4);
      this.cmbArchivi.Name = "cmbArchivi";
      this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbArchivi.Size = new System.Drawing.Size(200, 20);
      this.cmbArchivi.StyleController = this.styleEditStandard;
      this.cmbArchivi.TabIndex = 1;
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Options.UseTextOptions = true;
      this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl4.Location = new System.Drawing.Point(5, 7);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(90, 13);
      this.labelControl4.StyleController = this.styleLabelStandard;
      this.labelControl4.TabIndex = 0;
      this.labelControl4.Text = "";
      // 
      // cmbMarca
      // 
      this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbMarca.Location = new System.Drawing.Point(405, 4);
      this.cmbMarca.Name = "cmbMarca";
      this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbMarca.Size = new System.Drawing.Size(270, 20);
      this.cmbMarca.StyleController = this.styleEditStandard;
      this.cmbMarca.TabIndex = 3;
      // 
      // labelControl5
      // 
      this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl5.Location = new System.Drawing.Point(310, 7);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(90, 13);
      this.labelControl5.StyleController = this.styleLabelStandard;
      this.labelControl5.TabIndex = 2;
      this.labelControl5.Text = "";
      // 
      // pnlParametriRicerca
      // 
      this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
      this.pnlParametriRicerca.Name = "pnlParametriRicerca";
      this.pnlParametriRicerca.PanelLineStyleController = null;
      this.pnlParametriRicerca.Size = new System.Drawing.Size(680, 30);
      this.pnlParametriRicerca.TabIndex = 0;
      this.pnlParametriRicerca.Title = "";
      this.pnlParametriRicerca.TitleStyleController = null;
      this.pnlParametriRicerca.UseDefaultStyle = true;
      // 
      // CtrlCercaPresa
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.ctrlHeader);
      this.Name = "CtrlCercaPresa";
      this.Size = new System.Drawing.Size(700, 500);
      ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
      this.pnlElenco.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPrese.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUso.Properties)).EndInit();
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
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbTipoUso;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbTipoPrese;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private Applicazione.Archivi.UserControls.GridExt.GridPrese gridPrese;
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
