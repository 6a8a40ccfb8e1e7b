using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.UserControls
{
  partial class CtrlDatiImpianto
  {
    private IContainer components;
    private CtrlHeader ctrlHeader1;
    private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
    private PanelControlEx pnlDatiGenerali;
    private DevExpress.XtraEditors.ComboBoxEdit cmbTipoIntervento;
    private DevExpress.XtraEditors.LabelControl lbTipoIntervento;
    private DevExpress.XtraEditors.LabelControl lblIndirizzo;
    private DevExpress.XtraEditors.TextEdit txtIndirizzo;
    private DevExpress.XtraEditors.LabelControl lblCap;
    private DevExpress.XtraEditors.TextEdit txtDenominazione;
    private DevExpress.XtraEditors.LabelControl lblProvincia;
    private DevExpress.XtraEditors.TextEdit txtProvincia;
    private DevExpress.XtraEditors.LabelControl lblDenominazione;
    private DevExpress.XtraEditors.TextEdit txtCap;
    private DevExpress.XtraEditors.LabelControl lblDescrizione;
    private DevExpress.XtraEditors.LookUpEdit leComune;
    private DevExpress.XtraEditors.MemoEdit txtDescrizione;
    private DevExpress.XtraEditors.LabelControl lblComune;
    private DevExpress.XtraEditors.TextEdit txtComune;
    private DevExpress.XtraEditors.ComboBoxEdit cmbDestinazioniUsoEdificio;
    private DevExpress.XtraEditors.LabelControl lblUsoEdificio;
    private DevExpress.XtraEditors.ComboBoxEdit cmbTipologiaUtenza;
    private DevExpress.XtraEditors.LabelControl lblTipologiaUtenza;
    protected DevExpress.XtraEditors.SimpleButton btnProgettazioneAssistita;
    private PanelControlEx panelControlEx1;
    private DevExpress.XtraEditors.LabelControl lblPosizionamento;
    private DevExpress.XtraEditors.MemoEdit txtPosizionamento;
    private PanelControlEx pnlDatiProgetto;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.TextEdit txtNomeDistributore;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.TextEdit txtRiferimento;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.TextEdit txtRegione;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit txtAgenzia;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit txtNumeroPreventivo;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.DateEdit deDataPreventivo;
    private DevExpress.XtraEditors.LabelControl lblDataPreventivo;
    private DevExpress.XtraEditors.PanelControl pnlCenter;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerTesto = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleControllerTitolo = new DevExpress.XtraEditors.StyleController();
    private void InitializeComponent()
    {
      ctrlHeader1 = new CtrlHeader();
      scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
      pnlCenter = new DevExpress.XtraEditors.PanelControl();
      btnProgettazioneAssistita = new DevExpress.XtraEditors.SimpleButton();
      labelControl7 = new DevExpress.XtraEditors.LabelControl();
      pnlDatiGenerali = new PanelControlEx();
      cmbDestinazioniUsoEdificio = new DevExpress.XtraEditors.ComboBoxEdit();
      lblUsoEdificio = new DevExpress.XtraEditors.LabelControl();
      cmbTipologiaUtenza = new DevExpress.XtraEditors.ComboBoxEdit();
      lblTipologiaUtenza = new DevExpress.XtraEditors.LabelControl();
      lblIndirizzo = new DevExpress.XtraEditors.LabelControl();
      cmbTipoIntervento = new DevExpress.XtraEditors.ComboBoxEdit();
      lbTipoIntervento = new DevExpress.XtraEditors.LabelControl();
      txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
      lblCap = new DevExpress.XtraEditors.LabelControl();
      txtDenominazione = new DevExpress.XtraEditors.TextEdit();
      lblProvincia = new DevExpress.XtraEditors.LabelControl();
      txtProvincia = new DevExpress.XtraEditors.TextEdit();
      lblDenominazione = new DevExpress.XtraEditors.LabelControl();
      txtCap = new DevExpress.XtraEditors.TextEdit();
      lblDescrizione = new DevExpress.XtraEditors.LabelControl();
      leComune = new DevExpress.XtraEditors.LookUpEdit();
      txtDescrizione = new DevExpress.XtraEditors.MemoEdit();
      lblComune = new DevExpress.XtraEditors.LabelControl();
      txtComune = new DevExpress.XtraEditors.TextEdit();
      pnlDatiProgetto = new PanelControlEx();
      deDataPreventivo = new DevExpress.XtraEditors.DateEdit();
      lblDataPreventivo = new DevExpress.XtraEditors.LabelControl();
      labelControl6 = new DevExpress.XtraEditors.LabelControl();
      txtNomeDistributore = new DevExpress.XtraEditors.TextEdit();
      labelControl4 = new DevExpress.XtraEditors.LabelControl();
      txtRiferimento = new DevExpress.XtraEditors.TextEdit();
      labelControl3 = new DevExpress.XtraEditors.LabelControl();
      txtRegione = new DevExpress.XtraEditors.TextEdit();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      txtAgenzia = new DevExpress.XtraEditors.TextEdit();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      txtNumeroPreventivo = new DevExpress.XtraEditors.TextEdit();
      panelControlEx1 = new PanelControlEx();
      lblPosizionamento = new DevExpress.XtraEditors.LabelControl();
      txtPosizionamento = new DevExpress.XtraEditors.MemoEdit();
      ((ISupportInitialize)styleControllerEditor).BeginInit();
      ((ISupportInitialize)styleControllerTitolo).BeginInit();
      ((ISupportInitialize)styleControllerTesto).BeginInit();
      ((ISupportInitialize)styleControllerLabel).BeginInit();
      scrollableControl.SuspendLayout();
      ((ISupportInitialize)pnlCenter).BeginInit();
      pnlCenter.SuspendLayout();
      ((ISupportInitialize)pnlDatiGenerali).BeginInit();
      pnlDatiGenerali.SuspendLayout();
      ((ISupportInitialize)cmbDestinazioniUsoEdificio.Properties).BeginInit();
      ((ISupportInitialize)cmbTipologiaUtenza.Properties).BeginInit();
      ((ISupportInitialize)cmbTipoIntervento.Properties).BeginInit();
      ((ISupportInitialize)txtIndirizzo.Properties).BeginInit();
      ((ISupportInitialize)txtDenominazione.Properties).BeginInit();
      ((ISupportInitialize)txtProvincia.Properties).BeginInit();
      ((ISupportInitialize)txtCap.Properties).BeginInit();
      ((ISupportInitialize)leComune.Properties).BeginInit();
      ((ISupportInitialize)txtDescrizione.Properties).BeginInit();
      ((ISupportInitialize)txtComune.Properties).BeginInit();
      ((ISupportInitialize)pnlDatiProgetto).BeginInit();
      pnlDatiProgetto.SuspendLayout();
      ((ISupportInitialize)deDataPreventivo.Properties.CalendarTimeProperties).BeginInit();
      ((ISupportInitialize)deDataPreventivo.Properties).BeginInit();
      ((ISupportInitialize)txtNomeDistributore.Properties).BeginInit();
      ((ISupportInitialize)txtRiferimento.Properties).BeginInit();
      ((ISupportInitialize)txtRegione.Properties).BeginInit();
      ((ISupportInitialize)txtAgenzia.Properties).BeginInit();
      ((ISupportInitialize)txtNumeroPreventivo.Properties).BeginInit();
      ((ISupportInitialize)panelControlEx1).BeginInit();
      panelControlEx1.SuspendLayout();
      ((ISupportInitialize)txtPosizionamento.Properties).BeginInit();
      SuspendLayout();
      // 
      // styleControllerEditor
      // 
      styleControllerEditor.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
      styleControllerEditor.AppearanceDisabled.ForeColor = Color.FromArgb(80, 80, 80);
      styleControllerEditor.AppearanceDisabled.Options.UseBackColor = true;
      styleControllerEditor.AppearanceDisabled.Options.UseForeColor = true;
      styleControllerEditor.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
      styleControllerEditor.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // styleControllerTitolo
      // 
      styleControllerTitolo.Appearance.ForeColor = Color.FromArgb(0, 70, 140);
      styleControllerTitolo.Appearance.Options.UseFont = true;
      styleControllerTitolo.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerTesto
      // 
      styleControllerTesto.Appearance.ForeColor = Color.Black;
      styleControllerTesto.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerLabel
      // 
      styleControllerLabel.Appearance.ForeColor = Color.FromArgb(60, 60, 60);
      styleControllerLabel.Appearance.Options.UseForeColor = true;
      // 
      // ctrlHeader1
      // 
      ctrlHeader1.Appearance.BackColor = Color.White;
      ctrlHeader1.Appearance.Options.UseBackColor = true;
      ctrlHeader1.Dock = DockStyle.Top;
      ctrlHeader1.Location = new Point(0, 0);
      ctrlHeader1.Name = "ctrlHeader1";
      ctrlHeader1.Size = new Size(800, 50);
      ctrlHeader1.TabIndex = 0;
      ctrlHeader1.Titolo = "Dati impianto";
      // 
      // scrollableControl
      // 
      scrollableControl.Controls.Add(pnlCenter);
      scrollableControl.Dock = DockStyle.Fill;
      scrollableControl.Location = new Point(0, 50);
      scrollableControl.Name = "scrollableControl";
      scrollableControl.Size = new Size(800, 550);
      scrollableControl.TabIndex = 1;
      // 
      // pnlCenter
      // 
      pnlCenter.Anchor = AnchorStyles.Top;
      pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlCenter.Controls.Add(btnProgettazioneAssistita);
      pnlCenter.Controls.Add(labelControl7);
      pnlCenter.Controls.Add(pnlDatiGenerali);
      pnlCenter.Controls.Add(pnlDatiProgetto);
      pnlCenter.Controls.Add(panelControlEx1);
      pnlCenter.Location = new Point(50, 0);
      pnlCenter.Name = "pnlCenter";
      pnlCenter.Size = new Size(700, 595);
      pnlCenter.TabIndex = 0;
      // 
      // btnProgettazioneAssistita
      // 
      btnProgettazioneAssistita.ImageOptions.Image = Properties.ResMainMenu.Wizard;
      btnProgettazioneAssistita.Location = new Point(530, 10);
      btnProgettazioneAssistita.Name = "btnProgettazioneAssistita";
      btnProgettazioneAssistita.Size = new Size(160, 30);
      btnProgettazioneAssistita.TabIndex = 0;
      btnProgettazioneAssistita.Text = "Progettazione assistita";
      btnProgettazioneAssistita.Click += new System.EventHandler(btnProgettazioneAssistita_Click);
      // 
      // labelControl7
      // 
      labelControl7.Appearance.Font = new Font("Tahoma", 12F);
      labelControl7.Appearance.Options.UseFont = true;
      labelControl7.Appearance.Options.UseTextOptions = true;
      labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl7.Location = new Point(10, 10);
      labelControl7.Name = "labelControl7";
      labelControl7.Size = new Size(500, 30);
      labelControl7.StyleController = styleControllerLabel;
      labelControl7.TabIndex = 1;
      labelControl7.Text = "Dati impianto";
      // 
      // pnlDatiGenerali
      // 
      pnlDatiGenerali.Appearance.BackColor = Color.White;
      pnlDatiGenerali.Appearance.Options.UseBackColor = true;
      pnlDatiGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlDatiGenerali.Controls.Add(cmbDestinazioniUsoEdificio);
      pnlDatiGenerali.Controls.Add(lblUsoEdificio);
      pnlDatiGenerali.Controls.Add(cmbTipologiaUtenza);
      pnlDatiGenerali.Controls.Add(lblTipologiaUtenza);
      pnlDatiGenerali.Controls.Add(lblIndirizzo);
      pnlDatiGenerali.Controls.Add(cmbTipoIntervento);
      pnlDatiGenerali.Controls.Add(lbTipoIntervento);
      pnlDatiGenerali.Controls.Add(txtIndirizzo);
      pnlDatiGenerali.Controls.Add(lblCap);
      pnlDatiGenerali.Controls.Add(txtDenominazione);
      pnlDatiGenerali.Controls.Add(lblProvincia);
      pnlDatiGenerali.Controls.Add(txtProvincia);
      pnlDatiGenerali.Controls.Add(lblDenominazione);
      pnlDatiGenerali.Controls.Add(txtCap);
      pnlDatiGenerali.Controls.Add(lblDescrizione);
      pnlDatiGenerali.Controls.Add(leComune);
      pnlDatiGenerali.Controls.Add(txtDescrizione);
      pnlDatiGenerali.Controls.Add(lblComune);
      pnlDatiGenerali.Controls.Add(txtComune);
      pnlDatiGenerali.Location = new Point(10, 50);
      pnlDatiGenerali.Name = "pnlDatiGenerali";
      pnlDatiGenerali.PanelLineStyleController = null;
      pnlDatiGenerali.Size = new Size(680, 265);
      pnlDatiGenerali.TabIndex = 2;
      pnlDatiGenerali.Title = "Dati generali";
      pnlDatiGenerali.TitleStyleController = null;
      pnlDatiGenerali.UseDefaultStyle = true;
      // 
      // cmbDestinazioniUsoEdificio
      // 
      cmbDestinazioniUsoEdificio.EditValue = string.Empty;
      cmbDestinazioniUsoEdificio.Location = new Point(150, 231);
      cmbDestinazioniUsoEdificio.Name = "cmbDestinazioniUsoEdificio";
      cmbDestinazioniUsoEdificio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      cmbDestinazioniUsoEdificio.Properties.Items.AddRange(new object[] {
        "Destinazione d'uso 1",
        "Destinazione d'uso 2",
        "Destinazione d'uso 3",
        "Destinazione d'uso 4"});
      cmbDestinazioniUsoEdificio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      cmbDestinazioniUsoEdificio.Size = new Size(510, 20);
      cmbDestinazioniUsoEdificio.StyleController = styleControllerEditor;
      cmbDestinazioniUsoEdificio.TabIndex = 8;
      cmbDestinazioniUsoEdificio.ToolTip = "Destinazione d'uso dell'edificio";
      cmbDestinazioniUsoEdificio.EditValueChanged += new System.EventHandler(cmbDestinazioniUsoEdificio_EditValueChanged);
      // 
      // lblUsoEdificio
      // 
      lblUsoEdificio.Appearance.Options.UseTextOptions = true;
      lblUsoEdificio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblUsoEdificio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblUsoEdificio.Location = new Point(10, 234);
      lblUsoEdificio.Name = "lblUsoEdificio";
      lblUsoEdificio.Size = new Size(130, 13);
      lblUsoEdificio.StyleController = styleControllerLabel;
      lblUsoEdificio.TabIndex = 18;
      lblUsoEdificio.Text = "Destinazione d'uso";
      // 
      // cmbTipologiaUtenza
      // 
      cmbTipologiaUtenza.EditValue = string.Empty;
      cmbTipologiaUtenza.Location = new Point(150, 205);
      cmbTipologiaUtenza.Name = "cmbTipologiaUtenza";
      cmbTipologiaUtenza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      cmbTipologiaUtenza.Properties.Items.AddRange(new object[] {
        "Tipologia utenza 1",
        "Tipologia utenza 2",
        "Tipologia utenza 3",
        "Tipologia utenza 4"});
      cmbTipologiaUtenza.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      cmbTipologiaUtenza.Size = new Size(510, 20);
      cmbTipologiaUtenza.StyleController = styleControllerEditor;
      cmbTipologiaUtenza.TabIndex = 7;
      cmbTipologiaUtenza.ToolTip = "Tipologia dell'utenza";
      cmbTipologiaUtenza.EditValueChanged += new System.EventHandler(cmbTipologiaUtenza_EditValueChanged);
      // 
      // lblTipologiaUtenza
      // 
      lblTipologiaUtenza.Appearance.Options.UseTextOptions = true;
      lblTipologiaUtenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblTipologiaUtenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblTipologiaUtenza.Location = new Point(10, 208);
      lblTipologiaUtenza.Name = "lblTipologiaUtenza";
      lblTipologiaUtenza.Size = new Size(130, 13);
      lblTipologiaUtenza.StyleController = styleControllerLabel;
      lblTipologiaUtenza.TabIndex = 17;
      lblTipologiaUtenza.Text = "Tipologia utenza";
      // 
      // lblIndirizzo
      // 
      lblIndirizzo.Appearance.Options.UseTextOptions = true;
      lblIndirizzo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblIndirizzo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblIndirizzo.Location = new Point(10, 130);
      lblIndirizzo.Name = "lblIndirizzo";
      lblIndirizzo.Size = new Size(130, 13);
      lblIndirizzo.StyleController = styleControllerLabel;
      lblIndirizzo.TabIndex = 11;
      lblIndirizzo.Text = "Indirizzo";
      // 
      // cmbTipoIntervento
      // 
      cmbTipoIntervento.EditValue = string.Empty;
      cmbTipoIntervento.Location = new Point(150, 179);
      cmbTipoIntervento.Name = "cmbTipoIntervento";
      cmbTipoIntervento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      cmbTipoIntervento.Properties.Items.AddRange(new object[] {
        "Tipo intervento 1",
        "Tipo intervento 2",
        "Tipo intervento 3",
        "Tipo intervento 4"});
      cmbTipoIntervento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      cmbTipoIntervento.Size = new Size(510, 20);
      cmbTipoIntervento.StyleController = styleControllerEditor;
      cmbTipoIntervento.TabIndex = 6;
      cmbTipoIntervento.ToolTip = "Tipo di intervento";
      cmbTipoIntervento.EditValueChanged += new System.EventHandler(cmbTipoIntervento_EditValueChanged);
      // 
      // lbTipoIntervento
      // 
      lbTipoIntervento.Appearance.Options.UseTextOptions = true;
      lbTipoIntervento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lbTipoIntervento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lbTipoIntervento.Location = new Point(10, 182);
      lbTipoIntervento.Name = "lbTipoIntervento";
      lbTipoIntervento.Size = new Size(130, 13);
      lbTipoIntervento.StyleController = styleControllerLabel;
      lbTipoIntervento.TabIndex = 16;
      lbTipoIntervento.Text = "Tipo intervento";
      // 
      // txtIndirizzo
      // 
      txtIndirizzo.EditValue = "";
      txtIndirizzo.Location = new Point(150, 127);
      txtIndirizzo.Name = "txtIndirizzo";
      txtIndirizzo.Properties.MaxLength = 100;
      txtIndirizzo.Size = new Size(510, 20);
      txtIndirizzo.StyleController = styleControllerEditor;
      txtIndirizzo.TabIndex = 2;
      txtIndirizzo.ToolTip = "Indirizzo dell'impianto";
      txtIndirizzo.EditValueChanged += new System.EventHandler(txtIndirizzo_EditValueChanged);
      // 
      // lblCap
      // 
      lblCap.Appearance.Options.UseTextOptions = true;
      lblCap.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblCap.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblCap.Location = new Point(540, 156);
      lblCap.Name = "lblCap";
      lblCap.Size = new Size(40, 13);
      lblCap.StyleController = styleControllerLabel;
      lblCap.TabIndex = 14;
      lblCap.Text = "CAP";
      // 
      // txtDenominazione
      // 
      txtDenominazione.EditValue = "";
      txtDenominazione.Location = new Point(150, 35);
      txtDenominazione.Name = "txtDenominazione";
      txtDenominazione.Properties.MaxLength = 100;
      txtDenominazione.Size = new Size(510, 20);
      txtDenominazione.StyleController = styleControllerEditor;
      txtDenominazione.TabIndex = 0;
      txtDenominazione.ToolTip = "Nome Progetto";
      txtDenominazione.EditValueChanged += new System.EventHandler(txtDenominazione_EditValueChanged);
      // 
      // lblProvincia
      // 
      lblProvincia.Appearance.Options.UseTextOptions = true;
      lblProvincia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblProvincia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblProvincia.Location = new Point(410, 156);
      lblProvincia.Name = "lblProvincia";
      lblProvincia.Size = new Size(60, 13);
      lblProvincia.StyleController = styleControllerLabel;
      lblProvincia.TabIndex = 13;
      lblProvincia.Text = "Provincia";
      // 
      // txtProvincia
      // 
      txtProvincia.EditValue = "";
      txtProvincia.Location = new Point(480, 153);
      txtProvincia.Name = "txtProvincia";
      txtProvincia.Properties.MaxLength = 50;
      txtProvincia.Properties.ReadOnly = true;
      txtProvincia.Size = new Size(50, 20);
      txtProvincia.StyleController = styleControllerEditor;
      txtProvincia.TabIndex = 4;
      txtProvincia.TabStop = false;
      txtProvincia.ToolTip = "Provincia";
      // 
      // lblDenominazione
      // 
      lblDenominazione.Appearance.Options.UseTextOptions = true;
      lblDenominazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblDenominazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblDenominazione.Location = new Point(10, 38);
      lblDenominazione.Name = "lblDenominazione";
      lblDenominazione.Size = new Size(130, 13);
      lblDenominazione.StyleController = styleControllerLabel;
      lblDenominazione.TabIndex = 9;
      lblDenominazione.Text = "Denominazione";
      // 
      // txtCap
      // 
      txtCap.EditValue = "";
      txtCap.Location = new Point(590, 153);
      txtCap.Name = "txtCap";
      txtCap.Properties.MaxLength = 10;
      txtCap.Size = new Size(70, 20);
      txtCap.StyleController = styleControllerEditor;
      txtCap.TabIndex = 5;
      txtCap.ToolTip = "Codice di avviamento postale";
      txtCap.EditValueChanged += new System.EventHandler(txtCap_EditValueChanged);
      // 
      // lblDescrizione
      // 
      lblDescrizione.Appearance.Options.UseTextOptions = true;
      lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblDescrizione.Location = new Point(10, 64);
      lblDescrizione.Name = "lblDescrizione";
      lblDescrizione.Size = new Size(130, 13);
      lblDescrizione.StyleController = styleControllerLabel;
      lblDescrizione.TabIndex = 10;
      lblDescrizione.Text = "Descrizione";
      // 
      // leComune
      // 
      leComune.Location = new Point(150, 153);
      leComune.Name = "leComune";
      leComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      leComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Comune", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      leComune.Properties.DisplayMember = "Nome";
      leComune.Properties.NullText = "";
      leComune.Properties.PopupWidth = 300;
      leComune.Properties.ValueMember = "Id";
      leComune.Size = new Size(250, 20);
      leComune.StyleController = styleControllerEditor;
      leComune.TabIndex = 3;
      leComune.ToolTip = "Comune";
      leComune.EditValueChanged += new System.EventHandler(leComune_EditValueChanged);
      // 
      // txtDescrizione
      // 
      txtDescrizione.EditValue = "";
      txtDescrizione.Location = new Point(150, 61);
      txtDescrizione.Name = "txtDescrizione";
      txtDescrizione.Properties.MaxLength = 500;
      txtDescrizione.Size = new Size(510, 60);
      txtDescrizione.StyleController = styleControllerEditor;
      txtDescrizione.TabIndex = 1;
      txtDescrizione.ToolTip = "Note";
      txtDescrizione.EditValueChanged += new System.EventHandler(txtDescrizione_EditValueChanged);
      // 
      // lblComune
      // 
      lblComune.Appearance.Options.UseTextOptions = true;
      lblComune.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblComune.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblComune.Location = new Point(10, 156);
      lblComune.Name = "lblComune";
      lblComune.Size = new Size(130, 13);
      lblComune.StyleController = styleControllerLabel;
      lblComune.TabIndex = 12;
      lblComune.Text = "Comune";
      // 
      // txtComune
      // 
      txtComune.EditValue = "";
      txtComune.Location = new Point(150, 153);
      txtComune.Name = "txtComune";
      txtComune.Properties.MaxLength = 50;
      txtComune.Size = new Size(250, 20);
      txtComune.StyleController = styleControllerEditor;
      txtComune.TabIndex = 15;
      txtComune.ToolTip = "Comune";
      // 
      // pnlDatiProgetto
      // 
      pnlDatiProgetto.Appearance.BackColor = Color.White;
      pnlDatiProgetto.Appearance.Options.UseBackColor = true;
      pnlDatiProgetto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlDatiProgetto.Controls.Add(deDataPreventivo);
      pnlDatiProgetto.Controls.Add(lblDataPreventivo);
      pnlDatiProgetto.Controls.Add(labelControl6);
      pnlDatiProgetto.Controls.Add(txtNomeDistributore);
      pnlDatiProgetto.Controls.Add(labelControl4);
      pnlDatiProgetto.Controls.Add(txtRiferimento);
      pnlDatiProgetto.Controls.Add(labelControl3);
      pnlDatiProgetto.Controls.Add(txtRegione);
      pnlDatiProgetto.Controls.Add(labelControl2);
      pnlDatiProgetto.Controls.Add(txtAgenzia);
      pnlDatiProgetto.Controls.Add(labelControl1);
      pnlDatiProgetto.Controls.Add(txtNumeroPreventivo);
      pnlDatiProgetto.Location = new Point(10, 325);
      pnlDatiProgetto.Name = "pnlDatiProgetto";
      pnlDatiProgetto.PanelLineStyleController = null;
      pnlDatiProgetto.Size = new Size(680, 145);
      pnlDatiProgetto.TabIndex = 3;
      pnlDatiProgetto.Title = "Dati progetto";
      pnlDatiProgetto.TitleStyleController = null;
      pnlDatiProgetto.UseDefaultStyle = true;
      // 
      // deDataPreventivo
      // 
      deDataPreventivo.EditValue = null;
      deDataPreventivo.Location = new Point(480, 35);
      deDataPreventivo.Name = "deDataPreventivo";
      deDataPreventivo.Properties.AppearanceCalendar.DayCellHighlighted.Options.UseFont = true;
      deDataPreventivo.Properties.AppearanceCalendar.HeaderHighlighted.Options.UseFont = true;
      deDataPreventivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      deDataPreventivo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      deDataPreventivo.Size = new Size(180, 20);
      deDataPreventivo.StyleController = styleControllerEditor;
      deDataPreventivo.TabIndex = 1;
      deDataPreventivo.ToolTip = "Data del preventivo";
      deDataPreventivo.EditValueChanged += new System.EventHandler(deDataPreventivo_EditValueChanged);
      // 
      // lblDataPreventivo
      // 
      lblDataPreventivo.Appearance.Options.UseTextOptions = true;
      lblDataPreventivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblDataPreventivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblDataPreventivo.Location = new Point(340, 38);
      lblDataPreventivo.Name = "lblDataPreventivo";
      lblDataPreventivo.Size = new Size(130, 13);
      lblDataPreventivo.StyleController = styleControllerLabel;
      lblDataPreventivo.TabIndex = 7;
      lblDataPreventivo.Text = "Data preventivo";
      // 
      // labelControl6
      // 
      labelControl6.Appearance.Options.UseTextOptions = true;
      labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl6.Location = new Point(10, 116);
      labelControl6.Name = "labelControl6";
      labelControl6.Size = new Size(130, 13);
      labelControl6.StyleController = styleControllerLabel;
      labelControl6.TabIndex = 11;
      labelControl6.Text = "Nome distributore";
      // 
      // txtNomeDistributore
      // 
      txtNomeDistributore.EditValue = "";
      txtNomeDistributore.Location = new Point(150, 113);
      txtNomeDistributore.Name = "txtNomeDistributore";
      txtNomeDistributore.Properties.MaxLength = 100;
      txtNomeDistributore.Size = new Size(510, 20);
      txtNomeDistributore.StyleController = styleControllerEditor;
      txtNomeDistributore.TabIndex = 5;
      txtNomeDistributore.ToolTip = "Nome distributore";
      txtNomeDistributore.EditValueChanged += new System.EventHandler(txtNomeDistributore_EditValueChanged);
      // 
      // labelControl4
      // 
      labelControl4.Appearance.Options.UseTextOptions = true;
      labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl4.Location = new Point(10, 90);
      labelControl4.Name = "labelControl4";
      labelControl4.Size = new Size(130, 13);
      labelControl4.StyleController = styleControllerLabel;
      labelControl4.TabIndex = 10;
      labelControl4.Text = "Riferimento";
      // 
      // txtRiferimento
      // 
      txtRiferimento.EditValue = "";
      txtRiferimento.Location = new Point(150, 87);
      txtRiferimento.Name = "txtRiferimento";
      txtRiferimento.Properties.MaxLength = 100;
      txtRiferimento.Size = new Size(510, 20);
      txtRiferimento.StyleController = styleControllerEditor;
      txtRiferimento.TabIndex = 4;
      txtRiferimento.ToolTip = "Riferimento";
      txtRiferimento.EditValueChanged += new System.EventHandler(txtRiferimento_EditValueChanged);
      // 
      // labelControl3
      // 
      labelControl3.Appearance.Options.UseTextOptions = true;
      labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl3.Location = new Point(340, 64);
      labelControl3.Name = "labelControl3";
      labelControl3.Size = new Size(130, 13);
      labelControl3.StyleController = styleControllerLabel;
      labelControl3.TabIndex = 9;
      labelControl3.Text = "Regione";
      // 
      // txtRegione
      // 
      txtRegione.EditValue = "";
      txtRegione.Location = new Point(480, 61);
      txtRegione.Name = "txtRegione";
      txtRegione.Properties.MaxLength = 50;
      txtRegione.Size = new Size(180, 20);
      txtRegione.StyleController = styleControllerEditor;
      txtRegione.TabIndex = 3;
      txtRegione.ToolTip = "Regione";
      txtRegione.EditValueChanged += new System.EventHandler(txtRegione_EditValueChanged);
      // 
      // labelControl2
      // 
      labelControl2.Appearance.Options.UseTextOptions = true;
      labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl2.Location = new Point(10, 64);
      labelControl2.Name = "labelControl2";
      labelControl2.Size = new Size(130, 13);
      labelControl2.StyleController = styleControllerLabel;
      labelControl2.TabIndex = 8;
      labelControl2.Text = "Agenzia";
      // 
      // txtAgenzia
      // 
      txtAgenzia.EditValue = "";
      txtAgenzia.Location = new Point(150, 61);
      txtAgenzia.Name = "txtAgenzia";
      txtAgenzia.Properties.MaxLength = 100;
      txtAgenzia.Size = new Size(180, 20);
      txtAgenzia.StyleController = styleControllerEditor;
      txtAgenzia.TabIndex = 2;
      txtAgenzia.ToolTip = "Agenzia";
      txtAgenzia.EditValueChanged += new System.EventHandler(txtAgenzia_EditValueChanged);
      // 
      // labelControl1
      // 
      labelControl1.Appearance.Options.UseTextOptions = true;
      labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl1.Location = new Point(10, 38);
      labelControl1.Name = "labelControl1";
      labelControl1.Size = new Size(130, 13);
      labelControl1.StyleController = styleControllerLabel;
      labelControl1.TabIndex = 6;
      labelControl1.Text = "Numero preventivo";
      // 
      // txtNumeroPreventivo
      // 
      txtNumeroPreventivo.EditValue = "";
      txtNumeroPreventivo.Location = new Point(150, 35);
      txtNumeroPreventivo.Name = "txtNumeroPreventivo";
      txtNumeroPreventivo.Properties.MaxLength = 50;
      txtNumeroPreventivo.Size = new Size(180, 20);
      txtNumeroPreventivo.StyleController = styleControllerEditor;
      txtNumeroPreventivo.TabIndex = 0;
      txtNumeroPreventivo.ToolTip = "Numero del preventivo";
      txtNumeroPreventivo.EditValueChanged += new System.EventHandler(txtNumeroPreventivo_EditValueChanged);
      // 
      // panelControlEx1
      // 
      panelControlEx1.Appearance.BackColor = Color.White;
      panelControlEx1.Appearance.Options.UseBackColor = true;
      panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      panelControlEx1.Controls.Add(lblPosizionamento);
      panelControlEx1.Controls.Add(txtPosizionamento);
      panelControlEx1.Location = new Point(10, 480);
      panelControlEx1.Name = "panelControlEx1";
      panelControlEx1.PanelLineStyleController = null;
      panelControlEx1.Size = new Size(680, 105);
      panelControlEx1.TabIndex = 4;
      panelControlEx1.Title = "Posizionamento componenti";
      panelControlEx1.TitleStyleController = null;
      panelControlEx1.UseDefaultStyle = true;
      // 
      // lblPosizionamento
      // 
      lblPosizionamento.Appearance.Options.UseTextOptions = true;
      lblPosizionamento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      lblPosizionamento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      lblPosizionamento.Location = new Point(10, 38);
      lblPosizionamento.Name = "lblPosizionamento";
      lblPosizionamento.Size = new Size(130, 13);
      lblPosizionamento.StyleController = styleControllerLabel;
      lblPosizionamento.TabIndex = 1;
      lblPosizionamento.Text = "Note";
      // 
      // txtPosizionamento
      // 
      txtPosizionamento.EditValue = "";
      txtPosizionamento.Location = new Point(150, 35);
      txtPosizionamento.Name = "txtPosizionamento";
      txtPosizionamento.Size = new Size(510, 60);
      txtPosizionamento.StyleController = styleControllerEditor;
      txtPosizionamento.TabIndex = 0;
      txtPosizionamento.ToolTip = "Posizionamento dei componenti";
      txtPosizionamento.EditValueChanged += new System.EventHandler(txtPosizionamento_EditValueChanged);
      // 
      // CtrlDatiImpianto
      // 
      Appearance.BackColor = Color.White;
      Appearance.Options.UseBackColor = true;
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(scrollableControl);
      Controls.Add(ctrlHeader1);
      Name = "CtrlDatiImpianto";
      ((ISupportInitialize)styleControllerEditor).EndInit();
      ((ISupportInitialize)styleControllerTitolo).EndInit();
      ((ISupportInitialize)styleControllerTesto).EndInit();
      ((ISupportInitialize)styleControllerLabel).EndInit();
      scrollableControl.ResumeLayout(false);
      ((ISupportInitialize)pnlCenter).EndInit();
      pnlCenter.ResumeLayout(false);
      ((ISupportInitialize)pnlDatiGenerali).EndInit();
      pnlDatiGenerali.ResumeLayout(false);
      ((ISupportInitialize)cmbDestinazioniUsoEdificio.Properties).EndInit();
      ((ISupportInitialize)cmbTipologiaUtenza.Properties).EndInit();
      ((ISupportInitialize)cmbTipoIntervento.Properties).EndInit();
      ((ISupportInitialize)txtIndirizzo.Properties).EndInit();
      ((ISupportInitialize)txtDenominazione.Properties).EndInit();
      ((ISupportInitialize)txtProvincia.Properties).EndInit();
      ((ISupportInitialize)txtCap.Properties).EndInit();
      ((ISupportInitialize)leComune.Properties).EndInit();
      ((ISupportInitialize)txtDescrizione.Properties).EndInit();
      ((ISupportInitialize)txtComune.Properties).EndInit();
      ((ISupportInitialize)pnlDatiProgetto).EndInit();
      pnlDatiProgetto.ResumeLayout(false);
      ((ISupportInitialize)deDataPreventivo.Properties.CalendarTimeProperties).EndInit();
      ((ISupportInitialize)deDataPreventivo.Properties).EndInit();
      ((ISupportInitialize)txtNomeDistributore.Properties).EndInit();
      ((ISupportInitialize)txtRiferimento.Properties).EndInit();
      ((ISupportInitialize)txtRegione.Properties).EndInit();
      ((ISupportInitialize)txtAgenzia.Properties).EndInit();
      ((ISupportInitialize)txtNumeroPreventivo.Properties).EndInit();
      ((ISupportInitialize)panelControlEx1).EndInit();
      panelControlEx1.ResumeLayout(false);
      ((ISupportInitialize)txtPosizionamento.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
