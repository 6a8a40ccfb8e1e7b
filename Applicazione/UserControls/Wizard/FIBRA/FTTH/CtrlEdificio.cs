/*
 * Wizard step in which the user picks the number of satellites and dishes, and which then checks
 * socket counts before the wizard may advance. SetData must run first, because every other member
 * reaches the plant data through the stored document. The combo handlers and LoadData copy the
 * choices to and from the plant's wizard data. ValidateData checks each unit and the whole
 * building against the optical receiver and splitter outputs, and also counts the derived sockets.
 * It then either shows one combined error message or raises step completion.
 */
namespace Applicazione.UserControls.Wizard.FIBRA.FTTH
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common;
    using Applicazione.Common.Structural;
    using Applicazione.Language;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public partial class CtrlEdificio : CtrlBase
    {
        #region field
        /// <summary>
        /// Assigned only by SetData; until then the Impianto property dereferences null.
        /// </summary>
        private Documento documento;
        #endregion

        #region constructor
        /// <summary>
        /// Designer setup runs first, so the combos exist before SetData and LoadData use them.
        /// </summary>
        public CtrlEdificio()
        {
            this.InitializeComponent();
            // GetHelpFile later returns this value.
            this.HelpFile = Applicazione.Resources.HelpFiles.FibraFTTHCtrlEdificio;
        }
        #endregion

        #region property
        /// <summary>
        /// Reads through the stored document on every access instead of keeping its own reference
        /// to the plant.
        /// </summary>
        private Impianto Impianto { get { return this.documento.Impianto; } }
        #endregion

        #region event
        private void cmbNumeroSatelliti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo lists only "2" and "4" and blocks typing, so the parse sees one of those
            // values; the stored count is written before RefreshNumeroParabole runs.
            this.Impianto.ImpiantoWizard.NumeroSatelliti = Int32.Parse(this.cmbNumeroSatelliti.EditValue.ToString());
            // Choosing four satellites disables the dish combo, but its stored value is left as it
            // was.
            this.RefreshNumeroParabole();
        }

        /// <summary>
        /// The dish count counts only with two satellites (Impianto reads NumeroParabole only then),
        /// so the dish combo is editable only for two satellites.
        /// </summary>
        private void RefreshNumeroParabole()
        {
            this.cmbNumeroParabole.Enabled = this.Impianto.ImpiantoWizard.NumeroSatelliti == 2;
        }

        /// <summary>
        /// Writes the plant value immediately, so ValidateData and later steps see the change
        /// without an explicit save.
        /// </summary>
        private void cmbNumeroParabole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means one dish and index 1 means two; LoadData applies the reverse mapping.
            this.Impianto.ImpiantoWizard.NumeroParabole = (this.cmbNumeroParabole.SelectedIndex + 1);
        }
        #endregion

        #region IAcquisizioneWizard membri di
        /// <summary>
        /// The wizard calls this before LoadData or ValidateData.
        /// </summary>
        public override void SetData(object obj)
        {
            // Any other object is ignored, and the previous document, or null, stays in place.
            if (obj is Documento)
            {
                this.documento = obj as Documento;
            }
        }

        /// <summary>
        /// Copies stored values into the combos, which is the reverse of what the two handlers do.
        /// </summary>
        public override void LoadData()
        {
            this.cmbNumeroSatelliti.EditValue = this.Impianto.ImpiantoWizard.NumeroSatelliti;
            // A stored dish count of 1 or 2 selects index 0 or 1.
            this.cmbNumeroParabole.SelectedIndex = this.Impianto.ImpiantoWizard.NumeroParabole - 1;
            // Runs after both combos are set, so the dish combo's enabled state matches the loaded
            // satellite count.
            this.RefreshNumeroParabole();
        }

        /// <summary>
        /// Runs four checks in turn: a per-unit socket check that depends on the receiver type,
        /// building SAT and TV totals, and a derived-socket count. It then either shows one error
        /// box or raises the completion event, and returns the combined result so the wizard can
        /// block advancing.
        /// </summary>
        public override bool ValidateData()
        {
            // The DCSS and legacy branches below overwrite this; otherwise it stays true, and the
            // later &= steps can only clear it.
            bool result = true;
            // Each check keeps its own flag apart from result, so the error message can list every
            // failing check and not only the first.
            bool isValiPreseDemiscelate;
            bool isValiPreseTotaliSAT;
            bool isValiPreseTV;
            bool isValiPreseDerivate;
            Int32 numeroPreseDerivate = 0;

            // Starting true means that when the receiver is neither DCSS nor legacy, the per-unit
            // check is skipped and its message can never appear.
            isValiPreseDemiscelate = true;
            isValiPreseTV = true;

            // IsDCSS is tested first, so a receiver that reports both DCSS and legacy takes the
            // DCSS limits.
            if (this.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
            {
                // A unit may have at most receiver outputs × the largest splitter output count
                // sockets in total, and at most outputs × the default derived-socket count SAT
                // plus demixed sockets; e.g. 4 outputs, best splitter 8, default 2 gives 32 and 8.
                int uscita = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                // Max throws on an empty sequence, so GetDivisori must return at least one
                // splitter whenever the receiver is DCSS or legacy.
                int max = uscita * Impianto.ImpiantoWizard.GetDivisori().Max(x => x.NumeroUscite);
                int numeroDemiscelatoreSATMaxPerUI = uscita * Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;

                // Walks stairs, floors and units in order; an empty stair or floor just
                // contributes nothing, and the flag stays true.
                foreach (Scala scala in this.Impianto.Edificio.Scale)
                {
                    // The flag also stops the outer loops, so the scan ends at the first failing
                    // unit.
                    if (!isValiPreseDemiscelate)
                        break;

                    foreach (Piano piano in scala.Piani)
                    {
                        // Repeats the outer-loop test, because the break in the unit loop leaves
                        // only that innermost loop.
                        if (!isValiPreseDemiscelate)
                            break;

                        foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari)
                        {
                            // Demixed sockets count against the SAT limit as well as against the
                            // total.
                            int preseSat = (ui.NumeroPreseDemiscelate + ui.NumeroPreseSAT);
                            int preseTv = (ui.NumeroPreseTV);

                            // With the limits above, a unit with 3 demixed and 6 SAT sockets (9 >
                            // 8) fails, even when its total is under 32.
                            if (preseSat > numeroDemiscelatoreSATMaxPerUI || preseSat + preseTv > max)
                            {
                                // Clearing the flag before the break is what makes the enclosing
                                // floor and stair loops stop too.
                                isValiPreseDemiscelate = false;
                                break;
                            }
                        }
                    }
                }

                // Overwrites the initial true, so this branch alone decides result before the &=
                // steps.
                result = isValiPreseDemiscelate;
            }
            else if (this.Impianto.ImpiantoWizard.RicevitoreOttico.IsLegacy)
            {
                // Same scan as the DCSS branch; only the SAT-plus-demixed limit differs.
                int uscita = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                // e.g. 4 outputs and a best splitter of 8 give a total limit of 32, with a
                // SAT-plus-demixed limit of 4.
                int max = uscita * Impianto.ImpiantoWizard.GetDivisori().Max(x => x.NumeroUscite);
                // Legacy receivers allow only one SAT or demixed socket per receiver output in
                // each unit.
                int numeroDemiscelatoreSATMaxPerUI = uscita;

                foreach (Scala scala in this.Impianto.Edificio.Scale)
                {
                    if (!isValiPreseDemiscelate)
                        break;

                    foreach (Piano piano in scala.Piani)
                    {
                        if (!isValiPreseDemiscelate)
                            break;

                        foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari)
                        {
                            int preseSat = (ui.NumeroPreseDemiscelate + ui.NumeroPreseSAT);
                            int preseTv = (ui.NumeroPreseTV);

                            // With 4 outputs, a unit with 2 demixed and 3 SAT sockets fails here
                            // (5 > 4), though the same unit would pass under DCSS with a default
                            // of 2 (limit 8).
                            if (preseSat > numeroDemiscelatoreSATMaxPerUI || preseSat + preseTv > max)
                            {
                                isValiPreseDemiscelate = false;
                                break;
                            }
                        }
                    }
                }

                // Overwrites result, exactly as the DCSS branch does.
                result = isValiPreseDemiscelate;
            }

            // Building totals: demixed sockets count toward both the SAT limit and the TV limit.
            isValiPreseTotaliSAT = ((this.Impianto.Edificio.NumeroPreseDemiscelate + this.Impianto.Edificio.NumeroPreseSAT) <= Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata);
            // The TV total is compared with the same default derived-socket value used for SAT,
            // and equality passes.
            isValiPreseTV = ((this.Impianto.Edificio.NumeroPreseTV + this.Impianto.Edificio.NumeroPreseDemiscelate) <= Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata);

            isValiPreseDerivate = true;

            // The count starts from the default, then adds one per floor when the receiver sits at
            // the stair (Scala), and one per unit otherwise; e.g. default 2 with 2 stairs of 5 floors
            // gives 12.
            numeroPreseDerivate = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;
            // The receiver position decides whether floors or units are counted.
            if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.Scala)
            {
                foreach (var scala in Impianto.Edificio.Scale)
                {
                    // Adds one per floor, whatever the number of units on it.
                    foreach (var piano in scala.Piani)
                        numeroPreseDerivate += 1;
                }
            }
            else
            {
                foreach (var scala in Impianto.Edificio.Scale)
                {
                    foreach (var piano in scala.Piani)
                    {
                        // e.g. default 2 with one stair of 3 floors holding 4 units each gives 2 +
                        // 12 = 14.
                        foreach (var unitaImmobiliare in piano.UnitaImmobiliari)
                            numeroPreseDerivate += 1;
                    }
                }
            }

            // The check is strict, so a count equal to the maximum also fails.
            isValiPreseDerivate = numeroPreseDerivate < Impianto.ParametriImpianto.ImpiantoWizardDefaultData.NumeroDerivazioniAlimentate;

            // The derived-socket check applies whatever the receiver type, even when the per-unit
            // scan was skipped.
            result &= isValiPreseDerivate;

            // The SAT and TV totals count only when the plant carries that service.
            if (Impianto.IsSAT)
                result &= isValiPreseTotaliSAT;

            // With neither IsSAT nor IsTV, only the per-unit and derived checks decide result.
            if (Impianto.IsTV)
                result &= isValiPreseTV;

            // A failure shows one combined error box instead of raising the completion event.
            if (!result)
            {
                string messaggio = String.Empty;
                // Holds an empty string until the first message is added, so line breaks appear
                // only between messages.
                string newLine = String.Empty;

                // Messages are added in a fixed order: per-unit limits, SAT total, TV total, then
                // derived sockets.
                if (!isValiPreseDemiscelate)
                {
                    messaggio += newLine + ResStringheUI.StringheUI001;
                    newLine = Environment.NewLine;
                }

                // Repeats the IsSAT test, so a failing SAT total adds a message only when that
                // check actually counted toward result; the TV message below works the same way.
                if (Impianto.IsSAT && !isValiPreseTotaliSAT)
                {
                    messaggio += newLine + ResStringheErroriUtente.StringheErroriUtente04592;
                    newLine = Environment.NewLine;
                }

                if (Impianto.IsTV && !isValiPreseTV)
                {
                    messaggio += newLine + ResStringheErroriUtente.StringheErroriUtente04593;
                    newLine = Environment.NewLine;
                }

                if (!isValiPreseDerivate)
                {
                    // The computed derived-socket count is formatted into the message.
                    messaggio += newLine + string.Format(ResStringheErroriUtente.StringheErroriUtente04595, numeroPreseDerivate);
                    newLine = Environment.NewLine;
                }

                // Shown once, with every failing check on its own line.
                MessageManager.ShowErrorBox(messaggio);
            }
            else
            {
                // Completion is raised only when every applicable check passed.
                this.OnModifiedData(new ModifiedDataEventArgs(true));
            }

            // On false the error box has already been shown, so the caller only has to stay on
            // this step.
            return result;
        }

        /// <summary>
        /// Header, caption and help topic come from resources for the wizard frame.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheUI.StringheUI330;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.StepEdificioDidascalia;
        }

        public string GetHelpFile()
        {
            // This is the help topic assigned in the constructor.
            return HelpFile;
        }
        #endregion

        #region protected operation
        /// <summary>
        /// Disposes the designer component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent always creates the container, so it is null only if construction
            // failed before that point.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base control still disposes its child controls, including the combos and panels.
            base.Dispose(disposing);
        }
        #endregion

        #region auto-generated code
        /// <summary>
        /// The titled panel is built with this container, so the Dispose override releases it.
        /// </summary>
        private IContainer components = null;
        private PanelControl pnlMain;
        private PanelControl pnlCenter;
        /// <summary>
        /// Fills the centre panel, and the plant panel sits at its right.
        /// </summary>
        private CtrlEdificioWizard ctrlEdificioWizard;
        private App.Styles.TitledPanel pnlImpianto;
        /// <summary>
        /// Holds "1" and "2"; the selected index plus one is stored as the dish count.
        /// </summary>
        private ComboBoxEdit cmbNumeroParabole;
        private LabelControl labelControl1;
        /// <summary>
        /// Holds "2" and "4"; the text is parsed as the satellite count.
        /// </summary>
        private ComboBoxEdit cmbNumeroSatelliti;
        private LabelControl labelControl3;

        /// <summary>
        /// Styles both combos, including the grey disabled look shown when RefreshNumeroParabole
        /// disables the dish combo.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControl = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Gives both labels in the plant panel their grey text colour.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControlData = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControlLayout = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControlText = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Lays out the plant panel with its two combos to the right of the building control; text
        /// editing is disabled, so only the listed values can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlMain = new PanelControl();
            this.pnlCenter = new PanelControl();
            this.ctrlEdificioWizard = new CtrlEdificioWizard();
            this.labelControl3 = new LabelControl();
            this.cmbNumeroSatelliti = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.cmbNumeroParabole = new ComboBoxEdit();
            this.pnlImpianto = new App.Styles.TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroSatelliti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroParabole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
            this.pnlImpianto.SuspendLayout();
            this.SuspendLayout();
            this.styleControl.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.styleControl.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.styleControl.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControl.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControl.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControl.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControlLayout.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.styleControlLayout.Appearance.Options.UseFont = true;
            this.styleControlLayout.Appearance.Options.UseForeColor = true;
            this.styleControlText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.styleControlText.Appearance.Options.UseForeColor = true;
            this.styleControlData.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.styleControlData.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlImpianto);
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(0);
            this.pnlMain.Size = new System.Drawing.Size(637, 358);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.ctrlEdificioWizard);
            this.pnlCenter.Dock = DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(637, 358);
            this.pnlCenter.TabIndex = 25;
            // 
            // ctrlEdificioWizard
            // 
            this.ctrlEdificioWizard.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.ctrlEdificioWizard.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioWizard.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ctrlEdificioWizard.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioWizard.Appearance.Options.UseFont = true;
            this.ctrlEdificioWizard.AutoScroll = true;
            this.ctrlEdificioWizard.BackgroundImageLayout = ImageLayout.Center;
            this.ctrlEdificioWizard.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificioWizard.Name = "ctrlEdificioWizard";
            this.ctrlEdificioWizard.Size = new System.Drawing.Size(449, 358);
            this.ctrlEdificioWizard.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(11, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(181, 13);
            this.labelControl3.StyleController = this.styleControlData;
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = Applicazione.Language.ResStringheUI.StringheUI168;
            // 
            // cmbNumeroSatelliti
            // 
            this.cmbNumeroSatelliti.EditValue = "";
            this.cmbNumeroSatelliti.Location = new System.Drawing.Point(199, 34);
            this.cmbNumeroSatelliti.Name = "cmbNumeroSatelliti";
            this.cmbNumeroSatelliti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumeroSatelliti.Properties.Items.AddRange(new object[] { "2", "4"});
            this.cmbNumeroSatelliti.Properties.MaxLength = 1;
            this.cmbNumeroSatelliti.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNumeroSatelliti.Size = new System.Drawing.Size(116, 20);
            this.cmbNumeroSatelliti.StyleController = this.styleControl;
            this.cmbNumeroSatelliti.TabIndex = 2;
            this.cmbNumeroSatelliti.ToolTip = ResStringheUI.StringheUI199;
            this.cmbNumeroSatelliti.SelectedIndexChanged += this.cmbNumeroSatelliti_SelectedIndexChanged;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(11, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(181, 13);
            this.labelControl1.StyleController = this.styleControlData;
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = Applicazione.Language.ResStringheUI.StringheUI167;
            // 
            // cmbNumeroParabole
            // 
            this.cmbNumeroParabole.EditValue = "";
            this.cmbNumeroParabole.Location = new System.Drawing.Point(199, 8);
            this.cmbNumeroParabole.Name = "cmbNumeroParabole";
            this.cmbNumeroParabole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumeroParabole.Properties.DropDownRows = 2;
            this.cmbNumeroParabole.Properties.Items.AddRange(new object[] { "1", "2"});
            this.cmbNumeroParabole.Properties.MaxLength = 1;
            this.cmbNumeroParabole.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNumeroParabole.Size = new System.Drawing.Size(116, 20);
            this.cmbNumeroParabole.StyleController = this.styleControl;
            this.cmbNumeroParabole.TabIndex = 1;
            this.cmbNumeroParabole.ToolTip = ResStringheUI.StringheUI199;
            this.cmbNumeroParabole.SelectedIndexChanged += this.cmbNumeroParabole_SelectedIndexChanged;
            // 
            // pnlImpianto
            // 
            this.pnlImpianto.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImpianto.Controls.Add(this.cmbNumeroParabole);
            this.pnlImpianto.Controls.Add(this.labelControl1);
            this.pnlImpianto.Controls.Add(this.cmbNumeroSatelliti);
            this.pnlImpianto.Controls.Add(this.labelControl3);
            this.pnlImpianto.Location = new System.Drawing.Point(459, 3);
            this.pnlImpianto.Name = "pnlImpianto";
            this.pnlImpianto.PanelLineStyleController = null;
            this.pnlImpianto.Size = new System.Drawing.Size(368, 89);
            this.pnlImpianto.TabIndex = 25;
            this.pnlImpianto.Title = "Impianto";
            this.pnlImpianto.TitleStyleController = null;
            this.pnlImpianto.UseDefaultStyle = true;
            // 
            // CtrlEdificio
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(72F, 72F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Name = "FibraFFHCtrlEdificio";
            this.Size = new System.Drawing.Size(818, 359);
            ((System.ComponentModel.ISupportInitialize)(this.styleControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroSatelliti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroParabole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
            this.pnlImpianto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
