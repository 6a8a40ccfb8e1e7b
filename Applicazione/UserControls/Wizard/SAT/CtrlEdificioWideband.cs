/*
 * Edits the satellite count, the dish count and the multiswitch position of the plant inside the
 * Documento given to SetData, and writes each combo change straight back into that plant. LoadData
 * fills the combos and the embedded building editor from the model. It must follow SetData,
 * because Impianto reads through the documento field. ValidateData checks outlet coverage and
 * whether the largest splitter has enough outputs for every riser. It shows all failures in one
 * message and raises OnBeforeClose only when every check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Common;
using static Applicazione.Common.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Applicazione.Common.Structural;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Language;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Language.UserControls.CtrlProperty;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.UserControls.Wizard.SAT
{
    /// <summary>
    /// Keeps no plant data of its own: every combo reads and writes through documento, and LoadData
    /// hands the same Impianto instance to ctrlEdificioWizard, so both editors change one shared
    /// model.
    /// </summary>
    public class CtrlEdificioWideband : CtrlBase
    {
        /// <summary>
        /// Stays null until SetData receives a Documento, and the satellite and dish handlers are
        /// attached in InitializeComponent, so a selection change on either combo before SetData
        /// would dereference a null documento.
        /// </summary>
        Documento documento;

        /// <summary>
        /// Owns pnlImpianto, which is created with this container; Dispose releases it when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PanelTitolo pnlImpianto;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlEdificioWizard ctrlEdificioWizard;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNumeroParabole;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlPosizioneMultiswitch;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPosizioneMultiswitch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl pnlParabola;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlNumeroSatelliti;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNumeroSatelliti;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// HelpFile is assigned after the layout is built, and GetHelpFile returns it unchanged.
        /// </summary>
        public CtrlEdificioWideband()
        {
            InitializeComponent();

            HelpFile = Resources.HelpFiles.CtrlEdificioWideband;
        }
        /// <summary>
        /// Reads documento.Impianto again on every access, but ctrlEdificioWizard keeps the
        /// instance it was given at the last LoadData.
        /// </summary>
        private Impianto Impianto => documento.Impianto;
        /// <summary>
        /// Any argument that is not a Documento is ignored and the previous value is kept, so at
        /// least one call with a Documento must come before LoadData.
        /// </summary>
        public override void SetData(Object obj)
        {
            if (obj is Documento)
            {
                documento = obj as Documento;
            }
        }

        public override void LoadData()
        {
            ctrlEdificioWizard.SetData(Impianto);

            cmbNumeroSatelliti.EditValue = Impianto.ImpiantoWizard.NumeroSatelliti;
            // NumeroParabole counts from 1 and the combo index from 0, so 2 dishes select index 1.
            // cmbNumeroParabole_SelectedIndexChanged does the reverse mapping.
            cmbNumeroParabole.SelectedIndex = Impianto.ImpiantoWizard.NumeroParabole - 1;
            // The handler is removed before the index is set so that loading from the model does
            // not write the value back or reload the building editor. Removing it before adding it
            // also keeps repeated LoadData calls from subscribing twice, and this is the only
            // place the handler is attached.
            cmbPosizioneMultiswitch.SelectedIndexChanged -= CmbPosizioneMultiswitch_SelectedIndexChanged;
            // The index is cast directly to and from PosizioniMultiswitch, so the combo items must
            // stay in the same order as that enum.
            cmbPosizioneMultiswitch.SelectedIndex = (int)Impianto.PosizioneMultiswitch;
            cmbPosizioneMultiswitch.SelectedIndexChanged += CmbPosizioneMultiswitch_SelectedIndexChanged;
            // This runs last so it can force the dish index to 0 after the model value has been
            // loaded.
            RefreshNumeroParabole();
        }
        /// <summary>
        /// This handler is attached only by LoadData, so changes the user makes before the first
        /// LoadData are not written to the model.
        /// </summary>
        private void CmbPosizioneMultiswitch_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            Impianto.PosizioneMultiswitch = (Impianto.PosizioniMultiswitch)cmbPosizioneMultiswitch.SelectedIndex;
            // Reloads the building editor so it reflects the new multiswitch position.
            ctrlEdificioWizard.LoadData();
        }
        /// <summary>
        /// Called from LoadData and after every satellite change. Moving from 1 to 2 satellites
        /// only unlocks the combo and leaves the index at 0, so the model keeps 1 dish until the
        /// user picks 2.
        /// </summary>
        private void RefreshNumeroParabole()
        {
            // With fewer than two satellites the dish choice is locked. With exactly one satellite
            // the index is forced to 0, and the resulting change event stores 1 dish in the model.
            cmbNumeroParabole.Properties.ReadOnly = Impianto.ImpiantoWizard.NumeroSatelliti < 2;

            if (Impianto.ImpiantoWizard.NumeroSatelliti == 1)
            {
                cmbNumeroParabole.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// The single-family check looks at each unit, while the later coverage checks use the
        /// building totals. Both failure paths return false without raising OnModifiedData.
        /// </summary>
        public override Boolean ValidateData()
        {
            // For buildings that are not single-family, ret stays true until the &= steps below.
            Boolean ret = true;

            //verifico che nel caso di edificio monofamiliare ci sia cyrinia una presa nell'edificio
            if (Impianto.Edificio.TipoEdificio == Edificio.TipiEdificio.Monofamiliare)
            {
                // A single-family building passes only if at least one unit has a TV, demixed or
                // SAT outlet. Otherwise the method stops here without running the checks below.
                ret = (Impianto.Edificio.GetUnitaImmobiliari().Any(x => ((x.NumeroPreseTV + x.NumeroPreseDemiscelate + x.NumeroPreseSAT) > 0)) ? true : false);
                // A single-family building with no outlets shows only this message, even if the
                // later checks would also fail.
                if (!ret)
                {
                    MessageManager.ShowInfo(ResMessaggi.EdificioSenzaPrese);
                    return ret;
                }
            }
            //verifica del numero di derivazioni dal montante
            Boolean isCorrectSat = (Impianto.Edificio.NumeroPreseDemiscelate + Impianto.Edificio.NumeroPreseSAT) > 0;
            // Demixed outlets count toward both totals. For example, 0 SAT, 0 TV and 2 demixed
            // outlets pass both the SAT and the TV checks.
            Boolean isCorrectTV = (Impianto.Edificio.NumeroPreseTV + Impianto.Edificio.NumeroPreseDemiscelate) > 0;

            //calcolo dal portante
            Int32 numeroUsciteDivisoreMaggiore = DataStoreManager.GetDivisori(DataStoreManager.OrigineArchivi, documento).Max(x => x.NumeroUscite);

            // Example: 2 risers per stair times 3 stairs gives 6, which passes against a largest
            // splitter of 8 outputs and fails against one of 4. The splitter list must not be
            // empty, because Max throws on an empty sequence.
            Boolean isApparatiPerMontanteOK = (Impianto.Edificio.NumeroMontantiPerScala * Impianto.Edificio.NumeroScale) <= numeroUsciteDivisoreMaggiore;

            // Each check is kept in its own variable, so the message block below can report every
            // failed check, not only the first.
            ret &= isCorrectSat;
            ret &= isApparatiPerMontanteOK;

            // TV coverage counts only when the plant carries TV.
            if (Impianto.IsTV)
                ret &= isCorrectTV;

            // Each failing check adds its own line to a single message.
            if (!ret)
            {
                String messaggio = String.Empty;
                // capoRiga starts empty and becomes a newline after the first message, so messages
                // are separated by line breaks with no leading blank line.
                String capoRiga = String.Empty;

                if (!isCorrectSat)
                {
                    messaggio += capoRiga + ResMessaggi.SATNonSufficientementeCoperto;
                    capoRiga = Environment.NewLine;
                }

                // IsTV is tested again because isCorrectTV is computed even for plants without TV.
                // Without this test, such a plant could report a TV failure that never affected
                // ret.
                if (Impianto.IsTV && !isCorrectTV)
                {
                    messaggio += capoRiga + ResMessaggi.TVdigitaleNonSufficientementeCoperto;
                    capoRiga = Environment.NewLine;
                }
                if (!isApparatiPerMontanteOK)
                {
                    // The format arguments are the required riser count, the largest splitter's
                    // output count and a newline.
                    messaggio += capoRiga + String.Format(ResMessaggi.IncongruenzaApparatiDaPortante, Impianto.Edificio.NumeroMontantiPerScala * Impianto.Edificio.NumeroScale, numeroUsciteDivisoreMaggiore, Environment.NewLine);
                    capoRiga = Environment.NewLine;
                }

                // All failures are shown in one ShowInfo call.
                MessageManager.ShowInfo(messaggio);

            }
            else
            {
                // The close notification is raised only when every check passed.
                OnModifiedData(new ModifiedDataEventArgs(ret));
            }

            return ret;
        }

        /// <summary>
        /// Attached in InitializeComponent to cmbNumeroSatelliti. Parsing through ToString accepts
        /// EditValue whether it holds the model's Int32 set by LoadData or an item string chosen by
        /// the user.
        /// </summary>
        private void cmbTipoSegnale_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            // The combo holds only "1" and "2" and text editing is disabled, so the value parses
            // as 1 or 2.
            Impianto.ImpiantoWizard.NumeroSatelliti = Int32.Parse(cmbNumeroSatelliti.EditValue.ToString());

            // Runs after the model update, so the read-only lock and the forced dish index use the
            // new satellite count.
            RefreshNumeroParabole();
        }

        /// <summary>
        /// Attached in InitializeComponent, so unlike the multiswitch handler it also runs when
        /// LoadData or RefreshNumeroParabole set the index. Index 1 stores 2 dishes.
        /// </summary>
        private void cmbNumeroParabole_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            Impianto.ImpiantoWizard.NumeroParabole = cmbNumeroParabole.SelectedIndex + 1;
        }

        /// <summary>
        /// Returns a fixed resource string that does not read documento, so it can be called before
        /// SetData.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheWizard.StepEdificioCascataIntestazione;
        }

        public String GetDidascalia()
        {
            return ResStringheWizard.StepEdificioCascataDidascalia;
        }

        /// <summary>
        /// Returns the value the constructor assigned.
        /// </summary>
        public string GetHelpFile()
        {
            return HelpFile;
        }

        /// <summary>
        /// Child controls are released through the Controls hierarchy by base.Dispose; components
        /// covers the container-owned pnlImpianto.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these controllers already exist
        /// when InitializeComponent styles them and assigns them to the editors and labels.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichetta = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSottotitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitolo = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// The three rows are docked Top inside panelControl1, and the last one added docks first.
        /// This gives the order multiswitch, satellites, dishes from top to bottom, matching the Y
        /// positions 0, 30 and 60. The satellite and dish handlers are attached after EditValue is
        /// set to empty, so that initial value does not reach them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlImpianto = new PanelTitolo(this.components);
            this.cmbNumeroParabole = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlEdificioWizard = new CtrlEdificioWizard();
            this.pnlParabola = new DevExpress.XtraEditors.PanelControl();
            this.pnlPosizioneMultiswitch = new DevExpress.XtraEditors.PanelControl();
            this.cmbPosizioneMultiswitch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbNumeroSatelliti = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlNumeroSatelliti = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSottotitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
            this.pnlImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroParabole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParabola)).BeginInit();
            this.pnlParabola.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPosizioneMultiswitch)).BeginInit();
            this.pnlPosizioneMultiswitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneMultiswitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroSatelliti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNumeroSatelliti)).BeginInit();
            this.pnlNumeroSatelliti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleControllerEditor
            // 
            this.styleControllerEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.styleControllerEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 140);
            this.styleControllerTitolo.Appearance.Options.UseFont = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerSottotitolo
            // 
            this.styleControllerSottotitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 140);
            this.styleControllerSottotitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // pnlImpianto
            // 
            this.pnlImpianto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImpianto.Controls.Add(this.panelControl1);
            this.pnlImpianto.Location = new System.Drawing.Point(0, 0);
            this.pnlImpianto.Name = "pnlImpianto";
            this.pnlImpianto.PanelLineStyleController = null;
            this.pnlImpianto.Size = new System.Drawing.Size(780, 125);
            this.pnlImpianto.TabIndex = 0;
            this.pnlImpianto.Title = "Impianto";
            this.pnlImpianto.TitleStyleController = null;
            this.pnlImpianto.UseDefaultStyle = true;
            // 
            // cmbNumeroParabole
            // 
            this.cmbNumeroParabole.EditValue = "";
            this.cmbNumeroParabole.Location = new System.Drawing.Point(190, 5);
            this.cmbNumeroParabole.Name = "cmbNumeroParabole";
            this.cmbNumeroParabole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumeroParabole.Properties.DropDownRows = 2;
            this.cmbNumeroParabole.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbNumeroParabole.Properties.MaxLength = 1;
            this.cmbNumeroParabole.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNumeroParabole.Size = new System.Drawing.Size(150, 20);
            this.cmbNumeroParabole.StyleController = this.styleControllerEditor;
            this.cmbNumeroParabole.TabIndex = 1;
            this.cmbNumeroParabole.ToolTip = "Selezionare un valore dall'elenco";
            this.cmbNumeroParabole.SelectedIndexChanged += new System.EventHandler(this.cmbNumeroParabole_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 13);
            this.labelControl1.StyleController = this.styleControllerEtichetta;
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Numero parabole:";
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(10);
            this.pnlMain.Size = new System.Drawing.Size(800, 600);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.ctrlEdificioWizard);
            this.pnlCenter.Controls.Add(this.pnlImpianto);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(10, 10);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 580);
            this.pnlCenter.TabIndex = 0;
            // 
            // ctrlEdificioWizard
            // 
            this.ctrlEdificioWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlEdificioWizard.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioWizard.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlEdificioWizard.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioWizard.Appearance.Options.UseFont = true;
            this.ctrlEdificioWizard.AutoScroll = true;
            this.ctrlEdificioWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificioWizard.Location = new System.Drawing.Point(0, 131);
            this.ctrlEdificioWizard.Name = "ctrlEdificioWizard";
            this.ctrlEdificioWizard.Size = new System.Drawing.Size(780, 449);
            this.ctrlEdificioWizard.TabIndex = 1;
            // 
            // pnlParabola
            // 
            this.pnlParabola.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlParabola.Appearance.Options.UseBackColor = true;
            this.pnlParabola.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParabola.Controls.Add(this.cmbNumeroParabole);
            this.pnlParabola.Controls.Add(this.labelControl1);
            this.pnlParabola.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParabola.Location = new System.Drawing.Point(0, 60);
            this.pnlParabola.Name = "pnlParabola";
            this.pnlParabola.Size = new System.Drawing.Size(760, 30);
            this.pnlParabola.TabIndex = 2;
            // 
            // pnlPosizioneMultiswitch
            // 
            this.pnlPosizioneMultiswitch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlPosizioneMultiswitch.Appearance.Options.UseBackColor = true;
            this.pnlPosizioneMultiswitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPosizioneMultiswitch.Controls.Add(this.cmbPosizioneMultiswitch);
            this.pnlPosizioneMultiswitch.Controls.Add(this.labelControl2);
            this.pnlPosizioneMultiswitch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPosizioneMultiswitch.Location = new System.Drawing.Point(0, 0);
            this.pnlPosizioneMultiswitch.Name = "pnlPosizioneMultiswitch";
            this.pnlPosizioneMultiswitch.Size = new System.Drawing.Size(760, 30);
            this.pnlPosizioneMultiswitch.TabIndex = 0;
            // 
            // cmbPosizioneMultiswitch
            // 
            this.cmbPosizioneMultiswitch.EditValue = "";
            this.cmbPosizioneMultiswitch.Location = new System.Drawing.Point(190, 5);
            this.cmbPosizioneMultiswitch.Name = "cmbPosizioneMultiswitch";
            this.cmbPosizioneMultiswitch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPosizioneMultiswitch.Properties.DropDownRows = 3;
            this.cmbPosizioneMultiswitch.Properties.Items.AddRange(new object[] {
            "Sottotetto",
            "Intermedia",
            "Cantina"});
            this.cmbPosizioneMultiswitch.Properties.MaxLength = 50;
            this.cmbPosizioneMultiswitch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPosizioneMultiswitch.Size = new System.Drawing.Size(150, 20);
            this.cmbPosizioneMultiswitch.StyleController = this.styleControllerEditor;
            this.cmbPosizioneMultiswitch.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(0, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(180, 13);
            this.labelControl2.StyleController = this.styleControllerEtichetta;
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Posizione multiswitch:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(0, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(180, 13);
            this.labelControl3.StyleController = this.styleControllerEtichetta;
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Numero satelliti:";
            // 
            // cmbNumeroSatelliti
            // 
            this.cmbNumeroSatelliti.EditValue = "";
            this.cmbNumeroSatelliti.Location = new System.Drawing.Point(190, 5);
            this.cmbNumeroSatelliti.Name = "cmbNumeroSatelliti";
            this.cmbNumeroSatelliti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumeroSatelliti.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbNumeroSatelliti.Properties.MaxLength = 1;
            this.cmbNumeroSatelliti.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNumeroSatelliti.Size = new System.Drawing.Size(150, 20);
            this.cmbNumeroSatelliti.StyleController = this.styleControllerEditor;
            this.cmbNumeroSatelliti.TabIndex = 1;
            this.cmbNumeroSatelliti.ToolTip = "Selezionare un valore dall'elenco";
            this.cmbNumeroSatelliti.SelectedIndexChanged += new System.EventHandler(this.cmbTipoSegnale_SelectedIndexChanged);
            // 
            // pnlNumeroSatelliti
            // 
            this.pnlNumeroSatelliti.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlNumeroSatelliti.Appearance.Options.UseBackColor = true;
            this.pnlNumeroSatelliti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNumeroSatelliti.Controls.Add(this.cmbNumeroSatelliti);
            this.pnlNumeroSatelliti.Controls.Add(this.labelControl3);
            this.pnlNumeroSatelliti.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNumeroSatelliti.Location = new System.Drawing.Point(0, 30);
            this.pnlNumeroSatelliti.Name = "pnlNumeroSatelliti";
            this.pnlNumeroSatelliti.Size = new System.Drawing.Size(760, 30);
            this.pnlNumeroSatelliti.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pnlParabola);
            this.panelControl1.Controls.Add(this.pnlNumeroSatelliti);
            this.panelControl1.Controls.Add(this.pnlPosizioneMultiswitch);
            this.panelControl1.Location = new System.Drawing.Point(10, 30);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 90);
            this.panelControl1.TabIndex = 0;
            // 
            // CtrlEdificioWideband
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlEdificioWideband";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSottotitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
            this.pnlImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroParabole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParabola)).EndInit();
            this.pnlParabola.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPosizioneMultiswitch)).EndInit();
            this.pnlPosizioneMultiswitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneMultiswitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroSatelliti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNumeroSatelliti)).EndInit();
            this.pnlNumeroSatelliti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
