namespace Applicazione.UserControls
{
    partial class CtrlCommittente
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private DevExpress.XtraEditors.StyleController readOnlyStyleYellow = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController xtraStyleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.leComune = new DevExpress.XtraEditors.LookUpEdit();
            this.leComuneGiuridica = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbRuolo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPartitaIvaGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.txtCapGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.txtRagioneSociale = new DevExpress.XtraEditors.TextEdit();
            this.txtIndirizzoGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.pnlDatiAzienda = new DevExpress.XtraEditors.PanelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtProvinciaGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefonoGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodiceFiscaleGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.txtComuneGiuridica = new DevExpress.XtraEditors.TextEdit();
            this.txtCodiceFiscale = new DevExpress.XtraEditors.TextEdit();
            this.cmbPersona = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCap = new DevExpress.XtraEditors.TextEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtCognome = new DevExpress.XtraEditors.TextEdit();
            this.txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtPartitaIva = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtProvincia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblComune = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new App.Styles.TitledPanel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtDataDiNascita = new DevExpress.XtraEditors.DateEdit();
            this.cmbLuogoDiNascita = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbLuogoDiNascita = new DevExpress.XtraEditors.LabelControl();
            this.lblDataDiNascita = new DevExpress.XtraEditors.LabelControl();
            this.txtComune = new DevExpress.XtraEditors.TextEdit();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readOnlyStyleYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leComune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leComuneGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIvaGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiAzienda)).BeginInit();
            this.pnlDatiAzienda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComuneGiuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLuogoDiNascita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComune.Properties)).BeginInit();
            this.scrollableControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // xtraStyleController1
            // 
            this.xtraStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.xtraStyleController1.Appearance.Options.UseFont = true;
            this.xtraStyleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerReadOnly
            // 
            this.styleControllerReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.styleControllerReadOnly.Appearance.Options.UseForeColor = true;
            // 
            // readOnlyStyleYellow
            // 
            this.readOnlyStyleYellow.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.readOnlyStyleYellow.Appearance.Options.UseForeColor = true;
            // 
            // leComune
            // 
            this.leComune.Location = new System.Drawing.Point(176, 242);
            this.leComune.Name = "leComune";
            this.leComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIZIONE", "Descrizione", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PROVINCIA", "Provincia", 10, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODICE", "Codice", 10, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True)});
            this.leComune.Properties.DisplayMember = "Nome";
            this.leComune.Properties.NullText = "";
            this.leComune.Properties.PopupWidth = 300;
            this.leComune.Properties.ValueMember = "Id";
            this.leComune.Size = new System.Drawing.Size(176, 20);
            this.leComune.StyleController = this.styleController;
            this.leComune.TabIndex = 5;
            this.leComune.ToolTip = "PROVINCIA";
            this.leComune.EditValueChanged += new System.EventHandler(this.leComune_EditValueChanged);
            // 
            // leComuneGiuridica
            // 
            this.leComuneGiuridica.Location = new System.Drawing.Point(120, 118);
            this.leComuneGiuridica.Name = "leComuneGiuridica";
            this.leComuneGiuridica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leComuneGiuridica.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIZIONE", "Descrizione", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PROVINCIA", "Provincia", 10, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODICE", "Codice", 10, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True)});
            this.leComuneGiuridica.Properties.DisplayMember = "Nome";
            this.leComuneGiuridica.Properties.NullText = "";
            this.leComuneGiuridica.Properties.PopupWidth = 400;
            this.leComuneGiuridica.Properties.ValueMember = "Id";
            this.leComuneGiuridica.Size = new System.Drawing.Size(240, 20);
            this.leComuneGiuridica.StyleController = this.styleController;
            this.leComuneGiuridica.TabIndex = 5;
            this.leComuneGiuridica.ToolTip = "PROVINCIA";
            this.leComuneGiuridica.EditValueChanged += new System.EventHandler(this.leComuneGiuridica_EditValueChanged);
            // 
            // cmbRuolo
            // 
            this.cmbRuolo.Location = new System.Drawing.Point(168, 4);
            this.cmbRuolo.Name = "cmbRuolo";
            this.cmbRuolo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRuolo.Properties.Items.AddRange(new object[] {
            "Individuale",
            "Amministratore condominiale"});
            this.cmbRuolo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRuolo.Size = new System.Drawing.Size(176, 20);
            this.cmbRuolo.StyleController = this.styleController;
            this.cmbRuolo.TabIndex = 28;
            this.cmbRuolo.ToolTip = "Ruolo";
            this.cmbRuolo.EditValueChanged += new System.EventHandler(this.cmbRuolo_TextChanged);
            this.cmbRuolo.TextChanged += new System.EventHandler(this.cmbRuolo_TextChanged);
            // 
            // txtPartitaIvaGiuridica
            // 
            this.txtPartitaIvaGiuridica.EditValue = "";
            this.txtPartitaIvaGiuridica.Location = new System.Drawing.Point(120, 52);
            this.txtPartitaIvaGiuridica.Name = "txtPartitaIvaGiuridica";
            this.txtPartitaIvaGiuridica.Properties.MaxLength = 11;
            this.txtPartitaIvaGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtPartitaIvaGiuridica.StyleController = this.styleController;
            this.txtPartitaIvaGiuridica.TabIndex = 43;
            this.txtPartitaIvaGiuridica.ToolTip = "Partita Iva";
            this.txtPartitaIvaGiuridica.EditValueChanged += new System.EventHandler(this.txtPartitaIvaGiuridica_EditValueChanged);
            // 
            // txtCapGiuridica
            // 
            this.txtCapGiuridica.EditValue = "";
            this.txtCapGiuridica.Location = new System.Drawing.Point(120, 96);
            this.txtCapGiuridica.Name = "txtCapGiuridica";
            this.txtCapGiuridica.Properties.MaxLength = 11;
            this.txtCapGiuridica.Size = new System.Drawing.Size(152, 20);
            this.txtCapGiuridica.StyleController = this.styleController;
            this.txtCapGiuridica.TabIndex = 45;
            this.txtCapGiuridica.ToolTip = "CAP";
            this.txtCapGiuridica.EditValueChanged += new System.EventHandler(this.txtCapGiuridica_EditValueChanged);
            // 
            // txtRagioneSociale
            // 
            this.txtRagioneSociale.EditValue = "";
            this.txtRagioneSociale.Location = new System.Drawing.Point(120, 30);
            this.txtRagioneSociale.Name = "txtRagioneSociale";
            this.txtRagioneSociale.Properties.MaxLength = 50;
            this.txtRagioneSociale.Size = new System.Drawing.Size(240, 20);
            this.txtRagioneSociale.StyleController = this.styleController;
            this.txtRagioneSociale.TabIndex = 47;
            this.txtRagioneSociale.ToolTip = "Reagione Sociale";
            this.txtRagioneSociale.EditValueChanged += new System.EventHandler(this.txtRagioneSociale_EditValueChanged);
            // 
            // txtIndirizzoGiuridica
            // 
            this.txtIndirizzoGiuridica.EditValue = "";
            this.txtIndirizzoGiuridica.Location = new System.Drawing.Point(120, 74);
            this.txtIndirizzoGiuridica.Name = "txtIndirizzoGiuridica";
            this.txtIndirizzoGiuridica.Properties.MaxLength = 30;
            this.txtIndirizzoGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtIndirizzoGiuridica.StyleController = this.styleController;
            this.txtIndirizzoGiuridica.TabIndex = 49;
            this.txtIndirizzoGiuridica.ToolTip = "Indirizzo";
            this.txtIndirizzoGiuridica.EditValueChanged += new System.EventHandler(this.txtIndirizzoGiuridica_EditValueChanged);
            // 
            // pnlDatiAzienda
            // 
            this.pnlDatiAzienda.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatiAzienda.Appearance.Options.UseBackColor = true;
            this.pnlDatiAzienda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiAzienda.Controls.Add(this.labelControl22);
            this.pnlDatiAzienda.Controls.Add(this.labelControl19);
            this.pnlDatiAzienda.Controls.Add(this.labelControl9);
            this.pnlDatiAzienda.Controls.Add(this.labelControl20);
            this.pnlDatiAzienda.Controls.Add(this.labelControl10);
            this.pnlDatiAzienda.Controls.Add(this.labelControl21);
            this.pnlDatiAzienda.Controls.Add(this.txtProvinciaGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.labelControl11);
            this.pnlDatiAzienda.Controls.Add(this.txtEmailGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.labelControl12);
            this.pnlDatiAzienda.Controls.Add(this.txtTelefonoGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.labelControl13);
            this.pnlDatiAzienda.Controls.Add(this.txtFaxGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.labelControl14);
            this.pnlDatiAzienda.Controls.Add(this.labelControl15);
            this.pnlDatiAzienda.Controls.Add(this.txtCodiceFiscaleGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.leComuneGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.cmbRuolo);
            this.pnlDatiAzienda.Controls.Add(this.txtPartitaIvaGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.txtCapGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.txtRagioneSociale);
            this.pnlDatiAzienda.Controls.Add(this.txtIndirizzoGiuridica);
            this.pnlDatiAzienda.Controls.Add(this.txtComuneGiuridica);
            this.pnlDatiAzienda.Location = new System.Drawing.Point(8, 272);
            this.pnlDatiAzienda.Name = "pnlDatiAzienda";
            this.pnlDatiAzienda.Size = new System.Drawing.Size(464, 272);
            this.pnlDatiAzienda.TabIndex = 50;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(4, 52);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(112, 20);
            this.labelControl22.StyleController = this.readOnlyStyleYellow;
            this.labelControl22.TabIndex = 59;
            this.labelControl22.Text = "Partita Iva";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(4, 74);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(112, 20);
            this.labelControl19.StyleController = this.readOnlyStyleYellow;
            this.labelControl19.TabIndex = 58;
            this.labelControl19.Text = "Indirizzo";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(5, 183);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(112, 33);
            this.labelControl9.StyleController = this.readOnlyStyleYellow;
            this.labelControl9.TabIndex = 54;
            this.labelControl9.Text = "C.F.";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(4, 96);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(112, 20);
            this.labelControl20.StyleController = this.readOnlyStyleYellow;
            this.labelControl20.TabIndex = 57;
            this.labelControl20.Text = "C.A.P.";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(5, 223);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(112, 33);
            this.labelControl10.StyleController = this.readOnlyStyleYellow;
            this.labelControl10.TabIndex = 56;
            this.labelControl10.Text = "E-mail";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(4, 30);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(112, 20);
            this.labelControl21.StyleController = this.readOnlyStyleYellow;
            this.labelControl21.TabIndex = 55;
            this.labelControl21.Text = "Reagione Sociale";
            // 
            // txtProvinciaGiuridica
            // 
            this.txtProvinciaGiuridica.EditValue = "";
            this.txtProvinciaGiuridica.Location = new System.Drawing.Point(120, 140);
            this.txtProvinciaGiuridica.Name = "txtProvinciaGiuridica";
            this.txtProvinciaGiuridica.Properties.MaxLength = 2;
            this.txtProvinciaGiuridica.Properties.ReadOnly = true;
            this.txtProvinciaGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtProvinciaGiuridica.StyleController = this.styleController;
            this.txtProvinciaGiuridica.TabIndex = 53;
            this.txtProvinciaGiuridica.TabStop = false;
            this.txtProvinciaGiuridica.ToolTip = "Provincia";
            this.txtProvinciaGiuridica.EditValueChanged += new System.EventHandler(this.txtProvinciaGiuridica_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(4, 140);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(112, 20);
            this.labelControl11.StyleController = this.readOnlyStyleYellow;
            this.labelControl11.TabIndex = 58;
            this.labelControl11.Text = "Provincia";
            // 
            // txtEmailGiuridica
            // 
            this.txtEmailGiuridica.EditValue = "";
            this.txtEmailGiuridica.Location = new System.Drawing.Point(120, 228);
            this.txtEmailGiuridica.Name = "txtEmailGiuridica";
            this.txtEmailGiuridica.Properties.MaxLength = 60;
            this.txtEmailGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtEmailGiuridica.StyleController = this.styleController;
            this.txtEmailGiuridica.TabIndex = 60;
            this.txtEmailGiuridica.ToolTip = "E-mail";
            this.txtEmailGiuridica.EditValueChanged += new System.EventHandler(this.txtEmailGiuridica_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(4, 118);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(112, 20);
            this.labelControl12.StyleController = this.readOnlyStyleYellow;
            this.labelControl12.TabIndex = 56;
            this.labelControl12.Text = "Comune";
            // 
            // txtTelefonoGiuridica
            // 
            this.txtTelefonoGiuridica.EditValue = "";
            this.txtTelefonoGiuridica.Location = new System.Drawing.Point(120, 184);
            this.txtTelefonoGiuridica.Name = "txtTelefonoGiuridica";
            this.txtTelefonoGiuridica.Properties.MaxLength = 15;
            this.txtTelefonoGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtTelefonoGiuridica.StyleController = this.styleController;
            this.txtTelefonoGiuridica.TabIndex = 62;
            this.txtTelefonoGiuridica.ToolTip = "Telefono";
            this.txtTelefonoGiuridica.EditValueChanged += new System.EventHandler(this.txtTelefonoGiuridica_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(5, 140);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(112, 33);
            this.labelControl13.StyleController = this.readOnlyStyleYellow;
            this.labelControl13.TabIndex = 58;
            this.labelControl13.Text = "Telefono";
            // 
            // txtFaxGiuridica
            // 
            this.txtFaxGiuridica.EditValue = "";
            this.txtFaxGiuridica.Location = new System.Drawing.Point(120, 206);
            this.txtFaxGiuridica.Name = "txtFaxGiuridica";
            this.txtFaxGiuridica.Properties.MaxLength = 15;
            this.txtFaxGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtFaxGiuridica.StyleController = this.styleController;
            this.txtFaxGiuridica.TabIndex = 64;
            this.txtFaxGiuridica.ToolTip = "Fax";
            this.txtFaxGiuridica.EditValueChanged += new System.EventHandler(this.txtFaxGiuridica_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(5, 162);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(112, 33);
            this.labelControl14.StyleController = this.readOnlyStyleYellow;
            this.labelControl14.TabIndex = 60;
            this.labelControl14.Text = "Fax";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(4, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(112, 20);
            this.labelControl15.StyleController = this.readOnlyStyleYellow;
            this.labelControl15.TabIndex = 56;
            this.labelControl15.Text = "Ruolo";
            // 
            // txtCodiceFiscaleGiuridica
            // 
            this.txtCodiceFiscaleGiuridica.EditValue = "";
            this.txtCodiceFiscaleGiuridica.Location = new System.Drawing.Point(120, 250);
            this.txtCodiceFiscaleGiuridica.Name = "txtCodiceFiscaleGiuridica";
            this.txtCodiceFiscaleGiuridica.Properties.MaxLength = 16;
            this.txtCodiceFiscaleGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtCodiceFiscaleGiuridica.StyleController = this.styleController;
            this.txtCodiceFiscaleGiuridica.TabIndex = 66;
            this.txtCodiceFiscaleGiuridica.ToolTip = "Codice Fiscale";
            this.txtCodiceFiscaleGiuridica.EditValueChanged += new System.EventHandler(this.txtCodiceFiscaleGiuridica_EditValueChanged);
            // 
            // txtComuneGiuridica
            // 
            this.txtComuneGiuridica.EditValue = "";
            this.txtComuneGiuridica.Location = new System.Drawing.Point(120, 162);
            this.txtComuneGiuridica.Name = "txtComuneGiuridica";
            this.txtComuneGiuridica.Properties.MaxLength = 50;
            this.txtComuneGiuridica.Size = new System.Drawing.Size(240, 20);
            this.txtComuneGiuridica.StyleController = this.styleController;
            this.txtComuneGiuridica.TabIndex = 68;
            this.txtComuneGiuridica.ToolTip = "PROVINCIA";
            this.txtComuneGiuridica.EditValueChanged += new System.EventHandler(this.txtComuneGiuridica_EditValueChanged);
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.EditValue = "";
            this.txtCodiceFiscale.Location = new System.Drawing.Point(176, 198);
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Properties.MaxLength = 16;
            this.txtCodiceFiscale.Size = new System.Drawing.Size(176, 20);
            this.txtCodiceFiscale.StyleController = this.styleController;
            this.txtCodiceFiscale.TabIndex = 66;
            this.txtCodiceFiscale.ToolTip = "Codice Fiscale";
            this.txtCodiceFiscale.EditValueChanged += new System.EventHandler(this.txtCodiceFiscale_EditValueChanged);
            // 
            // cmbPersona
            // 
            this.cmbPersona.Location = new System.Drawing.Point(176, 162);
            this.cmbPersona.Name = "cmbPersona";
            this.cmbPersona.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPersona.Properties.Items.AddRange(new object[] {
            "Fisica",
            "Giuridica"});
            this.cmbPersona.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPersona.Size = new System.Drawing.Size(176, 20);
            this.cmbPersona.StyleController = this.styleController;
            this.cmbPersona.TabIndex = 64;
            this.cmbPersona.ToolTip = "Persona";
            this.cmbPersona.SelectedIndexChanged += new System.EventHandler(this.cmbPersona_SelectedIndexChanged);
            // 
            // txtCap
            // 
            this.txtCap.EditValue = "";
            this.txtCap.Location = new System.Drawing.Point(176, 286);
            this.txtCap.Name = "txtCap";
            this.txtCap.Properties.MaxLength = 11;
            this.txtCap.Size = new System.Drawing.Size(176, 20);
            this.txtCap.StyleController = this.styleController;
            this.txtCap.TabIndex = 62;
            this.txtCap.ToolTip = "Civico";
            this.txtCap.EditValueChanged += new System.EventHandler(this.txtCap_EditValueChanged);
            // 
            // txtNome
            // 
            this.txtNome.EditValue = "";
            this.txtNome.Location = new System.Drawing.Point(176, 32);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.MaxLength = 50;
            this.txtNome.Size = new System.Drawing.Size(176, 20);
            this.txtNome.StyleController = this.styleController;
            this.txtNome.TabIndex = 54;
            this.txtNome.ToolTip = "NOME";
            this.txtNome.EditValueChanged += new System.EventHandler(this.txtNome_EditValueChanged);
            // 
            // txtCognome
            // 
            this.txtCognome.EditValue = "";
            this.txtCognome.Location = new System.Drawing.Point(176, 8);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Properties.MaxLength = 50;
            this.txtCognome.Size = new System.Drawing.Size(176, 20);
            this.txtCognome.StyleController = this.styleController;
            this.txtCognome.TabIndex = 52;
            this.txtCognome.ToolTip = "COGNOME";
            this.txtCognome.EditValueChanged += new System.EventHandler(this.txtCognome_EditValueChanged);
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.EditValue = "";
            this.txtIndirizzo.Location = new System.Drawing.Point(176, 264);
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Properties.MaxLength = 50;
            this.txtIndirizzo.Size = new System.Drawing.Size(176, 20);
            this.txtIndirizzo.StyleController = this.styleController;
            this.txtIndirizzo.TabIndex = 60;
            this.txtIndirizzo.ToolTip = "INDIRIZZO";
            this.txtIndirizzo.EditValueChanged += new System.EventHandler(this.txtIndirizzo_EditValueChanged);
            // 
            // txtTelefono
            // 
            this.txtTelefono.EditValue = "";
            this.txtTelefono.Location = new System.Drawing.Point(176, 220);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Properties.MaxLength = 60;
            this.txtTelefono.Size = new System.Drawing.Size(176, 20);
            this.txtTelefono.StyleController = this.styleController;
            this.txtTelefono.TabIndex = 56;
            this.txtTelefono.ToolTip = "TELEFONO";
            this.txtTelefono.EditValueChanged += new System.EventHandler(this.txtTelefono_EditValueChanged);
            // 
            // txtFax
            // 
            this.txtFax.EditValue = "";
            this.txtFax.Location = new System.Drawing.Point(176, 176);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.MaxLength = 60;
            this.txtFax.Size = new System.Drawing.Size(176, 20);
            this.txtFax.StyleController = this.styleController;
            this.txtFax.TabIndex = 66;
            this.txtFax.ToolTip = "PROVINCIA";
            this.txtFax.EditValueChanged += new System.EventHandler(this.txtFax_EditValueChanged);
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "";
            this.txtEmail.Location = new System.Drawing.Point(176, 242);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 60;
            this.txtEmail.Size = new System.Drawing.Size(176, 20);
            this.txtEmail.StyleController = this.styleController;
            this.txtEmail.TabIndex = 58;
            this.txtEmail.ToolTip = "PROVINCIA";
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(16, 8);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(152, 20);
            this.labelControl23.StyleController = this.readOnlyStyleYellow;
            this.labelControl23.TabIndex = 53;
            this.labelControl23.Text = "Cognome";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(16, 32);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(152, 20);
            this.labelControl18.StyleController = this.readOnlyStyleYellow;
            this.labelControl18.TabIndex = 55;
            this.labelControl18.Text = "Nome";
            // 
            // txtPartitaIva
            // 
            this.txtPartitaIva.EditValue = "";
            this.txtPartitaIva.Location = new System.Drawing.Point(176, 178);
            this.txtPartitaIva.Name = "txtPartitaIva";
            this.txtPartitaIva.Properties.MaxLength = 11;
            this.txtPartitaIva.Size = new System.Drawing.Size(176, 20);
            this.txtPartitaIva.StyleController = this.styleController;
            this.txtPartitaIva.TabIndex = 64;
            this.txtPartitaIva.ToolTip = "Codice Fiscale";
            this.txtPartitaIva.EditValueChanged += new System.EventHandler(this.txtPartitaIva_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(16, 178);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(152, 20);
            this.labelControl17.StyleController = this.readOnlyStyleYellow;
            this.labelControl17.TabIndex = 58;
            this.labelControl17.Text = "Partita Iva";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(16, 285);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(152, 20);
            this.labelControl16.StyleController = this.readOnlyStyleYellow;
            this.labelControl16.TabIndex = 59;
            this.labelControl16.Text = "Cap";
            // 
            // txtProvincia
            // 
            this.txtProvincia.EditValue = "";
            this.txtProvincia.Location = new System.Drawing.Point(176, 308);
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Properties.MaxLength = 2;
            this.txtProvincia.Properties.ReadOnly = true;
            this.txtProvincia.Size = new System.Drawing.Size(176, 20);
            this.txtProvincia.StyleController = this.styleController;
            this.txtProvincia.TabIndex = 52;
            this.txtProvincia.TabStop = false;
            this.txtProvincia.Tag = "";
            this.txtProvincia.ToolTip = "PROVINCIA";
            this.txtProvincia.EditValueChanged += new System.EventHandler(this.txtProvincia_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(16, 264);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(152, 20);
            this.labelControl5.StyleController = this.readOnlyStyleYellow;
            this.labelControl5.TabIndex = 55;
            this.labelControl5.Text = "Indirizzo";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(16, 242);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(152, 20);
            this.labelControl6.StyleController = this.readOnlyStyleYellow;
            this.labelControl6.TabIndex = 57;
            this.labelControl6.Text = "E-mail";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(16, 220);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(152, 20);
            this.labelControl7.StyleController = this.readOnlyStyleYellow;
            this.labelControl7.TabIndex = 59;
            this.labelControl7.Text = "Telefono";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(16, 198);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(152, 20);
            this.labelControl8.StyleController = this.readOnlyStyleYellow;
            this.labelControl8.TabIndex = 61;
            this.labelControl8.Text = "Codice Fiscale";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(16, 308);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(152, 20);
            this.labelControl4.StyleController = this.readOnlyStyleYellow;
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "Provincia";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(16, 176);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(152, 20);
            this.labelControl3.StyleController = this.readOnlyStyleYellow;
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "Persona";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(16, 200);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(152, 33);
            this.labelControl2.StyleController = this.readOnlyStyleYellow;
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "Codice Fiscale";
            // 
            // lblComune
            // 
            this.lblComune.Appearance.Options.UseTextOptions = true;
            this.lblComune.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblComune.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblComune.Location = new System.Drawing.Point(16, 242);
            this.lblComune.Name = "lblComune";
            this.lblComune.Size = new System.Drawing.Size(152, 20);
            this.lblComune.StyleController = this.readOnlyStyleYellow;
            this.lblComune.TabIndex = 67;
            this.lblComune.Text = "Comune";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.labelControl1);
            this.pnlCenter.Controls.Add(this.dtDataDiNascita);
            this.pnlCenter.Controls.Add(this.cmbLuogoDiNascita);
            this.pnlCenter.Controls.Add(this.lbLuogoDiNascita);
            this.pnlCenter.Controls.Add(this.lblDataDiNascita);
            this.pnlCenter.Controls.Add(this.pnlDatiAzienda);
            this.pnlCenter.Controls.Add(this.labelControl23);
            this.pnlCenter.Controls.Add(this.labelControl18);
            this.pnlCenter.Controls.Add(this.txtPartitaIva);
            this.pnlCenter.Controls.Add(this.cmbPersona);
            this.pnlCenter.Controls.Add(this.labelControl17);
            this.pnlCenter.Controls.Add(this.txtNome);
            this.pnlCenter.Controls.Add(this.labelControl16);
            this.pnlCenter.Controls.Add(this.txtCognome);
            this.pnlCenter.Controls.Add(this.txtProvincia);
            this.pnlCenter.Controls.Add(this.lblComune);
            this.pnlCenter.Controls.Add(this.txtCap);
            this.pnlCenter.Controls.Add(this.txtEmail);
            this.pnlCenter.Controls.Add(this.labelControl2);
            this.pnlCenter.Controls.Add(this.leComune);
            this.pnlCenter.Controls.Add(this.labelControl3);
            this.pnlCenter.Controls.Add(this.txtFax);
            this.pnlCenter.Controls.Add(this.labelControl4);
            this.pnlCenter.Controls.Add(this.labelControl5);
            this.pnlCenter.Controls.Add(this.txtIndirizzo);
            this.pnlCenter.Controls.Add(this.labelControl8);
            this.pnlCenter.Controls.Add(this.labelControl6);
            this.pnlCenter.Controls.Add(this.txtCodiceFiscale);
            this.pnlCenter.Controls.Add(this.txtTelefono);
            this.pnlCenter.Controls.Add(this.labelControl7);
            this.pnlCenter.Controls.Add(this.txtComune);
            this.pnlCenter.Location = new System.Drawing.Point(8, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.PanelLineStyleController = null;
            this.pnlCenter.Size = new System.Drawing.Size(464, 560);
            this.pnlCenter.TabIndex = 51;
            this.pnlCenter.Title = "DATI COMMITTENTE PER LA SEDE";
            this.pnlCenter.TitleStyleController = null;
            this.pnlCenter.UseDefaultStyle = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(4, 120);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(444, 20);
            this.labelControl1.StyleController = this.readOnlyStyleYellow;
            this.labelControl1.TabIndex = 68;
            this.labelControl1.Text = "RECAPITI";
            // 
            // dtDataDiNascita
            // 
            this.dtDataDiNascita.EditValue = null;
            this.dtDataDiNascita.Location = new System.Drawing.Point(176, 52);
            this.dtDataDiNascita.Name = "dtDataDiNascita";
            this.dtDataDiNascita.Properties.AutoHeight = false;
            this.dtDataDiNascita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataDiNascita.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDataDiNascita.Size = new System.Drawing.Size(176, 20);
            this.dtDataDiNascita.StyleController = this.styleController;
            this.dtDataDiNascita.TabIndex = 71;
            this.dtDataDiNascita.ToolTip = "Data I° Iscrizione";
            this.dtDataDiNascita.EditValueChanged += new System.EventHandler(this.dtDataDiNascita_DateTimeChanged);
            // 
            // cmbLuogoDiNascita
            // 
            this.cmbLuogoDiNascita.Location = new System.Drawing.Point(176, 74);
            this.cmbLuogoDiNascita.Name = "cmbLuogoDiNascita";
            this.cmbLuogoDiNascita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLuogoDiNascita.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLuogoDiNascita.Size = new System.Drawing.Size(176, 20);
            this.cmbLuogoDiNascita.StyleController = this.styleController;
            this.cmbLuogoDiNascita.TabIndex = 72;
            this.cmbLuogoDiNascita.ToolTip = "Fonte";
            this.cmbLuogoDiNascita.EditValueChanged += new System.EventHandler(this.cmbLuogoDiNascita_EditValueChanged);
            // 
            // lbLuogoDiNascita
            // 
            this.lbLuogoDiNascita.Appearance.Options.UseTextOptions = true;
            this.lbLuogoDiNascita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbLuogoDiNascita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbLuogoDiNascita.Location = new System.Drawing.Point(16, 72);
            this.lbLuogoDiNascita.Name = "lbLuogoDiNascita";
            this.lbLuogoDiNascita.Size = new System.Drawing.Size(152, 20);
            this.lbLuogoDiNascita.StyleController = this.readOnlyStyleYellow;
            this.lbLuogoDiNascita.TabIndex = 74;
            this.lbLuogoDiNascita.Text = "Fonte";
            // 
            // lblDataDiNascita
            // 
            this.lblDataDiNascita.Appearance.Options.UseTextOptions = true;
            this.lblDataDiNascita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDataDiNascita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDataDiNascita.Location = new System.Drawing.Point(16, 52);
            this.lblDataDiNascita.Name = "lblDataDiNascita";
            this.lblDataDiNascita.Size = new System.Drawing.Size(152, 20);
            this.lblDataDiNascita.StyleController = this.readOnlyStyleYellow;
            this.lblDataDiNascita.TabIndex = 70;
            this.lblDataDiNascita.Text = "Data Abilitazione";
            // 
            // txtComune
            // 
            this.txtComune.EditValue = "";
            this.txtComune.Location = new System.Drawing.Point(176, 96);
            this.txtComune.Name = "txtComune";
            this.txtComune.Properties.MaxLength = 50;
            this.txtComune.Size = new System.Drawing.Size(176, 20);
            this.txtComune.StyleController = this.styleController;
            this.txtComune.TabIndex = 66;
            this.txtComune.ToolTip = "PROVINCIA";
            this.txtComune.EditValueChanged += new System.EventHandler(this.txtComune_EditValueChanged);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(480, 30);
            this.ctrlHeader.TabIndex = 48;
            this.ctrlHeader.Titolo = "DATI COMMITTENTE PER LA SEDE";
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 30);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(480, 390);
            this.scrollableControl.TabIndex = 52;
            // 
            // CtrlCommittente
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(480, 560);
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCommittente";
            this.Size = new System.Drawing.Size(480, 420);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readOnlyStyleYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leComune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leComuneGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIvaGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiAzienda)).EndInit();
            this.pnlDatiAzienda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComuneGiuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLuogoDiNascita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComune.Properties)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit leComune;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRuolo;
        private DevExpress.XtraEditors.LookUpEdit leComuneGiuridica;
        private DevExpress.XtraEditors.TextEdit txtPartitaIvaGiuridica;
        private DevExpress.XtraEditors.TextEdit txtCapGiuridica;
        private DevExpress.XtraEditors.TextEdit txtRagioneSociale;
        private DevExpress.XtraEditors.TextEdit txtIndirizzoGiuridica;
        private DevExpress.XtraEditors.PanelControl pnlDatiAzienda;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtProvinciaGiuridica;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtEmailGiuridica;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtTelefonoGiuridica;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtFaxGiuridica;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscaleGiuridica;
        private DevExpress.XtraEditors.TextEdit txtComuneGiuridica;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtPartitaIva;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblComune;
        private App.Styles.TitledPanel pnlCenter;
        private DevExpress.XtraEditors.TextEdit txtComune;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPersona;
        private DevExpress.XtraEditors.TextEdit txtCap;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtCognome;
        private DevExpress.XtraEditors.TextEdit txtIndirizzo;
        private DevExpress.XtraEditors.TextEdit txtTelefono;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscale;
        private App.Config.TitledPanelControl ctrlHeader;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtDataDiNascita;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLuogoDiNascita;
        private DevExpress.XtraEditors.LabelControl lbLuogoDiNascita;
        private DevExpress.XtraEditors.LabelControl lblDataDiNascita;
    }
}
