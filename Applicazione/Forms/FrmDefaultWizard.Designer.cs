/*
 * Builds the defaults dialog's panels of pickers, spin editors and text fields, and wires their
 * events to the class's handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizard
    {
        private DevExpress.XtraEditors.StyleController StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// BeginInit and SuspendLayout come first so that EndInit and ResumeLayout apply every
        /// property at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader1 = new CtrlHeader();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnImpostaDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.pnlLivelloSegnali = new DevExpress.XtraEditors.PanelControlEx(this.components);
            this.lblDistanzaPrese = new DevExpress.XtraEditors.LabelControl();
            this.lblDistanzaTraPiani = new DevExpress.XtraEditors.LabelControl();
            this.seDistanzaDistribuzione = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaTraPiani = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaCentraleTestaScala = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaCentraleDerivatore = new DevExpress.XtraEditors.LabelControl();
            this.lblDistanzaAntennaCentrale = new DevExpress.XtraEditors.LabelControl();
            this.seDistanzaSorgenteCentrale = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlEx1 = new DevExpress.XtraEditors.PanelControlEx(this.components);
            this.ctrlCavoSorgenteCentraleTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoMontanteTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoDistribuzioneTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.panelControlEx2 = new DevExpress.XtraEditors.PanelControlEx(this.components);
            this.ctrlCavoSorgenteCentraleSAT = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoMontanteSAT = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoDistribuzioneSAT = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.panelControlEx3 = new DevExpress.XtraEditors.PanelControlEx(this.components);
            this.lblAdatt2F = new DevExpress.XtraEditors.LabelControl();
            this.txtAdatt2F = new DevExpress.XtraEditors.TextEdit();
            this.txtAdatt1F = new DevExpress.XtraEditors.TextEdit();
            this.lblAdatt1F = new DevExpress.XtraEditors.LabelControl();
            this.ctrlPresaTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlPresaSAT = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlPresaSATTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.panelControlEx4 = new DevExpress.XtraEditors.PanelControlEx(this.components);
            this.ctrlResistenzaChiusuraMultiswitchWideband = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlResistenzaChiusura = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlParabolaWideband = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlLNBWideband = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seMassimoAttenuatore = new DevExpress.XtraEditors.SpinEdit();
            this.seMinimoAttenuatore = new DevExpress.XtraEditors.SpinEdit();
            this.txtCodiceAttenuatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroSwitchCascata = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroPreseDerivata = new DevExpress.XtraEditors.SpinEdit();
            this.ctrlParabola = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlLNB = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.panelControlEx5 = new DevExpress.XtraEditors.PanelControlEx(this.components);
            this.ctrlRicevitoreOtticoSATTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlTrasmettitoreOtticoSATTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlRicevitoreOtticoTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlTrasmettitoreOtticoTV = new global::Applicazione.UserControls.CtrlMostraGestisci();
            this.panelControlEx6 = new DevExpress.XtraEditors.PanelControlEx(this.components);
            this.txtHospitality = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLivelloSegnali)).BeginInit();
            this.pnlLivelloSegnali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaDistribuzione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPiani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaCentraleTestaScala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaSorgenteCentrale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).BeginInit();
            this.panelControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdatt2F.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdatt1F.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx4)).BeginInit();
            this.panelControlEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seMassimoAttenuatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinimoAttenuatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceAttenuatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroSwitchCascata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseDerivata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx6)).BeginInit();
            this.panelControlEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHospitality.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StyleController
            // 
            this.StyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.StyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.StyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.StyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.StyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.StyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.styleController3.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader1.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader1.Name = "ctrlHeader1";
            this.ctrlHeader1.Size = new System.Drawing.Size(1009, 86);
            this.ctrlHeader1.TabIndex = 0;
            this.ctrlHeader1.Titolo = "Glossario";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnImpostaDefault);
            this.pnlBottom.Controls.Add(this.btnConferma);
            this.pnlBottom.Controls.Add(this.btnAnnulla);
            this.pnlBottom.Controls.Add(this.btnRestore);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 705);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1009, 64);
            this.pnlBottom.TabIndex = 8;
            // 
            // btnImpostaDefault
            // 
            this.btnImpostaDefault.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImpostaDefault.Appearance.Options.UseFont = true;
            this.btnImpostaDefault.Location = new System.Drawing.Point(12, 12);
            this.btnImpostaDefault.Name = "btnImpostaDefault";
            this.btnImpostaDefault.Size = new System.Drawing.Size(148, 41);
            this.btnImpostaDefault.TabIndex = 19;
            this.btnImpostaDefault.Text = "Imposta default";
            this.btnImpostaDefault.ToolTip = "(C) Costi per questa configurazione";
            this.btnImpostaDefault.Click += new System.EventHandler(this.btnImpostaDefault_Click);
            // 
            // btnConferma
            // 
            this.btnConferma.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConferma.Appearance.Options.UseFont = true;
            this.btnConferma.Location = new System.Drawing.Point(788, 12);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(102, 41);
            this.btnConferma.TabIndex = 18;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnulla.Appearance.Options.UseFont = true;
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(896, 12);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(101, 41);
            this.btnAnnulla.TabIndex = 17;
            this.btnAnnulla.Text = "Annulla";
            // 
            // btnRestore
            // 
            this.btnRestore.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestore.Appearance.Options.UseFont = true;
            this.btnRestore.Location = new System.Drawing.Point(455, 12);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(99, 41);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 10000;
            // 
            // pnlLivelloSegnali
            // 
            this.pnlLivelloSegnali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLivelloSegnali.Controls.Add(this.lblDistanzaPrese);
            this.pnlLivelloSegnali.Controls.Add(this.lblDistanzaTraPiani);
            this.pnlLivelloSegnali.Controls.Add(this.seDistanzaDistribuzione);
            this.pnlLivelloSegnali.Controls.Add(this.seDistanzaTraPiani);
            this.pnlLivelloSegnali.Controls.Add(this.seDistanzaCentraleTestaScala);
            this.pnlLivelloSegnali.Controls.Add(this.lblDistanzaCentraleDerivatore);
            this.pnlLivelloSegnali.Controls.Add(this.lblDistanzaAntennaCentrale);
            this.pnlLivelloSegnali.Controls.Add(this.seDistanzaSorgenteCentrale);
            this.pnlLivelloSegnali.Location = new System.Drawing.Point(514, 604);
            this.pnlLivelloSegnali.Name = "pnlLivelloSegnali";
            this.pnlLivelloSegnali.PanelLineStyleController = null;
            this.pnlLivelloSegnali.Size = new System.Drawing.Size(462, 98);
            this.pnlLivelloSegnali.TabIndex = 7;
            this.pnlLivelloSegnali.Title = "Livelli segnali input";
            this.pnlLivelloSegnali.TitleStyleController = null;
            this.pnlLivelloSegnali.UseDefaultStyle = false;
            // 
            // lblDistanzaPrese
            // 
            this.lblDistanzaPrese.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaPrese.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaPrese.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaPrese.Location = new System.Drawing.Point(7, 60);
            this.lblDistanzaPrese.Name = "lblDistanzaPrese";
            this.lblDistanzaPrese.Size = new System.Drawing.Size(188, 16);
            this.lblDistanzaPrese.StyleController = this.styleController1;
            this.lblDistanzaPrese.TabIndex = 33;
            this.lblDistanzaPrese.Text = "Distribuzione segnale";
            // 
            // lblDistanzaTraPiani
            // 
            this.lblDistanzaTraPiani.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaTraPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaTraPiani.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaTraPiani.Location = new System.Drawing.Point(292, 29);
            this.lblDistanzaTraPiani.Name = "lblDistanzaTraPiani";
            this.lblDistanzaTraPiani.Size = new System.Drawing.Size(66, 16);
            this.lblDistanzaTraPiani.StyleController = this.styleController1;
            this.lblDistanzaTraPiani.TabIndex = 31;
            this.lblDistanzaTraPiani.Text = "Fra piani";
            // 
            // seDistanzaDistribuzione
            // 
            this.seDistanzaDistribuzione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaDistribuzione.Location = new System.Drawing.Point(201, 57);
            this.seDistanzaDistribuzione.Name = "seDistanzaDistribuzione";
            this.seDistanzaDistribuzione.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaDistribuzione.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaDistribuzione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaDistribuzione.Properties.Mask.EditMask = "n";
            this.seDistanzaDistribuzione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaDistribuzione.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seDistanzaDistribuzione.Size = new System.Drawing.Size(92, 20);
            this.seDistanzaDistribuzione.StyleController = this.StyleController;
            this.seDistanzaDistribuzione.TabIndex = 29;
            this.seDistanzaDistribuzione.ToolTip = "(D) Distanza media tra centrale TV/SAT e prese";
            this.seDistanzaDistribuzione.EditValueChanged += new System.EventHandler(this.seDistanzaDistribuzione_EditValueChanged);
            // 
            // seDistanzaTraPiani
            // 
            this.seDistanzaTraPiani.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaTraPiani.Location = new System.Drawing.Point(364, 26);
            this.seDistanzaTraPiani.Name = "seDistanzaTraPiani";
            this.seDistanzaTraPiani.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaTraPiani.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaTraPiani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaTraPiani.Properties.Mask.EditMask = "n";
            this.seDistanzaTraPiani.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaTraPiani.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seDistanzaTraPiani.Size = new System.Drawing.Size(92, 20);
            this.seDistanzaTraPiani.StyleController = this.StyleController;
            this.seDistanzaTraPiani.TabIndex = 28;
            this.seDistanzaTraPiani.ToolTip = "(D) Distanza media tra 2 piani adiacenti";
            this.seDistanzaTraPiani.EditValueChanged += new System.EventHandler(this.seDistanzaTraPiani_EditValueChanged);
            // 
            // seDistanzaCentraleTestaScala
            // 
            this.seDistanzaCentraleTestaScala.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaCentraleTestaScala.Location = new System.Drawing.Point(201, 26);
            this.seDistanzaCentraleTestaScala.Name = "seDistanzaCentraleTestaScala";
            this.seDistanzaCentraleTestaScala.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaCentraleTestaScala.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaCentraleTestaScala.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaCentraleTestaScala.Properties.Mask.EditMask = "n";
            this.seDistanzaCentraleTestaScala.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaCentraleTestaScala.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seDistanzaCentraleTestaScala.Size = new System.Drawing.Size(92, 20);
            this.seDistanzaCentraleTestaScala.StyleController = this.StyleController;
            this.seDistanzaCentraleTestaScala.TabIndex = 27;
            this.seDistanzaCentraleTestaScala.ToolTip = "(D) Distanza media tra centrale TV/SAT e testata scala";
            this.seDistanzaCentraleTestaScala.EditValueChanged += new System.EventHandler(this.seDistanzaCentraleTestaScala_EditValueChanged);
            // 
            // lblDistanzaCentraleDerivatore
            // 
            this.lblDistanzaCentraleDerivatore.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaCentraleDerivatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaCentraleDerivatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaCentraleDerivatore.Location = new System.Drawing.Point(7, 29);
            this.lblDistanzaCentraleDerivatore.Name = "lblDistanzaCentraleDerivatore";
            this.lblDistanzaCentraleDerivatore.Size = new System.Drawing.Size(188, 16);
            this.lblDistanzaCentraleDerivatore.StyleController = this.styleController1;
            this.lblDistanzaCentraleDerivatore.TabIndex = 24;
            this.lblDistanzaCentraleDerivatore.Text = "Centrale TVSAT - Testa scala";
            // 
            // lblDistanzaAntennaCentrale
            // 
            this.lblDistanzaAntennaCentrale.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaAntennaCentrale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaAntennaCentrale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(7, 0);
            this.lblDistanzaAntennaCentrale.Name = "lblDistanzaAntennaCentrale";
            this.lblDistanzaAntennaCentrale.Size = new System.Drawing.Size(188, 16);
            this.lblDistanzaAntennaCentrale.StyleController = this.styleController1;
            this.lblDistanzaAntennaCentrale.TabIndex = 18;
            this.lblDistanzaAntennaCentrale.Text = "Antenna - Centrale TV/SAT";
            // 
            // seDistanzaSorgenteCentrale
            // 
            this.seDistanzaSorgenteCentrale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaSorgenteCentrale.Location = new System.Drawing.Point(201, -3);
            this.seDistanzaSorgenteCentrale.Name = "seDistanzaSorgenteCentrale";
            this.seDistanzaSorgenteCentrale.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaSorgenteCentrale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaSorgenteCentrale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaSorgenteCentrale.Properties.Mask.EditMask = "n";
            this.seDistanzaSorgenteCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaSorgenteCentrale.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seDistanzaSorgenteCentrale.Size = new System.Drawing.Size(92, 20);
            this.seDistanzaSorgenteCentrale.StyleController = this.StyleController;
            this.seDistanzaSorgenteCentrale.TabIndex = 5;
            this.seDistanzaSorgenteCentrale.ToolTip = "(D) Distanza media tra antenna e centrale TV/SAT";
            this.seDistanzaSorgenteCentrale.EditValueChanged += new System.EventHandler(this.seDistanzaSorgenteCentrale_EditValueChanged);
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.ctrlCavoSorgenteCentraleTV);
            this.panelControlEx1.Controls.Add(this.ctrlCavoMontanteTV);
            this.panelControlEx1.Controls.Add(this.ctrlCavoDistribuzioneTV);
            this.panelControlEx1.Location = new System.Drawing.Point(12, 92);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(488, 174);
            this.panelControlEx1.TabIndex = 1;
            this.panelControlEx1.Title = "Cavi TV";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = false;
            // 
            // ctrlCavoSorgenteCentraleTV
            // 
            this.ctrlCavoSorgenteCentraleTV.Codice = "";
            this.ctrlCavoSorgenteCentraleTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlCavoSorgenteCentraleTV.Label = "Antenna – Centrale";
            this.ctrlCavoSorgenteCentraleTV.Location = new System.Drawing.Point(5, -2);
            this.ctrlCavoSorgenteCentraleTV.Name = "ctrlCavoSorgenteCentraleTV";
            this.ctrlCavoSorgenteCentraleTV.ScegliEnabled = true;
            this.ctrlCavoSorgenteCentraleTV.Size = new System.Drawing.Size(479, 45);
            this.ctrlCavoSorgenteCentraleTV.TabIndex = 3;
            this.ctrlCavoSorgenteCentraleTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoSorgenteCentraleTV_DettagliClick);
            this.ctrlCavoSorgenteCentraleTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoSorgenteCentraleTV_ScegliClick);
            // 
            // ctrlCavoMontanteTV
            // 
            this.ctrlCavoMontanteTV.Codice = "";
            this.ctrlCavoMontanteTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlCavoMontanteTV.Label = "Centrale – Testa scala";
            this.ctrlCavoMontanteTV.Location = new System.Drawing.Point(5, 63);
            this.ctrlCavoMontanteTV.Name = "ctrlCavoMontanteTV";
            this.ctrlCavoMontanteTV.ScegliEnabled = true;
            this.ctrlCavoMontanteTV.Size = new System.Drawing.Size(479, 45);
            this.ctrlCavoMontanteTV.TabIndex = 5;
            this.ctrlCavoMontanteTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoMontanteTV_DettagliClick);
            this.ctrlCavoMontanteTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoMontanteTV_ScegliClick);
            // 
            // ctrlCavoDistribuzioneTV
            // 
            this.ctrlCavoDistribuzioneTV.Codice = "";
            this.ctrlCavoDistribuzioneTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlCavoDistribuzioneTV.Label = "Testa scala – Prese";
            this.ctrlCavoDistribuzioneTV.Location = new System.Drawing.Point(5, 128);
            this.ctrlCavoDistribuzioneTV.Name = "ctrlCavoDistribuzioneTV";
            this.ctrlCavoDistribuzioneTV.ScegliEnabled = true;
            this.ctrlCavoDistribuzioneTV.Size = new System.Drawing.Size(479, 45);
            this.ctrlCavoDistribuzioneTV.TabIndex = 7;
            this.ctrlCavoDistribuzioneTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoDistribuzioneTV_DettagliClick);
            this.ctrlCavoDistribuzioneTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoDistribuzioneTV_ScegliClick);
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.ctrlCavoSorgenteCentraleSAT);
            this.panelControlEx2.Controls.Add(this.ctrlCavoMontanteSAT);
            this.panelControlEx2.Controls.Add(this.ctrlCavoDistribuzioneSAT);
            this.panelControlEx2.Location = new System.Drawing.Point(504, 92);
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.Size = new System.Drawing.Size(493, 174);
            this.panelControlEx2.TabIndex = 3;
            this.panelControlEx2.Title = "Cavi SAT";
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = false;
            // 
            // ctrlCavoSorgenteCentraleSAT
            // 
            this.ctrlCavoSorgenteCentraleSAT.Codice = "";
            this.ctrlCavoSorgenteCentraleSAT.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlCavoSorgenteCentraleSAT.Label = "Antenna - Centrale";
            this.ctrlCavoSorgenteCentraleSAT.Location = new System.Drawing.Point(5, -2);
            this.ctrlCavoSorgenteCentraleSAT.Name = "ctrlCavoSorgenteCentraleSAT";
            this.ctrlCavoSorgenteCentraleSAT.ScegliEnabled = true;
            this.ctrlCavoSorgenteCentraleSAT.Size = new System.Drawing.Size(484, 45);
            this.ctrlCavoSorgenteCentraleSAT.TabIndex = 3;
            this.ctrlCavoSorgenteCentraleSAT.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoSorgenteCentraleSAT_DettagliClick);
            this.ctrlCavoSorgenteCentraleSAT.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoSorgenteCentraleSAT_ScegliClick);
            // 
            // ctrlCavoMontanteSAT
            // 
            this.ctrlCavoMontanteSAT.Codice = "";
            this.ctrlCavoMontanteSAT.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlCavoMontanteSAT.Label = "Centrale - Testa scala";
            this.ctrlCavoMontanteSAT.Location = new System.Drawing.Point(5, 63);
            this.ctrlCavoMontanteSAT.Name = "ctrlCavoMontanteSAT";
            this.ctrlCavoMontanteSAT.ScegliEnabled = true;
            this.ctrlCavoMontanteSAT.Size = new System.Drawing.Size(484, 45);
            this.ctrlCavoMontanteSAT.TabIndex = 5;
            this.ctrlCavoMontanteSAT.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoMontanteSAT_DettagliClick);
            this.ctrlCavoMontanteSAT.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoMontanteSAT_ScegliClick);
            // 
            // ctrlCavoDistribuzioneSAT
            // 
            this.ctrlCavoDistribuzioneSAT.Codice = "";
            this.ctrlCavoDistribuzioneSAT.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlCavoDistribuzioneSAT.Label = "Testa scala - Prese";
            this.ctrlCavoDistribuzioneSAT.Location = new System.Drawing.Point(5, 128);
            this.ctrlCavoDistribuzioneSAT.Name = "ctrlCavoDistribuzioneSAT";
            this.ctrlCavoDistribuzioneSAT.ScegliEnabled = true;
            this.ctrlCavoDistribuzioneSAT.Size = new System.Drawing.Size(484, 45);
            this.ctrlCavoDistribuzioneSAT.TabIndex = 7;
            this.ctrlCavoDistribuzioneSAT.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoDistribuzioneSAT_DettagliClick);
            this.ctrlCavoDistribuzioneSAT.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlCavoDistribuzioneSAT_ScegliClick);
            // 
            // panelControlEx3
            // 
            this.panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx3.Controls.Add(this.lblAdatt2F);
            this.panelControlEx3.Controls.Add(this.txtAdatt2F);
            this.panelControlEx3.Controls.Add(this.txtAdatt1F);
            this.panelControlEx3.Controls.Add(this.lblAdatt1F);
            this.panelControlEx3.Controls.Add(this.ctrlPresaTV);
            this.panelControlEx3.Controls.Add(this.ctrlPresaSAT);
            this.panelControlEx3.Controls.Add(this.ctrlPresaSATTV);
            this.panelControlEx3.Location = new System.Drawing.Point(12, 272);
            this.panelControlEx3.Name = "panelControlEx3";
            this.panelControlEx3.PanelLineStyleController = null;
            this.panelControlEx3.Size = new System.Drawing.Size(982, 72);
            this.panelControlEx3.TabIndex = 4;
            this.panelControlEx3.Title = "Prese utenti";
            this.panelControlEx3.TitleStyleController = null;
            this.panelControlEx3.UseDefaultStyle = false;
            // 
            // lblAdatt2F
            // 
            this.lblAdatt2F.Appearance.Options.UseTextOptions = true;
            this.lblAdatt2F.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAdatt2F.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdatt2F.Location = new System.Drawing.Point(649, 29);
            this.lblAdatt2F.Name = "lblAdatt2F";
            this.lblAdatt2F.Size = new System.Drawing.Size(111, 16);
            this.lblAdatt2F.StyleController = this.styleController1;
            this.lblAdatt2F.TabIndex = 16;
            this.lblAdatt2F.Text = "Codice 2";
            // 
            // txtAdatt2F
            // 
            this.txtAdatt2F.EditValue = "";
            this.txtAdatt2F.Location = new System.Drawing.Point(766, 27);
            this.txtAdatt2F.Name = "txtAdatt2F";
            this.txtAdatt2F.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAdatt2F.Size = new System.Drawing.Size(203, 20);
            this.txtAdatt2F.StyleController = this.StyleController;
            this.txtAdatt2F.TabIndex = 4;
            this.txtAdatt2F.ToolTip = "(C) Codice commerciale del frammento cavo 2 in uscita, es. G3651";
            // 
            // txtAdatt1F
            // 
            this.txtAdatt1F.EditValue = "";
            this.txtAdatt1F.Location = new System.Drawing.Point(766, 5);
            this.txtAdatt1F.Name = "txtAdatt1F";
            this.txtAdatt1F.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAdatt1F.Size = new System.Drawing.Size(203, 20);
            this.txtAdatt1F.StyleController = this.StyleController;
            this.txtAdatt1F.TabIndex = 5;
            this.txtAdatt1F.ToolTip = "(C) Codice commerciale del frammento cavo 1 in uscita, es. Senza Cavo";
            // 
            // lblAdatt1F
            // 
            this.lblAdatt1F.Appearance.Options.UseTextOptions = true;
            this.lblAdatt1F.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAdatt1F.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdatt1F.Location = new System.Drawing.Point(649, 7);
            this.lblAdatt1F.Name = "lblAdatt1F";
            this.lblAdatt1F.Size = new System.Drawing.Size(111, 16);
            this.lblAdatt1F.StyleController = this.styleController1;
            this.lblAdatt1F.TabIndex = 15;
            this.lblAdatt1F.Text = "Codice 1";
            // 
            // ctrlPresaTV
            // 
            this.ctrlPresaTV.Codice = "";
            this.ctrlPresaTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlPresaTV.Label = "Presa TV";
            this.ctrlPresaTV.Location = new System.Drawing.Point(5, -2);
            this.ctrlPresaTV.Name = "ctrlPresaTV";
            this.ctrlPresaTV.ScegliEnabled = true;
            this.ctrlPresaTV.Size = new System.Drawing.Size(323, 42);
            this.ctrlPresaTV.TabIndex = 3;
            this.ctrlPresaTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlPresaTV_DettagliClick);
            this.ctrlPresaTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlPresaTV_ScegliClick);
            // 
            // ctrlPresaSAT
            // 
            this.ctrlPresaSAT.Codice = "";
            this.ctrlPresaSAT.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlPresaSAT.Label = "Presa SAT";
            this.ctrlPresaSAT.Location = new System.Drawing.Point(337, -2);
            this.ctrlPresaSAT.Name = "ctrlPresaSAT";
            this.ctrlPresaSAT.ScegliEnabled = true;
            this.ctrlPresaSAT.Size = new System.Drawing.Size(302, 42);
            this.ctrlPresaSAT.TabIndex = 5;
            this.ctrlPresaSAT.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlPresaSAT_DettagliClick);
            this.ctrlPresaSAT.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlPresaSAT_ScegliClick);
            // 
            // ctrlPresaSATTV
            // 
            this.ctrlPresaSATTV.Codice = "";
            this.ctrlPresaSATTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlPresaSATTV.Label = "Presa SAT + TV";
            this.ctrlPresaSATTV.Location = new System.Drawing.Point(5, 36);
            this.ctrlPresaSATTV.Name = "ctrlPresaSATTV";
            this.ctrlPresaSATTV.ScegliEnabled = true;
            this.ctrlPresaSATTV.Size = new System.Drawing.Size(634, 44);
            this.ctrlPresaSATTV.TabIndex = 7;
            this.ctrlPresaSATTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlPresaSATTV_DettagliClick);
            this.ctrlPresaSATTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlPresaSATTV_ScegliClick);
            // 
            // panelControlEx4
            // 
            this.panelControlEx4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx4.Controls.Add(this.ctrlResistenzaChiusuraMultiswitchWideband);
            this.panelControlEx4.Controls.Add(this.ctrlResistenzaChiusura);
            this.panelControlEx4.Controls.Add(this.ctrlParabolaWideband);
            this.panelControlEx4.Controls.Add(this.ctrlLNBWideband);
            this.panelControlEx4.Controls.Add(this.labelControl4);
            this.panelControlEx4.Controls.Add(this.seMassimoAttenuatore);
            this.panelControlEx4.Controls.Add(this.seMinimoAttenuatore);
            this.panelControlEx4.Controls.Add(this.txtCodiceAttenuatore);
            this.panelControlEx4.Controls.Add(this.labelControl3);
            this.panelControlEx4.Controls.Add(this.labelControl2);
            this.panelControlEx4.Controls.Add(this.seNumeroSwitchCascata);
            this.panelControlEx4.Controls.Add(this.labelControl1);
            this.panelControlEx4.Controls.Add(this.seNumeroPreseDerivata);
            this.panelControlEx4.Controls.Add(this.ctrlParabola);
            this.panelControlEx4.Controls.Add(this.ctrlLNB);
            this.panelControlEx4.Location = new System.Drawing.Point(12, 350);
            this.panelControlEx4.Name = "panelControlEx4";
            this.panelControlEx4.PanelLineStyleController = null;
            this.panelControlEx4.Size = new System.Drawing.Size(982, 228);
            this.panelControlEx4.TabIndex = 6;
            this.panelControlEx4.Title = "Componenti utenti";
            this.panelControlEx4.TitleStyleController = null;
            this.panelControlEx4.UseDefaultStyle = false;
            // 
            // ctrlResistenzaChiusuraMultiswitchWideband
            // 
            this.ctrlResistenzaChiusuraMultiswitchWideband.Codice = "";
            this.ctrlResistenzaChiusuraMultiswitchWideband.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlResistenzaChiusuraMultiswitchWideband.Label = "Resistenza di chiusura Multiswitch Wideband";
            this.ctrlResistenzaChiusuraMultiswitchWideband.Location = new System.Drawing.Point(5, 165);
            this.ctrlResistenzaChiusuraMultiswitchWideband.Name = "ctrlResistenzaChiusuraMultiswitchWideband";
            this.ctrlResistenzaChiusuraMultiswitchWideband.ScegliEnabled = true;
            this.ctrlResistenzaChiusuraMultiswitchWideband.Size = new System.Drawing.Size(962, 45);
            this.ctrlResistenzaChiusuraMultiswitchWideband.TabIndex = 17;
            this.ctrlResistenzaChiusuraMultiswitchWideband.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusuraMultiswitchWideband_DettagliClick);
            this.ctrlResistenzaChiusuraMultiswitchWideband.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusuraMultiswitchWideband_ScegliClick);
            // 
            // ctrlResistenzaChiusura
            // 
            this.ctrlResistenzaChiusura.Codice = "";
            this.ctrlResistenzaChiusura.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlResistenzaChiusura.Label = "Resistenza di chiusura";
            this.ctrlResistenzaChiusura.Location = new System.Drawing.Point(5, 116);
            this.ctrlResistenzaChiusura.Name = "ctrlResistenzaChiusura";
            this.ctrlResistenzaChiusura.ScegliEnabled = true;
            this.ctrlResistenzaChiusura.Size = new System.Drawing.Size(962, 45);
            this.ctrlResistenzaChiusura.TabIndex = 16;
            this.ctrlResistenzaChiusura.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusura_DettagliClick);
            this.ctrlResistenzaChiusura.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusura_ScegliClick);
            // 
            // ctrlParabolaWideband
            // 
            this.ctrlParabolaWideband.Codice = "";
            this.ctrlParabolaWideband.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlParabolaWideband.Label = "Parabola Wideband";
            this.ctrlParabolaWideband.Location = new System.Drawing.Point(5, 63);
            this.ctrlParabolaWideband.Name = "ctrlParabolaWideband";
            this.ctrlParabolaWideband.ScegliEnabled = true;
            this.ctrlParabolaWideband.Size = new System.Drawing.Size(962, 45);
            this.ctrlParabolaWideband.TabIndex = 15;
            this.ctrlParabolaWideband.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabolaWideband_DettagliClick);
            this.ctrlParabolaWideband.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabolaWideband_ScegliClick);
            // 
            // ctrlLNBWideband
            // 
            this.ctrlLNBWideband.Codice = "";
            this.ctrlLNBWideband.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlLNBWideband.Label = "LNB Wideband";
            this.ctrlLNBWideband.Location = new System.Drawing.Point(5, 15);
            this.ctrlLNBWideband.Name = "ctrlLNBWideband";
            this.ctrlLNBWideband.ScegliEnabled = true;
            this.ctrlLNBWideband.Size = new System.Drawing.Size(962, 45);
            this.ctrlLNBWideband.TabIndex = 14;
            this.ctrlLNBWideband.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBWideband_DettagliClick);
            this.ctrlLNBWideband.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBWideband_ScegliClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(824, 190);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(128, 16);
            this.labelControl4.StyleController = this.styleController1;
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Attenuatori";
            // 
            // seMassimoAttenuatore
            // 
            this.seMassimoAttenuatore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMassimoAttenuatore.Location = new System.Drawing.Point(900, 188);
            this.seMassimoAttenuatore.Name = "seMassimoAttenuatore";
            this.seMassimoAttenuatore.Properties.Appearance.Options.UseTextOptions = true;
            this.seMassimoAttenuatore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seMassimoAttenuatore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMassimoAttenuatore.Properties.Mask.EditMask = "n";
            this.seMassimoAttenuatore.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMassimoAttenuatore.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seMassimoAttenuatore.Size = new System.Drawing.Size(67, 20);
            this.seMassimoAttenuatore.StyleController = this.StyleController;
            this.seMassimoAttenuatore.TabIndex = 8;
            this.seMassimoAttenuatore.ToolTip = "(D) Attenuazione massima di segnale richiesta agli attenuatori (Ref. PL001, PL006" +
    ", PL011) [dB]";
            // 
            // seMinimoAttenuatore
            // 
            this.seMinimoAttenuatore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMinimoAttenuatore.Location = new System.Drawing.Point(765, 188);
            this.seMinimoAttenuatore.Name = "seMinimoAttenuatore";
            this.seMinimoAttenuatore.Properties.Appearance.Options.UseTextOptions = true;
            this.seMinimoAttenuatore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seMinimoAttenuatore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMinimoAttenuatore.Properties.Mask.EditMask = "n";
            this.seMinimoAttenuatore.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMinimoAttenuatore.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seMinimoAttenuatore.Size = new System.Drawing.Size(65, 20);
            this.seMinimoAttenuatore.StyleController = this.StyleController;
            this.seMinimoAttenuatore.TabIndex = 7;
            this.seMinimoAttenuatore.ToolTip = "(D) Attenuazione minima di segnale richiesta agli attenuatori (Ref. PL001, PL006," +
    " PL011) [dB]";
            // 
            // txtCodiceAttenuatore
            // 
            this.txtCodiceAttenuatore.EditValue = "";
            this.txtCodiceAttenuatore.Location = new System.Drawing.Point(798, 210);
            this.txtCodiceAttenuatore.Name = "txtCodiceAttenuatore";
            this.txtCodiceAttenuatore.Properties.MaxLength = 50;
            this.txtCodiceAttenuatore.Size = new System.Drawing.Size(169, 20);
            this.txtCodiceAttenuatore.StyleController = this.StyleController;
            this.txtCodiceAttenuatore.TabIndex = 9;
            this.txtCodiceAttenuatore.ToolTip = "(C) Codice commerciale degli attenuatori (Ref. PL011, PL006, PL001) che verranno" +
    " utilizzati";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(608, 212);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(186, 16);
            this.labelControl3.StyleController = this.styleController1;
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Codice attenuatore";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(13, 212);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(493, 16);
            this.labelControl2.StyleController = this.styleController1;
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "Numero di Multiswitch Wideband in cascata lato ingresso unico derivato";
            // 
            // seNumeroSwitchCascata
            // 
            this.seNumeroSwitchCascata.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroSwitchCascata.Location = new System.Drawing.Point(511, 210);
            this.seNumeroSwitchCascata.Name = "seNumeroSwitchCascata";
            this.seNumeroSwitchCascata.Properties.Appearance.Options.UseTextOptions = true;
            this.seNumeroSwitchCascata.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seNumeroSwitchCascata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroSwitchCascata.Properties.Mask.EditMask = "n";
            this.seNumeroSwitchCascata.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroSwitchCascata.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seNumeroSwitchCascata.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroSwitchCascata.Size = new System.Drawing.Size(67, 20);
            this.seNumeroSwitchCascata.StyleController = this.StyleController;
            this.seNumeroSwitchCascata.TabIndex = 6;
            this.seNumeroSwitchCascata.ToolTip = "(D) Definisci il numero di Multiswitch Wideband connessi in cascata lato ingresso" +
    " unico derivato. es: 1,2, 3...";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 190);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(493, 16);
            this.labelControl1.StyleController = this.styleController1;
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Numero di prese derivate UNE100";
            // 
            // seNumeroPreseDerivata
            // 
            this.seNumeroPreseDerivata.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroPreseDerivata.Location = new System.Drawing.Point(510, 188);
            this.seNumeroPreseDerivata.Name = "seNumeroPreseDerivata";
            this.seNumeroPreseDerivata.Properties.Appearance.Options.UseTextOptions = true;
            this.seNumeroPreseDerivata.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seNumeroPreseDerivata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroPreseDerivata.Properties.Mask.EditMask = "n";
            this.seNumeroPreseDerivata.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroPreseDerivata.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seNumeroPreseDerivata.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroPreseDerivata.Size = new System.Drawing.Size(67, 20);
            this.seNumeroPreseDerivata.StyleController = this.StyleController;
            this.seNumeroPreseDerivata.TabIndex = 5;
            this.seNumeroPreseDerivata.ToolTip = "(D) Definisci il numero di prese derivate 100 [dB] per questa configurazione";
            // 
            // ctrlParabola
            // 
            this.ctrlParabola.Codice = "";
            this.ctrlParabola.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlParabola.Label = "Parabola";
            this.ctrlParabola.Location = new System.Drawing.Point(5, 63);
            this.ctrlParabola.Name = "ctrlParabola";
            this.ctrlParabola.ScegliEnabled = true;
            this.ctrlParabola.Size = new System.Drawing.Size(962, 45);
            this.ctrlParabola.TabIndex = 7;
            this.ctrlParabola.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabola_DettagliClick);
            this.ctrlParabola.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabola_ScegliClick);
            // 
            // ctrlLNB
            // 
            this.ctrlLNB.Codice = "";
            this.ctrlLNB.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlLNB.Label = "LNB";
            this.ctrlLNB.Location = new System.Drawing.Point(5, 15);
            this.ctrlLNB.Name = "ctrlLNB";
            this.ctrlLNB.ScegliEnabled = true;
            this.ctrlLNB.Size = new System.Drawing.Size(962, 45);
            this.ctrlLNB.TabIndex = 6;
            this.ctrlLNB.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNB_DettagliClick);
            this.ctrlLNB.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNB_ScegliClick);
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.ctrlRicevitoreOtticoSATTV);
            this.panelControlEx5.Controls.Add(this.ctrlTrasmettitoreOtticoSATTV);
            this.panelControlEx5.Controls.Add(this.ctrlRicevitoreOtticoTV);
            this.panelControlEx5.Controls.Add(this.ctrlTrasmettitoreOtticoTV);
            this.panelControlEx5.Location = new System.Drawing.Point(12, 584);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(486, 117);
            this.panelControlEx5.TabIndex = 7;
            this.panelControlEx5.Title = "Componenti ottici";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = false;
            // 
            // ctrlRicevitoreOtticoSATTV
            // 
            this.ctrlRicevitoreOtticoSATTV.Codice = "";
            this.ctrlRicevitoreOtticoSATTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlRicevitoreOtticoSATTV.Label = "Ricevitore ottico segnale SAT+TV";
            this.ctrlRicevitoreOtticoSATTV.Location = new System.Drawing.Point(5, 76);
            this.ctrlRicevitoreOtticoSATTV.Name = "ctrlRicevitoreOtticoSATTV";
            this.ctrlRicevitoreOtticoSATTV.ScegliEnabled = true;
            this.ctrlRicevitoreOtticoSATTV.Size = new System.Drawing.Size(467, 45);
            this.ctrlRicevitoreOtticoSATTV.TabIndex = 7;
            this.ctrlRicevitoreOtticoSATTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoSATTV_DettagliClick);
            this.ctrlRicevitoreOtticoSATTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoSATTV_ScegliClick);
            // 
            // ctrlTrasmettitoreOtticoSATTV
            // 
            this.ctrlTrasmettitoreOtticoSATTV.Codice = "";
            this.ctrlTrasmettitoreOtticoSATTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlTrasmettitoreOtticoSATTV.Label = "Trasmettitore ottico segnale SAT+TV";
            this.ctrlTrasmettitoreOtticoSATTV.Location = new System.Drawing.Point(5, 28);
            this.ctrlTrasmettitoreOtticoSATTV.Name = "ctrlTrasmettitoreOtticoSATTV";
            this.ctrlTrasmettitoreOtticoSATTV.ScegliEnabled = true;
            this.ctrlTrasmettitoreOtticoSATTV.Size = new System.Drawing.Size(467, 45);
            this.ctrlTrasmettitoreOtticoSATTV.TabIndex = 5;
            this.ctrlTrasmettitoreOtticoSATTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOtticoSATTV_DettagliClick);
            this.ctrlTrasmettitoreOtticoSATTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOtticoSATTV_ScegliClick);
            // 
            // ctrlRicevitoreOtticoTV
            // 
            this.ctrlRicevitoreOtticoTV.Codice = "";
            this.ctrlRicevitoreOtticoTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlRicevitoreOtticoTV.Label = "Ricevitore ottico segnale TV";
            this.ctrlRicevitoreOtticoTV.Location = new System.Drawing.Point(5, 52);
            this.ctrlRicevitoreOtticoTV.Name = "ctrlRicevitoreOtticoTV";
            this.ctrlRicevitoreOtticoTV.ScegliEnabled = true;
            this.ctrlRicevitoreOtticoTV.Size = new System.Drawing.Size(465, 45);
            this.ctrlRicevitoreOtticoTV.TabIndex = 6;
            this.ctrlRicevitoreOtticoTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoTV_DettagliClick);
            this.ctrlRicevitoreOtticoTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoTV_ScegliClick);
            // 
            // ctrlTrasmettitoreOtticoTV
            // 
            this.ctrlTrasmettitoreOtticoTV.Codice = "";
            this.ctrlTrasmettitoreOtticoTV.Font = new System.Drawing.Font("Tahoma", 13F);
            this.ctrlTrasmettitoreOtticoTV.Label = "Trasmettitore ottico segnale TV";
            this.ctrlTrasmettitoreOtticoTV.Location = new System.Drawing.Point(5, 4);
            this.ctrlTrasmettitoreOtticoTV.Name = "ctrlTrasmettitoreOtticoTV";
            this.ctrlTrasmettitoreOtticoTV.ScegliEnabled = true;
            this.ctrlTrasmettitoreOtticoTV.Size = new System.Drawing.Size(465, 45);
            this.ctrlTrasmettitoreOtticoTV.TabIndex = 4;
            this.ctrlTrasmettitoreOtticoTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOttico_DettagliClick);
            this.ctrlTrasmettitoreOtticoTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOttico_ScegliClick);
            // 
            // panelControlEx6
            // 
            this.panelControlEx6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx6.Controls.Add(this.txtHospitality);
            this.panelControlEx6.Controls.Add(this.labelControl8);
            this.panelControlEx6.Location = new System.Drawing.Point(12, 584);
            this.panelControlEx6.Name = "panelControlEx6";
            this.panelControlEx6.PanelLineStyleController = null;
            this.panelControlEx6.Size = new System.Drawing.Size(486, 30);
            this.panelControlEx6.TabIndex = 8;
            this.panelControlEx6.Title = "Hospitality";
            this.panelControlEx6.TitleStyleController = null;
            this.panelControlEx6.UseDefaultStyle = false;
            // 
            // txtHospitality
            // 
            this.txtHospitality.EditValue = "";
            this.txtHospitality.Location = new System.Drawing.Point(261, 3);
            this.txtHospitality.Name = "txtHospitality";
            this.txtHospitality.Properties.MaxLength = 50;
            this.txtHospitality.Size = new System.Drawing.Size(212, 20);
            this.txtHospitality.StyleController = this.StyleController;
            this.txtHospitality.TabIndex = 0;
            this.txtHospitality.ToolTip = "(C) Definisci Hotel/Camping/Villaggio/Altro";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(2, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(251, 16);
            this.labelControl8.StyleController = this.styleController1;
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "L\'hospitality è un Hotel/Camping/Villaggio/Altro?";
            // 
            // FrmDefaultWizard
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 769);
            this.Controls.Add(this.panelControlEx6);
            this.Controls.Add(this.panelControlEx5);
            this.Controls.Add(this.panelControlEx4);
            this.Controls.Add(this.panelControlEx3);
            this.Controls.Add(this.panelControlEx2);
            this.Controls.Add(this.panelControlEx1);
            this.Controls.Add(this.pnlLivelloSegnali);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.ctrlHeader1);
            this.Name = "FrmDefaultWizard";
            this.Text = "Glossario";
            ((System.ComponentModel.ISupportInitialize)(this.StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLivelloSegnali)).EndInit();
            this.pnlLivelloSegnali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaDistribuzione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPiani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaCentraleTestaScala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaSorgenteCentrale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
            this.panelControlEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdatt2F.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdatt1F.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx4)).EndInit();
            this.panelControlEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seMassimoAttenuatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinimoAttenuatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceAttenuatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroSwitchCascata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseDerivata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx6)).EndInit();
            this.panelControlEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHospitality.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
