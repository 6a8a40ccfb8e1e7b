using Applicazione.Resources;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	partial class CtrlCercaAccessorio
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private CtrlHeader ctrlHeader;
		private PanelTitolo pnlElenco;
		private DevExpress.XtraEditors.SimpleButton btnSeleziona;
		private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
		private Applicazione.Archivi.UserControls.GridExt.GridAccessori gridAccessori;
		private DevExpress.XtraEditors.PanelControl pnlContenitore;
		private PanelTitolo pnlParametriRicerca;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
			this.pnlElenco = new PanelTitolo(this.components);
			this.gridAccessori = new Applicazione.Archivi.UserControls.GridExt.GridAccessori();
			this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
			this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
			this.pnlParametriRicerca = new PanelTitolo(this.components);
			this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.ctrlHeader = new CtrlHeader();
			this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
			this.pnlContenitore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
			this.pnlElenco.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
			this.pnlArchivioMarca.SuspendLayout();
			this.SuspendLayout();
			// 
			// styleEditStandard
			// 
			this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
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
			this.pnlMain.Size = new System.Drawing.Size(800, 540);
			this.pnlMain.TabIndex = 1;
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
			this.pnlContenitore.Location = new System.Drawing.Point(10, 5);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(780, 525);
			this.pnlContenitore.TabIndex = 0;
			// 
			// pnlElenco
			// 
			this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlElenco.Controls.Add(this.gridAccessori);
			this.pnlElenco.Controls.Add(this.btnSeleziona);
			this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
			this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlElenco.Location = new System.Drawing.Point(0, 60);
			this.pnlElenco.Name = "pnlElenco";
			this.pnlElenco.PanelLineStyleController = null;
			this.pnlElenco.Size = new System.Drawing.Size(780, 465);
			this.pnlElenco.TabIndex = 2;
			this.pnlElenco.Title = "";
			this.pnlElenco.TitleStyleController = null;
			this.pnlElenco.UseDefaultStyle = true;
			// 
			// gridAccessori
			// 
			this.gridAccessori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridAccessori.Appearance.BackColor = System.Drawing.Color.White;
			this.gridAccessori.Appearance.Options.UseBackColor = true;
			this.gridAccessori.AutoScroll = true;
			this.gridAccessori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.gridAccessori.Location = new System.Drawing.Point(0, 30);
			this.gridAccessori.Name = "gridAccessori";
			this.gridAccessori.Size = new System.Drawing.Size(735, 435);
			this.gridAccessori.TabIndex = 0;
			// 
			// btnSeleziona
			// 
			this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
			this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnSeleziona.Location = new System.Drawing.Point(745, 30);
			this.btnSeleziona.Name = "btnSeleziona";
			this.btnSeleziona.Size = new System.Drawing.Size(32, 32);
			this.btnSeleziona.StyleController = this.styleEditStandard;
			this.btnSeleziona.TabIndex = 1;
			this.btnSeleziona.ToolTip = "";
			this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
			// 
			// btnVisualizzaDettagli
			// 
			this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
			this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnVisualizzaDettagli.Location = new System.Drawing.Point(745, 68);
			this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
			this.btnVisualizzaDettagli.Size = new System.Drawing.Size(32, 32);
			this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
			this.btnVisualizzaDettagli.TabIndex = 2;
			this.btnVisualizzaDettagli.ToolTip = "";
			this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
			// 
			// pnlParametriRicerca
			// 
			this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
			this.pnlParametriRicerca.Name = "pnlParametriRicerca";
			this.pnlParametriRicerca.PanelLineStyleController = null;
			this.pnlParametriRicerca.Size = new System.Drawing.Size(780, 25);
			this.pnlParametriRicerca.TabIndex = 0;
			this.pnlParametriRicerca.Title = "";
			this.pnlParametriRicerca.TitleStyleController = null;
			this.pnlParametriRicerca.UseDefaultStyle = true;
			// 
			// cmbMarca
			// 
			this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbMarca.Location = new System.Drawing.Point(475, 6);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Size = new System.Drawing.Size(300, 20);
			this.cmbMarca.StyleController = this.styleEditStandard;
			this.cmbMarca.TabIndex = 3;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(390, 9);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(80, 13);
			this.labelControl3.StyleController = this.styleLabelStandard;
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "";
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(90, 6);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Size = new System.Drawing.Size(250, 20);
			this.cmbArchivi.StyleController = this.styleEditStandard;
			this.cmbArchivi.TabIndex = 1;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(5, 9);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(80, 13);
			this.labelControl4.StyleController = this.styleLabelStandard;
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "";
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(800, 60);
			this.ctrlHeader.TabIndex = 0;
			this.ctrlHeader.Titolo = "";
			// 
			// pnlArchivioMarca
			// 
			this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
			this.pnlArchivioMarca.Controls.Add(this.labelControl4);
			this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
			this.pnlArchivioMarca.Controls.Add(this.labelControl3);
			this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 25);
			this.pnlArchivioMarca.Name = "pnlArchivioMarca";
			this.pnlArchivioMarca.Size = new System.Drawing.Size(780, 35);
			this.pnlArchivioMarca.TabIndex = 1;
			// 
			// CtrlCercaAccessorio
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlCercaAccessorio";
			this.Size = new System.Drawing.Size(800, 600);
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
			this.pnlContenitore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
			this.pnlElenco.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).EndInit();
			this.pnlArchivioMarca.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
