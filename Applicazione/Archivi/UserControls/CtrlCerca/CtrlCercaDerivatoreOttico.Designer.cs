#region Using directives

using Applicazione.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using App.Styles;

#endregion

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	public partial class CtrlCercaDerivatoreOttico
	{
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private App.Config.TitledPanelControl ctrlHeader;
		private TitledPanel pnlElenco;
		private DevExpress.XtraEditors.SimpleButton btnSeleziona;
		private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
		private DevExpress.XtraEditors.SpinEdit seNumeroMinimoUscite;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private GridExt.GridDerivatoriOttici gridDerivatoriOttici;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbCompare;
		private DevExpress.XtraEditors.PanelControl pnlContenitore;
		private DevExpress.XtraEditors.PanelControl pnlBanda;
		private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private TitledPanel pnlParametriRicerca;

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlElenco = new TitledPanel(this.components);
			this.gridDerivatoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridDerivatoriOttici();
			this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
			this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
			this.cmbCompare = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.seNumeroMinimoUscite = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.ctrlHeader = new App.Config.TitledPanelControl();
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
			// styleEditStandard
			// 
			this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
			this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(207)))), ((int)(((byte)(231)))));
			this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(30)))), ((int)(((byte)(81)))));
			this.styleLabelStandard.Appearance.Options.UseForeColor = true;
			this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.styleLabelWarning.Appearance.Options.UseFont = true;
			this.styleLabelWarning.Appearance.Options.UseForeColor = true;
			this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
			this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlContenitore);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(649, 475);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlElenco
			// 
			this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlElenco.Controls.Add(this.gridDerivatoriOttici);
			this.pnlElenco.Controls.Add(this.btnSeleziona);
			this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
			this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlElenco.Location = new System.Drawing.Point(0, 70);
			this.pnlElenco.Name = "pnlElenco";
			this.pnlElenco.PanelLineStyleController = null;
			this.pnlElenco.Size = new System.Drawing.Size(645, 401);
			this.pnlElenco.TabIndex = 7;
			this.pnlElenco.Title = "Elenco marcature disponibili";
			this.pnlElenco.TitleStyleController = null;
			this.pnlElenco.UseDefaultStyle = true;
			// 
			// gridDerivatoriOttici
			// 
			this.gridDerivatoriOttici.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.gridDerivatoriOttici.Appearance.BackColor = System.Drawing.Color.White;
			this.gridDerivatoriOttici.Appearance.Options.UseBackColor = true;
			this.gridDerivatoriOttici.AutoScroll = false;
			this.gridDerivatoriOttici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.gridDerivatoriOttici.Location = new System.Drawing.Point(16, 33);
			this.gridDerivatoriOttici.Name = "gridDerivatoriOttici";
			this.gridDerivatoriOttici.Size = new System.Drawing.Size(609, 310);
			this.gridDerivatoriOttici.TabIndex = 5;
			// 
			// btnSeleziona
			// 
			this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
			this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSeleziona.Location = new System.Drawing.Point(16, 349);
			this.btnSeleziona.Name = "btnSeleziona";
			this.btnSeleziona.Size = new System.Drawing.Size(82, 36);
			this.btnSeleziona.StyleController = this.styleEditStandard;
			this.btnSeleziona.TabIndex = 1;
			this.btnSeleziona.ToolTip = "seleziona la marcatura";
			this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
			// 
			// btnVisualizzaDettagli
			// 
			this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
			this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnVisualizzaDettagli.Location = new System.Drawing.Point(150, 349);
			this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
			this.btnVisualizzaDettagli.Size = new System.Drawing.Size(125, 36);
			this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
			this.btnVisualizzaDettagli.TabIndex = 1;
			this.btnVisualizzaDettagli.ToolTip = "Visualizza i dettagli della marcatura selezionata";
			this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
			// 
			// cmbCompare
			// 
			this.cmbCompare.EditValue = 0;
			this.cmbCompare.Location = new System.Drawing.Point(97, 2);
			this.cmbCompare.Name = "cmbCompare";
			this.cmbCompare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCompare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("=", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(">=", 1, -1)});
			this.cmbCompare.Size = new System.Drawing.Size(41, 22);
			this.cmbCompare.StyleController = this.styleEditStandard;
			this.cmbCompare.TabIndex = 4;
			this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
			// 
			// seNumeroMinimoUscite
			// 
			this.seNumeroMinimoUscite.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.seNumeroMinimoUscite.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seNumeroMinimoUscite.Location = new System.Drawing.Point(144, 2);
			this.seNumeroMinimoUscite.Name = "seNumeroMinimoUscite";
			this.seNumeroMinimoUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seNumeroMinimoUscite.Properties.Mask.EditMask = "n0";
			this.seNumeroMinimoUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seNumeroMinimoUscite.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.seNumeroMinimoUscite.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seNumeroMinimoUscite.Size = new System.Drawing.Size(55, 20);
			this.seNumeroMinimoUscite.StyleController = this.styleEditStandard;
			this.seNumeroMinimoUscite.TabIndex = 14;
			this.seNumeroMinimoUscite.ToolTip = "Numero delle uscite ";
			this.seNumeroMinimoUscite.EditValueChanged += new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(5, 6);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(87, 13);
			this.labelControl2.StyleController = this.styleLabelStandard;
			this.labelControl2.TabIndex = 11;
			this.labelControl2.Text = "Num. uscite";
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(649, 25);
			this.ctrlHeader.TabIndex = 3;
			this.ctrlHeader.Titolo = "Cerca derivatori ottici";
			// 
			// pnlContenitore
			// 
			this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
			this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContenitore.Controls.Add(this.pnlElenco);
			this.pnlContenitore.Controls.Add(this.pnlBanda);
			this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
			this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
			this.pnlContenitore.Location = new System.Drawing.Point(2, 26);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(645, 471);
			this.pnlContenitore.TabIndex = 11;
			// 
			// pnlBanda
			// 
			this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlBanda.Controls.Add(this.labelControl2);
			this.pnlBanda.Controls.Add(this.seNumeroMinimoUscite);
			this.pnlBanda.Controls.Add(this.cmbCompare);
			this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBanda.Location = new System.Drawing.Point(0, 46);
			this.pnlBanda.Name = "pnlBanda";
			this.pnlBanda.Size = new System.Drawing.Size(645, 24);
			this.pnlBanda.TabIndex = 10;
			// 
			// pnlArchivioMarca
			// 
			this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
			this.pnlArchivioMarca.Controls.Add(this.labelControl4);
			this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
			this.pnlArchivioMarca.Controls.Add(this.labelControl5);
			this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 22);
			this.pnlArchivioMarca.Name = "pnlArchivioMarca";
			this.pnlArchivioMarca.Size = new System.Drawing.Size(645, 24);
			this.pnlArchivioMarca.TabIndex = 9;
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(144, 2);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Size = new System.Drawing.Size(203, 22);
			this.cmbArchivi.StyleController = this.styleEditStandard;
			this.cmbArchivi.TabIndex = 12;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(5, 6);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(133, 13);
			this.labelControl4.StyleController = this.styleLabelStandard;
			this.labelControl4.TabIndex = 11;
			this.labelControl4.Text = "Archivi";
			// 
			// cmbMarca
			// 
			this.cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbMarca.Location = new System.Drawing.Point(402, 2);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Size = new System.Drawing.Size(204, 22);
			this.cmbMarca.StyleController = this.styleEditStandard;
			this.cmbMarca.TabIndex = 9;
			// 
			// labelControl5
			// 
			this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(358, 6);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(40, 13);
			this.labelControl5.StyleController = this.styleLabelStandard;
			this.labelControl5.TabIndex = 10;
			this.labelControl5.Text = "Marca";
			// 
			// pnlParametriRicerca
			// 
			this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
			this.pnlParametriRicerca.Name = "pnlParametriRicerca";
			this.pnlParametriRicerca.PanelLineStyleController = null;
			this.pnlParametriRicerca.Size = new System.Drawing.Size(645, 22);
			this.pnlParametriRicerca.TabIndex = 0;
			this.pnlParametriRicerca.Title = "Parametri di ricerca";
			this.pnlParametriRicerca.TitleStyleController = null;
			this.pnlParametriRicerca.UseDefaultStyle = true;
			// 
			// CtrlCercaDerivatoreOttico
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlCercaDerivatoreOttico";
			this.Size = new System.Drawing.Size(649, 475);
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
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
	}
}
