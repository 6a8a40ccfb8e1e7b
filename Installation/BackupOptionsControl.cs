/*
 * A wizard page shows and edits backup and save-reminder settings. BindSettings hands it a
 * BackupSettings object and a Timer, LoadSettings copies the stored values into the DevExpress
 * editors, and each editor's change handler writes its value straight back into settings.
 * BindSettings must run before LoadSettings or any handler, since both fields start null. The
 * backup checkbox controls whether the folder button, path box and history spinner are enabled,
 * and the reminder checkbox controls the timer and the interval spinner. The restore-defaults
 * button resets settings and then reloads the page.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation {

    public class BackupOptionsControl : WizardPageBase    {
    
    /// <summary>
    /// Null until BindSettings runs, and LoadSettings and every change handler dereference it, so
    /// the page must be bound before it is loaded or edited.
    /// </summary>
    private BackupSettings settings;
    /// <summary>
    /// Supplied by the caller through BindSettings; this page only switches it on or off and sets
    /// its Interval, and never creates or disposes it.
    /// </summary>
    private System.Windows.Forms.Timer saveReminderTimer;
    private System.ComponentModel.IContainer components;

    public BackupOptionsControl() {
      InitializeComponent();
      stepTitle = UiStrings.CtrlOpzioni;
    }


    /// <summary>
    /// Only stores the two references and touches no control, so LoadSettings has to be called
    /// afterwards for the editors to show the bound values.
    /// </summary>
    public void BindSettings(BackupSettings backupSettings, System.Windows.Forms.Timer timer) {
      settings = backupSettings; 
      saveReminderTimer = timer; 
    }


    public override void LoadSettings() {
      // The timer follows the stored reminder flag here, and again in cbOpenDoc_CheckedChanged, so
      // loading the page and toggling the box leave the timer in the same state.
      saveReminderTimer.Enabled = settings.AvvisoSalvataggioAttivo;
      // The interval is the stored reminder value times two factors read from EmbeddedData2, and
      // Timer.Interval rejects zero or negative values, so such a result is not applied.
      int loadedInterval = settings.AvvisoSalvataggioIntervallo * EmbeddedData2.ReadInt32(8876) * EmbeddedData2.ReadInt32(8880);
      if (loadedInterval > 0) saveReminderTimer.Interval = loadedInterval;

      // Handlers are detached while the controls are filled, so setting their values does not
      // write back into settings or touch the timer a second time.
      seNumDocAperti.EditValueChanged -= seNumDocAperti_EditValueChanged; 
      cbEnableBack.CheckedChanged -= cbEnableBack_CheckedChanged; 

      seStorico.EditValueChanged -= seStorico_EditValueChanged; 
      cbOpenDoc.CheckedChanged -= cbOpenDoc_CheckedChanged; 
      seFrequenza.EditValueChanged -= seFrequenza_EditValueChanged; 
      seNumDocAperti.EditValue = settings.NumeroMaxDocAperti; 
      cbEnableBack.Checked = settings.BackupAttivo; 

      seStorico.EditValue = settings.NumeroStoricoBackup; 
      lbPercorsoBack.Text = settings.CartellaBackup; 
      cbOpenDoc.Checked = settings.AvvisoSalvataggioAttivo; 
      seFrequenza.EditValue = settings.AvvisoSalvataggioIntervallo;
      // Handlers are attached again only after every control holds its stored value.
      seNumDocAperti.EditValueChanged += seNumDocAperti_EditValueChanged; 
      cbEnableBack.CheckedChanged += cbEnableBack_CheckedChanged; 

      seStorico.EditValueChanged += seStorico_EditValueChanged; 
      cbOpenDoc.CheckedChanged += cbOpenDoc_CheckedChanged; 
      seFrequenza.EditValueChanged += seFrequenza_EditValueChanged;

      // Enabling is set here because the CheckedChanged handler that does it was detached while
      // cbEnableBack was set.
      bnSfogliaBack.Enabled = settings.BackupAttivo; 
      lbPercorsoBack.Enabled = settings.BackupAttivo; 
      seStorico.Enabled = settings.BackupAttivo; 
      seFrequenza.Enabled = settings.AvvisoSalvataggioAttivo;
    }


    /// <summary>
    /// The spinner has IsFloatValue off, an N00 mask and a MaxValue of 100, so the int cast
    /// receives whole numbers no larger than 100.
    /// </summary>
    private void seNumDocAperti_EditValueChanged(object sender, System.EventArgs e) {
      settings.NumeroMaxDocAperti = (int)seNumDocAperti.Value; 
    }


    /// <summary>
    /// Enables the same three controls that LoadSettings enables, so the page looks the same after
    /// a load as after a click.
    /// </summary>
    private void cbEnableBack_CheckedChanged(object sender, System.EventArgs e) {
      settings.BackupAttivo = cbEnableBack.Checked;
      bnSfogliaBack.Enabled = settings.BackupAttivo;
      lbPercorsoBack.Enabled = settings.BackupAttivo;
      seStorico.Enabled = settings.BackupAttivo;
    }


    /// <summary>
    /// The designer caps this spinner at 120, and the value is stored unchanged as the history
    /// count.
    /// </summary>
    private void seStorico_EditValueChanged(object sender, System.EventArgs e) { 
			settings.NumeroStoricoBackup = (int)seStorico.Value;
		}


    private void bnSfogliaBack_Click(object sender, System.EventArgs e) {
      // The settings and the path box change only when the dialog result matches the value read
      // from EmbeddedData2; any other result leaves both as they were.
      if ((int)folderBrowserDialog.ShowDialog() == EmbeddedData2.ReadInt32(8884)) {
        // The path box is read-only, so this dialog is the only way this page changes the backup
        // folder.
        settings.CartellaBackup = folderBrowserDialog.SelectedPath;
        lbPercorsoBack.Text = settings.CartellaBackup;
      }
    }


    /// <summary>
    /// LoadSettings detaches this handler, so it runs only on user clicks and restores after
    /// LoadSettings returns.
    /// </summary>
    private void cbOpenDoc_CheckedChanged(object sender, System.EventArgs e) { 
      settings.AvvisoSalvataggioAttivo = cbOpenDoc.Checked;
      saveReminderTimer.Enabled = settings.AvvisoSalvataggioAttivo;
      seFrequenza.Enabled = settings.AvvisoSalvataggioAttivo;
    }


    private void seFrequenza_EditValueChanged(object sender, System.EventArgs e) { 
      settings.AvvisoSalvataggioIntervallo = (int)seFrequenza.Value;
      // The timer is switched using flags from EmbeddedData2, not from AvvisoSalvataggioAttivo, so
      // changing the interval can leave it running while the reminder box is cleared.
      saveReminderTimer.Enabled = EmbeddedData2.ReadInt32(8888) != 0;
      // This is the same product of interval and two factors as in LoadSettings, but it reads its
      // own pair of EmbeddedData2 values, and a product of zero or less keeps the previous
      // Interval.
      int editedInterval = settings.AvvisoSalvataggioIntervallo * EmbeddedData2.ReadInt32(8892) * EmbeddedData2.ReadInt32(8896);
      if (editedInterval > 0) saveReminderTimer.Interval = editedInterval;
      // Only this last assignment decides whether the timer is running when the handler returns.
      saveReminderTimer.Enabled = EmbeddedData2.ReadInt32(8900) != 0;
    }


    private void btnVaiPagina_Click(object sender, System.EventArgs e) { 
      // LoadSettings runs after the reset so the controls, the enabled states and the timer show
      // the restored defaults without firing the edit handlers.
      settings.RestoreDefaults();
      LoadSettings();
    }


    // Clean up any resources being used.
    protected override void Dispose(bool disposing) {
     // components is the container the designer passes to both TitledPanels, so disposing it
     // releases them as well.
     if (disposing) {
      if (components != null) {
       components.Dispose();
      }
     }
     base.Dispose(disposing);
    }

   # region Component Designer generated code


   /// <summary> 
   /// Required method for Designer support - do not modify 
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    this.panelControl = new TitledPanel(this.components);
    this.cbOpenDoc = new DevExpress.XtraEditors.CheckEdit();
    this.cbEnableBack = new DevExpress.XtraEditors.CheckEdit();
    this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
    this.seFrequenza = new DevExpress.XtraEditors.SpinEdit();
    this.lbCartellaBack = new DevExpress.XtraEditors.LabelControl();
    this.bnSfogliaBack = new DevExpress.XtraEditors.SimpleButton();
    this.lbPercorsoBack = new DevExpress.XtraEditors.TextEdit();
    this.lbStorico = new DevExpress.XtraEditors.LabelControl();
    this.seStorico = new DevExpress.XtraEditors.SpinEdit();
    this.lbEsitoTest = new DevExpress.XtraEditors.LabelControl();
    this.lbTest = new DevExpress.XtraEditors.LabelControl();
    this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
    this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
    this.btnVaiPagina = new DevExpress.XtraEditors.SimpleButton();
    this.panelControl2 = new TitledPanel(this.components);
    this.seNumDocAperti = new DevExpress.XtraEditors.SpinEdit();
    this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
    this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
    ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
    this.panelControl.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.cbOpenDoc.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.cbEnableBack.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.seFrequenza.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lbPercorsoBack.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.seStorico.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
    this.panelControl2.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.seNumDocAperti.Properties)).BeginInit();
    this.scrollPanel.SuspendLayout();
    this.SuspendLayout();
    // 
    // FieldStyleController
    // 
    this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(157)))), ((int)(((byte)(155)))));
    this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
    this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
    this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
    this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
    this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
    // 
    // LabelStyleController2
    // 
    this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(54)))), ((int)(((byte)(61)))));
    this.LabelStyleController2.Appearance.Options.UseForeColor = true;
    // 
    // FontStyleController
    // 
    this.FontStyleController.Appearance.Font = new System.Drawing.Font(stringaFont.StringaFamily, EmbeddedData2.ReadSingle(8968), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(8972));
    this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(8976), EmbeddedData2.ReadInt32(8980), EmbeddedData2.ReadInt32(8984));
    this.FontStyleController.Appearance.Options.UseFont = true;
    this.FontStyleController.Appearance.Options.UseForeColor = true;
    this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(stringaFont.StringaFamily, EmbeddedData2.ReadSingle(8996), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(9000));
    this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
    this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(stringaFont.StringaFamily, EmbeddedData2.ReadSingle(9008), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(9012));
    this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
    this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(stringaFont.StringaFamily, EmbeddedData2.ReadSingle(9020), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(9024));
    this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
    this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(stringaFont.StringaFamily, EmbeddedData2.ReadSingle(9032), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(9036));
    this.FontStyleController.AppearanceFocused.Options.UseFont = true;
    this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(stringaFont.StringaFamily, EmbeddedData2.ReadSingle(9044), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(9048));
    this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
    // 
    // ItemStyleController
    // 
    this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(9056), EmbeddedData2.ReadInt32(9060), EmbeddedData2.ReadInt32(9064));
    this.ItemStyleController.Appearance.Options.UseForeColor = true;
    // 
    // panelControl
    // 
    this.panelControl.AllowTouchScroll = true;
    this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.panelControl.Controls.Add(this.cbOpenDoc);
    this.panelControl.Controls.Add(this.cbEnableBack);
    this.panelControl.Controls.Add(this.labelControl1);
    this.panelControl.Controls.Add(this.seFrequenza);
    this.panelControl.Controls.Add(this.lbCartellaBack);
    this.panelControl.Controls.Add(this.bnSfogliaBack);
    this.panelControl.Controls.Add(this.lbPercorsoBack);
    this.panelControl.Controls.Add(this.lbStorico);
    this.panelControl.Controls.Add(this.seStorico);
    this.panelControl.Controls.Add(this.lbEsitoTest);
    this.panelControl.Controls.Add(this.lbTest);
    this.panelControl.Location = new System.Drawing.Point(6, 165);
    this.panelControl.Name = "panelControl";
    this.panelControl.PanelLineStyleController = null;
    this.panelControl.Size = new System.Drawing.Size(423, 118);
    this.panelControl.TabIndex = 19;
    this.panelControl.Title = "Backup dati";
    this.panelControl.TitleStyleController = null;
    this.panelControl.UseDefaultStyle = false;
    // 
    // cbOpenDoc
    // 
    this.cbOpenDoc.Location = new System.Drawing.Point(11, 84);
    this.cbOpenDoc.Name = "cbOpenDoc";
    this.cbOpenDoc.Properties.Caption = "";
    this.cbOpenDoc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
    this.cbOpenDoc.Properties.ImageOptions.ImageChecked = ToolbarImages.Check;
    this.cbOpenDoc.Properties.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
    this.cbOpenDoc.Size = new System.Drawing.Size(20, 30);
    this.cbOpenDoc.TabIndex = 18;
    this.cbOpenDoc.CheckedChanged += new System.EventHandler(this.cbOpenDoc_CheckedChanged);
    // 
    // cbEnableBack
    // 
    this.cbEnableBack.Location = new System.Drawing.Point(11, 4);
    this.cbEnableBack.Name = "cbEnableBack";
    this.cbEnableBack.Properties.Caption = "";
    this.cbEnableBack.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
    this.cbEnableBack.Properties.ImageOptions.ImageChecked = ToolbarImages.Check;
    this.cbEnableBack.Properties.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
    this.cbEnableBack.Size = new System.Drawing.Size(20, 30);
    this.cbEnableBack.TabIndex = 1;
    this.cbEnableBack.CheckedChanged += new System.EventHandler(this.cbEnableBack_CheckedChanged);
    // 
    // labelControl1
    // 
    this.labelControl1.Appearance.Options.UseTextOptions = true;
    this.labelControl1.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(9156);
    this.labelControl1.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(9160);
    this.labelControl1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(9164), EmbeddedData2.ReadInt32(9168));
    this.labelControl1.Name = ResourceDataReader.ReadPackedString(20020);
    this.labelControl1.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(9172), EmbeddedData2.ReadInt32(9176));
    this.labelControl1.StyleController = this.LabelStyleController2;
    this.labelControl1.TabIndex = EmbeddedData2.ReadInt32(9180);
    this.labelControl1.Text = ResourceDataReader.ReadPackedString(20081);
    // 
    // seFrequenza
    // 
    this.seFrequenza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.seFrequenza.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(9188), EmbeddedData2.ReadInt32(9192));
    this.seFrequenza.Name = ResourceDataReader.ReadPackedString(20102);
    this.seFrequenza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
    this.seFrequenza.Properties.IsFloatValue = false;
    this.seFrequenza.Properties.Mask.EditMask = "N00";
    this.seFrequenza.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.seFrequenza.Properties.MaxValue = new decimal(new int[] {
            EmbeddedData2.ReadInt32(9220),
            0,
            0,
            0});
    this.seFrequenza.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(9224), EmbeddedData2.ReadInt32(9228));
    this.seFrequenza.StyleController = this.FieldStyleController;
    this.seFrequenza.TabIndex = EmbeddedData2.ReadInt32(9232);
    this.seFrequenza.ToolTip = ResourceDataReader.ReadPackedString(20161);
    this.seFrequenza.EditValueChanged += new System.EventHandler(this.seFrequenza_EditValueChanged);
    // 
    // lbCartellaBack
    // 
    this.lbCartellaBack.Appearance.Options.UseTextOptions = true;
    this.lbCartellaBack.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(9240);
    this.lbCartellaBack.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(9244);
    this.lbCartellaBack.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.lbCartellaBack.Location = new System.Drawing.Point(3, 33);
    this.lbCartellaBack.Name = "lbCartellaBack";
    this.lbCartellaBack.Size = new System.Drawing.Size(168, 24);
    this.lbCartellaBack.StyleController = this.LabelStyleController2;
    this.lbCartellaBack.TabIndex = 12;
    this.lbCartellaBack.Text = "Cartella di destinazione";
    // 
    // bnSfogliaBack
    // 
    this.bnSfogliaBack.ImageOptions.Image = RibbonImages.Apri;
    this.bnSfogliaBack.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
    this.bnSfogliaBack.Location = new System.Drawing.Point(334, 35);
    this.bnSfogliaBack.Name = "bnSfogliaBack";
    this.bnSfogliaBack.Size = new System.Drawing.Size(85, 20);
    this.bnSfogliaBack.TabIndex = 16;
    this.bnSfogliaBack.ToolTip = "Sfoglia";
    this.bnSfogliaBack.Click += new System.EventHandler(this.bnSfogliaBack_Click);
    // 
    // lbPercorsoBack
    // 
    this.lbPercorsoBack.EditValue = "";
    this.lbPercorsoBack.Location = new System.Drawing.Point(172, 35);
    this.lbPercorsoBack.Name = "lbPercorsoBack";
    this.lbPercorsoBack.Properties.ReadOnly = true;
    this.lbPercorsoBack.Size = new System.Drawing.Size(151, 20);
    this.lbPercorsoBack.StyleController = this.FieldStyleController;
    this.lbPercorsoBack.TabIndex = 14;
    this.lbPercorsoBack.ToolTip = "Cartella che contiene lo storico dei backup";
    // 
    // lbStorico
    // 
    this.lbStorico.Appearance.Options.UseTextOptions = true;
    this.lbStorico.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(9324);
    this.lbStorico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.lbStorico.Location = new System.Drawing.Point(42, 85);
    this.lbStorico.Name = "lbStorico";
    this.lbStorico.Size = new System.Drawing.Size(129, 26);
    this.lbStorico.StyleController = this.LabelStyleController2;
    this.lbStorico.TabIndex = 8;
    this.lbStorico.Text = "Armazzena ultimi";
    // 
    // seStorico
    // 
    this.seStorico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.seStorico.Location = new System.Drawing.Point(172, 87);
    this.seStorico.Name = "seStorico";
    this.seStorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
    this.seStorico.Properties.IsFloatValue = false;
    this.seStorico.Properties.Mask.EditMask = "N00";
    this.seStorico.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.seStorico.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
    this.seStorico.Size = new System.Drawing.Size(51, 20);
    this.seStorico.StyleController = this.FieldStyleController;
    this.seStorico.TabIndex = 10;
    this.seStorico.ToolTip = "Numero di file";
    this.seStorico.EditValueChanged += new System.EventHandler(this.seStorico_EditValueChanged);
    // 
    // lbEsitoTest
    // 
    this.lbEsitoTest.Appearance.Options.UseTextOptions = true;
    this.lbEsitoTest.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(9408);
    this.lbEsitoTest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.lbEsitoTest.Location = new System.Drawing.Point(242, 5);
    this.lbEsitoTest.Name = "lbEsitoTest";
    this.lbEsitoTest.Size = new System.Drawing.Size(168, 26);
    this.lbEsitoTest.StyleController = this.LabelStyleController2;
    this.lbEsitoTest.TabIndex = 17;
    this.lbEsitoTest.Text = "labelControl1";
    // 
    // lbTest
    // 
    this.lbTest.Appearance.Options.UseTextOptions = true;
    this.lbTest.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(9440);
    this.lbTest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.lbTest.Location = new System.Drawing.Point(184, 5);
    this.lbTest.Name = "lbTest";
    this.lbTest.Size = new System.Drawing.Size(52, 26);
    this.lbTest.StyleController = this.LabelStyleController2;
    this.lbTest.TabIndex = 11;
    this.lbTest.Text = "TEST";
    // 
    // openFileDialog1
    // 
    this.openFileDialog1.FileName = "Modello Proprietario.rtf";
    // 
    // btnVaiPagina
    // 
    this.btnVaiPagina.ImageOptions.Image = RibbonImages.Restore;
    this.btnVaiPagina.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
    this.btnVaiPagina.Location = new System.Drawing.Point(108, 17);
    this.btnVaiPagina.Name = "btnVaiPagina";
    this.btnVaiPagina.Size = new System.Drawing.Size(127, 24);
    this.btnVaiPagina.TabIndex = 102;
    this.btnVaiPagina.Text = "Ripristina valori di default";
    this.btnVaiPagina.Click += new System.EventHandler(this.btnVaiPagina_Click);
    // 
    // panelControl2
    // 
    this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.panelControl2.Controls.Add(this.seNumDocAperti);
    this.panelControl2.Controls.Add(this.labelControl8);
    this.panelControl2.Location = new System.Drawing.Point(6, 46);
    this.panelControl2.Name = "panelControl2";
    this.panelControl2.PanelLineStyleController = null;
    this.panelControl2.Size = new System.Drawing.Size(423, 73);
    this.panelControl2.TabIndex = 103;
    this.panelControl2.Title = "Opzioni salvataggio";
    this.panelControl2.TitleStyleController = null;
    this.panelControl2.UseDefaultStyle = false;
    // 
    // seNumDocAperti
    // 
    this.seNumDocAperti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
    this.seNumDocAperti.Location = new System.Drawing.Point(172, 34);
    this.seNumDocAperti.Name = "seNumDocAperti";
    this.seNumDocAperti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
    this.seNumDocAperti.Properties.IsFloatValue = false;
    this.seNumDocAperti.Properties.Mask.EditMask = "N00";
    this.seNumDocAperti.Properties.Mask.UseMaskAsDisplayFormat = true;
    this.seNumDocAperti.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
    this.seNumDocAperti.Size = new System.Drawing.Size(51, 20);
    this.seNumDocAperti.StyleController = this.FieldStyleController;
    this.seNumDocAperti.TabIndex = 14;
    this.seNumDocAperti.ToolTip = "Numero di file";
    this.seNumDocAperti.EditValueChanged += new System.EventHandler(this.seNumDocAperti_EditValueChanged);
    // 
    // labelControl8
    // 
    this.labelControl8.Appearance.Options.UseTextOptions = true;
    this.labelControl8.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(9576);
    this.labelControl8.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(9580);
    this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.labelControl8.Location = new System.Drawing.Point(42, 32);
    this.labelControl8.Name = "labelControl8";
    this.labelControl8.Size = new System.Drawing.Size(129, 26);
    this.labelControl8.StyleController = this.LabelStyleController2;
    this.labelControl8.TabIndex = 13;
    this.labelControl8.Text = "N° doc. aperti";
    // 
    // scrollPanel
    // 
    this.scrollPanel.Controls.Add(this.panelControl);
    this.scrollPanel.Controls.Add(this.btnVaiPagina);
    this.scrollPanel.Controls.Add(this.panelControl2);
    this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Top;
    this.scrollPanel.Location = new System.Drawing.Point(0, 0);
    this.scrollPanel.Name = "scrollableControl";
    this.scrollPanel.Size = new System.Drawing.Size(617, 602);
    this.scrollPanel.TabIndex = 104;
    // 
    // BackupOptionsControl
    // 
    this.Appearance.BackColor = System.Drawing.Color.White;
    this.Appearance.Options.UseBackColor = true;
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
    this.Controls.Add(this.scrollPanel);
    this.Name = "BackupOptionsControl";
    this.Size = new System.Drawing.Size(617, 602);
    ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
    this.panelControl.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.cbOpenDoc.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.cbEnableBack.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.seFrequenza.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lbPercorsoBack.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.seStorico.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
    this.panelControl2.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.seNumDocAperti.Properties)).EndInit();
    this.scrollPanel.ResumeLayout(false);
    this.ResumeLayout(false);

   }
   #endregion

		    private TitledPanel panelControl;
		    private DevExpress.XtraEditors.LabelControl lbStorico;
		    private DevExpress.XtraEditors.SpinEdit seStorico;
		    private DevExpress.XtraEditors.LabelControl lbCartellaBack;
		    private DevExpress.XtraEditors.SimpleButton bnSfogliaBack;
		    /// <summary>
		    /// A read-only TextEdit whose text is set only by LoadSettings and bnSfogliaBack_Click.
		    /// </summary>
		    private DevExpress.XtraEditors.TextEdit lbPercorsoBack;
		    private DevExpress.XtraEditors.LabelControl lbEsitoTest;
		    private DevExpress.XtraEditors.LabelControl lbTest;
		    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		    private System.Windows.Forms.OpenFileDialog openFileDialog1;
		    /// <summary>
		    /// Its Click handler resets settings and reloads every editor through LoadSettings.
		    /// </summary>
		    private DevExpress.XtraEditors.SimpleButton btnVaiPagina;
            private DevExpress.XtraEditors.CheckEdit cbEnableBack;
        private DevExpress.XtraEditors.CheckEdit cbOpenDoc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its value, multiplied by the EmbeddedData2 factors, becomes the reminder timer's
        /// Interval.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seFrequenza;
        private TitledPanel panelControl2;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.SpinEdit seNumDocAperti;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
