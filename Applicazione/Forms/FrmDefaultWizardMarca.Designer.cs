namespace Applicazione.Forms
{
    /// <summary>
    /// Designer part of <see cref="FrmDefaultWizardMarca"/>.
    /// </summary>
    partial class FrmDefaultWizardMarca
    {
        /// <summary>
        /// Second part of the Windows Forms Designer support.
        /// </summary>
        private void InitializeComponentPart2() {
            this.seDistanzaSorgenteCentrale.Location = new global::System.Drawing.Point(156, 68);
            this.seDistanzaSorgenteCentrale.Name = "seDistanzaSorgenteCentrale";
            this.seDistanzaSorgenteCentrale.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaSorgenteCentrale.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaSorgenteCentrale.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaSorgenteCentrale.Properties.Mask.EditMask = "n0";
            this.seDistanzaSorgenteCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaSorgenteCentrale.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.seDistanzaSorgenteCentrale.Size = new global::System.Drawing.Size(294, 30);
            this.seDistanzaSorgenteCentrale.StyleController = this.layoutControl1;
            this.seDistanzaSorgenteCentrale.TabIndex = 2;
            this.seDistanzaSorgenteCentrale.ToolTip = "(Lunghezza (m) cavo TV) + (Perdita (dB) cavo TV) + (Perdita (dB) cavo SAT)";
            this.seDistanzaSorgenteCentrale.EditValueChanged += new global::System.EventHandler(this.seDistanzaSorgenteCentrale_EditValueChanged);
            // 
            // ctrlConnettoreF
            // 
            this.ctrlConnettoreF.Codice = "";
            this.ctrlConnettoreF.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlConnettoreF.Label = "Connettore F";
            this.ctrlConnettoreF.Location = new global::System.Drawing.Point(12, 122);
            this.ctrlConnettoreF.Name = "ctrlConnettoreF";
            this.ctrlConnettoreF.ScegliEnabled = false;
            this.ctrlConnettoreF.Size = new global::System.Drawing.Size(438, 23);
            this.ctrlConnettoreF.TabIndex = 3;
            this.ctrlConnettoreF.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlConnettoreF_DettagliClick);
            this.ctrlConnettoreF.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlConnettoreF_ScegliClick);
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControlEx1.Controls.Add(this.ctrlCavoSorgenteCentraleTV);
            this.panelControlEx1.Controls.Add(this.ctrlCavoMontanteTV);
            this.panelControlEx1.Controls.Add(this.ctrlCavoDistribuzioneTV);
            this.panelControlEx1.Location = new global::System.Drawing.Point(12, 185);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new global::System.Drawing.Size(438, 135);
            this.panelControlEx1.TabIndex = 6;
            this.panelControlEx1.Title = "Cavo TV";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // ctrlCavoSorgenteCentraleTV
            // 
            this.ctrlCavoSorgenteCentraleTV.Codice = "";
            this.ctrlCavoSorgenteCentraleTV.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlCavoSorgenteCentraleTV.Label = "Sorgente -> centrale";
            this.ctrlCavoSorgenteCentraleTV.Location = new global::System.Drawing.Point(36, 92);
            this.ctrlCavoSorgenteCentraleTV.Name = "ctrlCavoSorgenteCentraleTV";
            this.ctrlCavoSorgenteCentraleTV.ScegliEnabled = false;
            this.ctrlCavoSorgenteCentraleTV.Size = new global::System.Drawing.Size(366, 23);
            this.ctrlCavoSorgenteCentraleTV.TabIndex = 7;
            this.ctrlCavoSorgenteCentraleTV.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoSorgenteCentraleTV_DettagliClick);
            this.ctrlCavoSorgenteCentraleTV.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoSorgenteCentraleTV_ScegliClick);
            // 
            // ctrlCavoMontanteTV
            // 
            this.ctrlCavoMontanteTV.Codice = "";
            this.ctrlCavoMontanteTV.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlCavoMontanteTV.Label = "Centrale -> distribuzione";
            this.ctrlCavoMontanteTV.Location = new global::System.Drawing.Point(36, 56);
            this.ctrlCavoMontanteTV.Name = "ctrlCavoMontanteTV";
            this.ctrlCavoMontanteTV.ScegliEnabled = false;
            this.ctrlCavoMontanteTV.Size = new global::System.Drawing.Size(366, 23);
            this.ctrlCavoMontanteTV.TabIndex = 6;
            this.ctrlCavoMontanteTV.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoMontanteTV_DettagliClick);
            this.ctrlCavoMontanteTV.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoMontanteTV_ScegliClick);
            // 
            // ctrlCavoDistribuzioneTV
            // 
            this.ctrlCavoDistribuzioneTV.Codice = "";
            this.ctrlCavoDistribuzioneTV.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlCavoDistribuzioneTV.Label = "Distribuzione -> utente";
            this.ctrlCavoDistribuzioneTV.Location = new global::System.Drawing.Point(36, 2);
            this.ctrlCavoDistribuzioneTV.Name = "ctrlCavoDistribuzioneTV";
            this.ctrlCavoDistribuzioneTV.ScegliEnabled = false;
            this.ctrlCavoDistribuzioneTV.Size = new global::System.Drawing.Size(366, 23);
            this.ctrlCavoDistribuzioneTV.TabIndex = 5;
            this.ctrlCavoDistribuzioneTV.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoDistribuzioneTV_DettagliClick);
            this.ctrlCavoDistribuzioneTV.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoDistribuzioneTV_ScegliClick);
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControlEx2.Controls.Add(this.ctrlCavoSorgenteCentraleSAT);
            this.panelControlEx2.Controls.Add(this.ctrlCavoMontanteSAT);
            this.panelControlEx2.Controls.Add(this.ctrlCavoDistribuzioneSAT);
            this.panelControlEx2.Location = new global::System.Drawing.Point(12, 326);
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.Size = new global::System.Drawing.Size(438, 135);
            this.panelControlEx2.TabIndex = 7;
            this.panelControlEx2.Title = "Cavo SAT";
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // ctrlCavoSorgenteCentraleSAT
            // 
            this.ctrlCavoSorgenteCentraleSAT.Codice = "";
            this.ctrlCavoSorgenteCentraleSAT.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlCavoSorgenteCentraleSAT.Label = "Sorgente -> centrale";
            this.ctrlCavoSorgenteCentraleSAT.Location = new global::System.Drawing.Point(36, 92);
            this.ctrlCavoSorgenteCentraleSAT.Name = "ctrlCavoSorgenteCentraleSAT";
            this.ctrlCavoSorgenteCentraleSAT.ScegliEnabled = false;
            this.ctrlCavoSorgenteCentraleSAT.Size = new global::System.Drawing.Size(366, 23);
            this.ctrlCavoSorgenteCentraleSAT.TabIndex = 7;
            this.ctrlCavoSorgenteCentraleSAT.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoSorgenteCentraleSAT_DettagliClick);
            this.ctrlCavoSorgenteCentraleSAT.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoSorgenteCentraleSAT_ScegliClick);
            // 
            // ctrlCavoMontanteSAT
            // 
            this.ctrlCavoMontanteSAT.Codice = "";
            this.ctrlCavoMontanteSAT.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlCavoMontanteSAT.Label = "Centrale -> distribuzione";
            this.ctrlCavoMontanteSAT.Location = new global::System.Drawing.Point(36, 56);
            this.ctrlCavoMontanteSAT.Name = "ctrlCavoMontanteSAT";
            this.ctrlCavoMontanteSAT.ScegliEnabled = false;
            this.ctrlCavoMontanteSAT.Size = new global::System.Drawing.Size(366, 23);
            this.ctrlCavoMontanteSAT.TabIndex = 6;
            this.ctrlCavoMontanteSAT.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoMontanteSAT_DettagliClick);
            this.ctrlCavoMontanteSAT.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoMontanteSAT_ScegliClick);
            // 
            // ctrlCavoDistribuzioneSAT
            // 
            this.ctrlCavoDistribuzioneSAT.Codice = "";
            this.ctrlCavoDistribuzioneSAT.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlCavoDistribuzioneSAT.Label = "Distribuzione -> utente";
            this.ctrlCavoDistribuzioneSAT.Location = new global::System.Drawing.Point(36, 2);
            this.ctrlCavoDistribuzioneSAT.Name = "ctrlCavoDistribuzioneSAT";
            this.ctrlCavoDistribuzioneSAT.ScegliEnabled = false;
            this.ctrlCavoDistribuzioneSAT.Size = new global::System.Drawing.Size(366, 23);
            this.ctrlCavoDistribuzioneSAT.TabIndex = 5;
            this.ctrlCavoDistribuzioneSAT.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoDistribuzioneSAT_DettagliClick);
            this.ctrlCavoDistribuzioneSAT.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlCavoDistribuzioneSAT_ScegliClick);
            // 
            // panelControlEx3
            // 
            this.panelControlEx3.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControlEx3.Controls.Add(this.ctrlAdattatorePresa1Foro);
            this.panelControlEx3.Controls.Add(this.ctrlAdattatorePresa2Fori);
            this.panelControlEx3.Controls.Add(this.ctrlPresaTV);
            this.panelControlEx3.Controls.Add(this.ctrlPresaSAT);
            this.panelControlEx3.Controls.Add(this.ctrlPresaSATTV);
            this.panelControlEx3.Location = new global::System.Drawing.Point(12, 467);
            this.panelControlEx3.Name = "panelControlEx3";
            this.panelControlEx3.PanelLineStyleController = null;
            this.panelControlEx3.Size = new global::System.Drawing.Size(438, 178);
            this.panelControlEx3.TabIndex = 8;
            this.panelControlEx3.Title = "Connettore placca";
            this.panelControlEx3.TitleStyleController = null;
            this.panelControlEx3.UseDefaultStyle = true;
            // 
            // ctrlAdattatorePresa1Foro
            // 
            this.ctrlAdattatorePresa1Foro.Codice = "";
            this.ctrlAdattatorePresa1Foro.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlAdattatorePresa1Foro.Label = "Adattatore presa 1 foro";
            this.ctrlAdattatorePresa1Foro.Location = new global::System.Drawing.Point(2, 128);
            this.ctrlAdattatorePresa1Foro.Name = "ctrlAdattatorePresa1Foro";
            this.ctrlAdattatorePresa1Foro.ScegliEnabled = false;
            this.ctrlAdattatorePresa1Foro.Size = new global::System.Drawing.Size(400, 23);
            this.ctrlAdattatorePresa1Foro.TabIndex = 15;
            this.ctrlAdattatorePresa1Foro.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlAdattatorePresa1Foro_DettagliClick);
            this.ctrlAdattatorePresa1Foro.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlAdattatorePresa1Foro_ScegliClick);
            // 
            // ctrlAdattatorePresa2Fori
            // 
            this.ctrlAdattatorePresa2Fori.Codice = "";
            this.ctrlAdattatorePresa2Fori.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlAdattatorePresa2Fori.Label = "Adattatore presa 2 fori";
            this.ctrlAdattatorePresa2Fori.Location = new global::System.Drawing.Point(2, 98);
            this.ctrlAdattatorePresa2Fori.Name = "ctrlAdattatorePresa2Fori";
            this.ctrlAdattatorePresa2Fori.ScegliEnabled = false;
            this.ctrlAdattatorePresa2Fori.Size = new global::System.Drawing.Size(400, 23);
            this.ctrlAdattatorePresa2Fori.TabIndex = 14;
            this.ctrlAdattatorePresa2Fori.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlAdattatorePresa2Fori_DettagliClick);
            this.ctrlAdattatorePresa2Fori.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlAdattatorePresa2Fori_ScegliClick);
            // 
            // ctrlPresaTV
            // 
            this.ctrlPresaTV.Codice = "";
            this.ctrlPresaTV.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlPresaTV.Label = "Presa TV";
            this.ctrlPresaTV.Location = new global::System.Drawing.Point(2, 68);
            this.ctrlPresaTV.Name = "ctrlPresaTV";
            this.ctrlPresaTV.ScegliEnabled = false;
            this.ctrlPresaTV.Size = new global::System.Drawing.Size(400, 23);
            this.ctrlPresaTV.TabIndex = 16;
            this.ctrlPresaTV.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlPresaTV_DettagliClick);
            this.ctrlPresaTV.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlPresaTV_ScegliClick);
            // 
            // ctrlPresaSAT
            // 
            this.ctrlPresaSAT.Codice = "";
            this.ctrlPresaSAT.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlPresaSAT.Label = "Presa SAT";
            this.ctrlPresaSAT.Location = new global::System.Drawing.Point(2, 38);
            this.ctrlPresaSAT.Name = "ctrlPresaSAT";
            this.ctrlPresaSAT.ScegliEnabled = false;
            this.ctrlPresaSAT.Size = new global::System.Drawing.Size(400, 23);
            this.ctrlPresaSAT.TabIndex = 17;
            this.ctrlPresaSAT.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlPresaSAT_DettagliClick);
            this.ctrlPresaSAT.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlPresaSAT_ScegliClick);
            // 
            // ctrlPresaSATTV
            // 
            this.ctrlPresaSATTV.Codice = "";
            this.ctrlPresaSATTV.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlPresaSATTV.Label = "Presa combinata";
            this.ctrlPresaSATTV.Location = new global::System.Drawing.Point(2, 8);
            this.ctrlPresaSATTV.Name = "ctrlPresaSATTV";
            this.ctrlPresaSATTV.ScegliEnabled = false;
            this.ctrlPresaSATTV.Size = new global::System.Drawing.Size(400, 23);
            this.ctrlPresaSATTV.TabIndex = 18;
            this.ctrlPresaSATTV.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlPresaSATTV_DettagliClick);
            this.ctrlPresaSATTV.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlPresaSATTV_ScegliClick);
            // 
            // panelControlEx4
            // 
            this.panelControlEx4.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControlEx4.Controls.Add(this.cmbTipoDistribuzione);
            this.panelControlEx4.Controls.Add(this.lblTipoConnettoreF);
            this.panelControlEx4.Controls.Add(this.seNumeroDerivazioniAlimentate);
            this.panelControlEx4.Controls.Add(this.labelControl8);
            this.panelControlEx4.Controls.Add(this.ctrlIniettoreAlimentazioneLNB);
            this.panelControlEx4.Controls.Add(this.ctrlAlimentatoreLNB);
            this.panelControlEx4.Controls.Add(this.seNumeroPreseDerivata);
            this.panelControlEx4.Controls.Add(this.labelControl1);
            this.panelControlEx4.Controls.Add(this.ctrlAttenuatore);
            this.panelControlEx4.Controls.Add(this.seNumeroSwitchCascata);
            this.panelControlEx4.Controls.Add(this.ctrlResistenzaChiusuraMultiswitchWideband);
            this.panelControlEx4.Controls.Add(this.labelControl2);
            this.panelControlEx4.Controls.Add(this.ctrlResistenzaChiusura);
            this.panelControlEx4.Controls.Add(this.ctrlParabolaWideband);
            this.panelControlEx4.Controls.Add(this.ctrlLNBWideband);
            this.panelControlEx4.Controls.Add(this.labelControl4);
            this.panelControlEx4.Controls.Add(this.seMassimoAttenuatore);
            this.panelControlEx4.Controls.Add(this.seMinimoAttenuatore);
            this.panelControlEx4.Controls.Add(this.labelControl3);
            this.panelControlEx4.Controls.Add(this.ctrlParabola);
            this.panelControlEx4.Controls.Add(this.ctrlLNB);
            this.panelControlEx4.Location = new global::System.Drawing.Point(12, 608);
            this.panelControlEx4.Name = "panelControlEx4";
            this.panelControlEx4.PanelLineStyleController = null;
            this.panelControlEx4.Size = new global::System.Drawing.Size(438, 249);
            this.panelControlEx4.TabIndex = 9;
            this.panelControlEx4.Title = "Test";
            this.panelControlEx4.TitleStyleController = null;
            this.panelControlEx4.UseDefaultStyle = true;
            // 
            // cmbTipoDistribuzione
            // 
            this.cmbTipoDistribuzione.EditValue = "";
            this.cmbTipoDistribuzione.Location = new global::System.Drawing.Point(173, 208);
            this.cmbTipoDistribuzione.Name = "cmbTipoDistribuzione";
            this.cmbTipoDistribuzione.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoDistribuzione.Properties.Items.AddRange(new object[] {
            "Partenza alimentata",
            "Attestato"});
            this.cmbTipoDistribuzione.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoDistribuzione.Size = new global::System.Drawing.Size(255, 20);
            this.cmbTipoDistribuzione.StyleController = this.layoutControl1;
            this.cmbTipoDistribuzione.TabIndex = 34;
            this.cmbTipoDistribuzione.ToolTip = "Selezionare se la derivazione è alimentata o attestata al centralino";
            // 
            // lblTipoConnettoreF
            // 
            this.lblTipoConnettoreF.Appearance.Options.UseTextOptions = true;
            this.lblTipoConnettoreF.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoConnettoreF.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoConnettoreF.Location = new global::System.Drawing.Point(32, 208);
            this.lblTipoConnettoreF.Name = "lblTipoConnettoreF";
            this.lblTipoConnettoreF.Size = new global::System.Drawing.Size(133, 20);
            this.lblTipoConnettoreF.StyleController = this.layoutControl10;
            this.lblTipoConnettoreF.TabIndex = 33;
            this.lblTipoConnettoreF.Text = "Distribuzione:";
            // 
            // seNumeroDerivazioniAlimentate
            // 
            this.seNumeroDerivazioniAlimentate.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.seNumeroDerivazioniAlimentate.Location = new global::System.Drawing.Point(173, 183);
            this.seNumeroDerivazioniAlimentate.Name = "seNumeroDerivazioniAlimentate";
            this.seNumeroDerivazioniAlimentate.Properties.Appearance.Options.UseTextOptions = true;
            this.seNumeroDerivazioniAlimentate.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.seNumeroDerivazioniAlimentate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroDerivazioniAlimentate.Properties.Mask.EditMask = "n0";
            this.seNumeroDerivazioniAlimentate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroDerivazioniAlimentate.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.seNumeroDerivazioniAlimentate.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroDerivazioniAlimentate.Size = new global::System.Drawing.Size(255, 30);
            this.seNumeroDerivazioniAlimentate.StyleController = this.layoutControl1;
            this.seNumeroDerivazioniAlimentate.TabIndex = 28;
            this.seNumeroDerivazioniAlimentate.ToolTip = "Numero di derivazioni alimentate a valle dello switch";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new global::System.Drawing.Point(2, 183);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new global::System.Drawing.Size(163, 20);
            this.labelControl8.StyleController = this.layoutControl10;
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "Numero derivazioni alim. *:";
            // 
            // ctrlIniettoreAlimentazioneLNB
            // 
            this.ctrlIniettoreAlimentazioneLNB.Codice = "";
            this.ctrlIniettoreAlimentazioneLNB.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlIniettoreAlimentazioneLNB.Label = "Iniettore alim. LNB";
            this.ctrlIniettoreAlimentazioneLNB.Location = new global::System.Drawing.Point(2, 158);
            this.ctrlIniettoreAlimentazioneLNB.Name = "ctrlIniettoreAlimentazioneLNB";
            this.ctrlIniettoreAlimentazioneLNB.ScegliEnabled = false;
            this.ctrlIniettoreAlimentazioneLNB.Size = new global::System.Drawing.Size(426, 23);
            this.ctrlIniettoreAlimentazioneLNB.TabIndex = 26;
            this.ctrlIniettoreAlimentazioneLNB.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlIniettoreAlimentazioneLNB_DettagliClick);
            this.ctrlIniettoreAlimentazioneLNB.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlIniettoreAlimentazioneLNB_ScegliClick);
            // 
            // ctrlAlimentatoreLNB
            // 
            this.ctrlAlimentatoreLNB.Codice = "";
            this.ctrlAlimentatoreLNB.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlAlimentatoreLNB.Label = "Alimentatore LNB";
            this.ctrlAlimentatoreLNB.Location = new global::System.Drawing.Point(2, 128);
            this.ctrlAlimentatoreLNB.Name = "ctrlAlimentatoreLNB";
            this.ctrlAlimentatoreLNB.ScegliEnabled = false;
            this.ctrlAlimentatoreLNB.Size = new global::System.Drawing.Size(426, 23);
            this.ctrlAlimentatoreLNB.TabIndex = 25;
            this.ctrlAlimentatoreLNB.DettagliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlAlimentatoreLNB_DettagliClick);
            this.ctrlAlimentatoreLNB.ScegliClick += new global::System.EventHandler<global::System.EventArgs>(this.ctrlAlimentatoreLNB_ScegliClick);
            // 
            // seNumeroPreseDerivata
            // 
            this.seNumeroPreseDerivata.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.seNumeroPreseDerivata.Location = new global::System.Drawing.Point(173, 103);
            this.seNumeroPreseDerivata.Name = "seNumeroPreseDerivata";
            this.seNumeroPreseDerivata.Properties.Appearance.Options.UseTextOptions = true;
            this.seNumeroPreseDerivata.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.seNumeroPreseDerivata.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroPreseDerivata.Properties.Mask.EditMask = "n0";
            this.seNumeroPreseDerivata.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroPreseDerivata.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.seNumeroPreseDerivata.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroPreseDerivata.Size = new global::System.Drawing.Size(255, 30);
            this.seNumeroPreseDerivata.StyleController = this.layoutControl1;
            this.seNumeroPreseDerivata.TabIndex = 24;
            this.seNumeroPreseDerivata.ToolTip = "Numero di prese derivate al centralino";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new global::System.Drawing.Point(2, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(163, 20);
            this.labelControl1.StyleController = this.layoutControl10;
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Numero prese deriv. *:";
            // 
            // ctrlAttenuatore
            // 
            this.ctrlAttenuatore.Codice = "";
            this.ctrlAttenuatore.Font = new global::System.Drawing.Font("Times New Roman", 13.20022F);
            this.ctrlAttenuatore.Label = "Attenuatore";
            this.ctrlAttenuatore.Location = new global::System.Drawing.Point(2, 98);
            this.ctrlAttenuatore.Name = "ctrlAttenuatore";
            this.ctrlAttenuatore.ScegliEnabled = false;
            this.ctrlAttenuatore.Size = new global::System.Drawing.Size(426, 23);
            this.ctrlAttenuatore.TabIndex = 30;
        }
    }
}
