/*
 * A wizard page lets the user pick the dish or dishes and the LNB for a satellite system and edit
 * four signal levels, keeping them in documento.Impianto.ImpiantoWizard. SetData stores the
 * document. LoadData then sets which panels show from NumeroSatelliti and NumeroParabole, binds
 * the picker controls, seeds levels from dish defaults on the first run, and fills the spin edits
 * with their handlers detached. After that, the picker and spin-edit handlers write every change
 * straight back to the document. ValidateData checks the stored choices and shows one combined
 * message listing all problems.
 */
using System;
using Applicazione.Archivi.Common;
using System.ComponentModel;
using PanelControlEx = App.Styles.TitledPanel;
using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;

namespace Applicazione.UserControls.Wizard.SAT
{
    /// <summary>
    /// LoadData, ValidateData and the handlers dereference documento, so SetData must receive a
    /// Documento before LoadData runs.
    /// </summary>
    public class CtrlComponenti1SATWB : CtrlBase
    {
        /// <summary>
        /// Null until SetData receives a Documento; every read and write of wizard state goes
        /// through it.
        /// </summary>
        Documento documento;
        /// <summary>
        /// Refers to the object that documento.Impianto held when SetData ran; the code reads
        /// through both interchangeably.
        /// </summary>
        Applicazione.Common.Impianto impianto;
        /// <summary>
        /// Designer container created in InitializeComponent, handed to the constructors of
        /// panelControlEx1 and pnlOggetto, and disposed in Dispose.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Borderless panel that fills the whole control; it holds panel1, which in turn holds the
        /// three pickers and the level panel.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlMain;
        /// <summary>
        /// Bound in LoadData to Parabola1WB; its ModifiedData stores the picked dish and reseeds
        /// both SAT1 levels, and its title depends on NumeroParabole.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlParabola1;
        /// <summary>
        /// Bound in LoadData to LNBWB with a SAT-only filter; its ModifiedData stores the pick,
        /// which ValidateData later checks for presence and type.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlLNB;
        /// <summary>
        /// White titled panel docked at the bottom of panel1, holding the level image, the SAT1
        /// editors and pnlLivelliSAT2.
        /// </summary>
        private PanelControlEx panelControlEx1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTitleLivelliSAT2;
        private DevExpress.XtraEditors.LabelControl lblTitleLivelliSAT1;
        /// <summary>
        /// Edits LivelloSegnale2350SAT2; LoadData and ctrlParabola2_ModifiedData fill it, and its
        /// handler copies changes back only while SetEvent(true) is in effect.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seLivello2350SAT2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seLivello290SAT2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seLivello2350SAT1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblImage;
        /// <summary>
        /// Edits LivelloSegnale290SAT1; unlike the SAT2 editors, it also gets its handler in
        /// InitializeComponent, so it writes to the document even before the first LoadData.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seLivello290SAT1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Second dish picker; LoadData shows and binds it only when there are two satellites and
        /// two dishes.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlParabola2;
        /// <summary>
        /// Titled panel that the designer nests inside ctrlParabola2; no code in this class reads
        /// it.
        /// </summary>
        private PanelControlEx pnlOggetto;
        /// <summary>
        /// Groups the SAT2 editors and labels so that one Visible assignment in LoadData hides or
        /// shows them together.
        /// </summary>
        private System.Windows.Forms.Panel pnlLivelliSAT2;

        #region costruttori
        /// <summary>
        /// The order matters here: InitializeComponent must create the pickers before their
        /// ModifiedData events can be subscribed.
        /// </summary>
        public CtrlComponenti1SATWB()
        {
            InitializeComponent();

            // Read back by GetHelpFile.
            HelpFile = Applicazione.Resources.HelpFiles.CtrlComponenti1SATWB;
            // These subscriptions last for the control's lifetime, unlike the spin-edit handlers
            // that SetEvent detaches and reattaches.
            ctrlParabola1.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(ctrlParabola_ModifiedData);
            ctrlParabola2.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(ctrlParabola2_ModifiedData);
            // Choosing an LNB changes only LNBWB; unlike the dish handlers, it leaves the levels
            // and FirstTimeWizard alone.
            ctrlLNB.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(ctrlLNB_ModifiedData);
        }
        #endregion

        #region metodi

        #region SetData
        /// <summary>
        /// Only stores references; nothing on screen changes until LoadData runs.
        /// </summary>
        public override void SetData(object obj)
        {
            // Any other argument is ignored, so the previous documento and impianto stay in place.
            if (obj is Documento)
            {
                documento = obj as Documento;
                // impianto is a separate reference taken here, so it matches documento.Impianto
                // only while that property keeps returning the same object.
                impianto = documento.Impianto;
            }
        }
        #endregion

        #region LoadData
        /// <summary>
        /// Runs on each visit to the step, after SetData, in this order: panel visibility and
        /// titles, picker binding, optional seeding of levels, filling of the spin edits, then
        /// reattaching the level handlers.
        /// </summary>
        public override void LoadData()
        {
            // Detach the level handlers so that filling the spin edits below does not write back
            // into the document mid-load.
            SetEvent(false);

            #region impostazione di pannelli e controlli
            // The second level panel shows only for a satellite system with exactly two
            // satellites.
            if (documento.Impianto.IsSAT)
                pnlLivelliSAT2.Visible = impianto.ImpiantoWizard.NumeroSatelliti == 2;
            else
                pnlLivelliSAT2.Visible = false;

            // The second dish shows only with two satellites on two dishes; two satellites on one
            // dish use ctrlParabola1 alone.
            ctrlParabola2.Visible = impianto.ImpiantoWizard.NumeroSatelliti == 2 &&
                                    impianto.ImpiantoWizard.NumeroParabole == 2;


            // Any NumeroParabole other than 2 gives the single-dish title.
            if (impianto.ImpiantoWizard.NumeroParabole == 2)
                ctrlParabola1.Title = Language.ResStringheWizard.StepComponenti1SATPA;
            else
                ctrlParabola1.Title = Language.ResStringheWizard.StepComponenti1SATPAUS;

            // Exactly one satellite gives one title; any other count, including 2, gives the
            // other.
            if (impianto.ImpiantoWizard.NumeroSatelliti == 1)
                lblTitleLivelliSAT1.Text = Language.ResStringheWizard.StepComponenti1SATLS;
            else
                lblTitleLivelliSAT1.Text = Language.ResStringheWizard.StepComponenti1SATfsatALM;
            #endregion

            #region Preimpostazione comboBox
            // Passed to ctrlLNB so only SAT-type LNBs are offered; ValidateData still rechecks the
            // type.
            Archivi.Filtri.FiltroLNB filtroLNB = new Archivi.Filtri.FiltroLNB
            {
                TipoLNB = TipiLNB.SAT
            };
            #endregion

            #region SetData dei cotrolli
            // aggiorno le parabole
            ctrlParabola1.SetData(documento, documento.Impianto.ImpiantoWizard.Parabola1WB, DataElement.Tipi.PARABOLA);
            // Binds the second dish under the same condition that makes ctrlParabola2 visible.
            if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
            {
                // With two satellites on one dish, ctrlParabola2 stays unbound as well as hidden.
                if (impianto.ImpiantoWizard.NumeroParabole == 2)
                    ctrlParabola2.SetData(documento, documento.Impianto.ImpiantoWizard.Parabola2WB, DataElement.Tipi.PARABOLA);
            }
            // aggiorno lnb
            ctrlLNB.SetData(documento, documento.Impianto.ImpiantoWizard.LNBWB, DataElement.Tipi.LNB, filtroLNB);
            #endregion

            #region aggiornamento delle label livelli SAT in base alle parabole
            // Only on the first run do dish defaults overwrite the stored levels; later loads keep
            // the stored values, so user edits survive revisiting this step.
            if (documento.Impianto.ImpiantoWizard.FirstTimeWizard)
            {
                // il primo caso riguarda il fatto che è la prima volta che si esegue il wizard
                // ed esiste una parabola
                if (documento.Impianto.ImpiantoWizard.Parabola1WB != null)
                {
                    // Runs only when a first dish is already chosen; otherwise the stored SAT1
                    // levels stay unchanged.
                    documento.Impianto.ImpiantoWizard.LivelloSegnale290SAT1 = DeParabola.GetSegnaleDefault290(documento.Impianto.ImpiantoWizard.Parabola1WB);
                    documento.Impianto.ImpiantoWizard.LivelloSegnale2350SAT1 = DeParabola.GetSegnaleDefault2350(documento.Impianto.ImpiantoWizard.Parabola1WB);
                }

                // il secondo caso riguarda il fatto che è la prima volta che si esegue il wizard
                // e i satelliti sono due
                if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
                {
                    // The SAT2 pair is seeded from Parabola2WB whenever there are two satellites,
                    // whatever the value of NumeroParabole.
                    documento.Impianto.ImpiantoWizard.LivelloSegnale290SAT2 = DeParabola.GetSegnaleDefault290(documento.Impianto.ImpiantoWizard.Parabola2WB);
                    documento.Impianto.ImpiantoWizard.LivelloSegnale2350SAT2 = DeParabola.GetSegnaleDefault2350(documento.Impianto.ImpiantoWizard.Parabola2WB);
                }
            }
            // The spin edits are always filled from the document, including the SAT2 pair while
            // its panel is hidden.
            seLivello290SAT1.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale290SAT1;
            seLivello2350SAT1.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale2350SAT1;
            seLivello290SAT2.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale290SAT2;
            seLivello2350SAT2.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale2350SAT2;
            #endregion

            // From here on, each spin-edit change is copied into the document.
            SetEvent(true);
        }
        #endregion

        #region Catture eventi interni
        /// <summary>
        /// Subscribed once in the constructor, so it fires for every LNB change during the
        /// control's lifetime.
        /// </summary>
        void ctrlLNB_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Guards against a change that arrives before SetData has supplied a document.
            if (documento != null)
            {
				// The as cast gives null when DataElement is not a DeLNB, and ValidateData then
				// reports the LNB as missing.
				documento.Impianto.ImpiantoWizard.LNBWB = ctrlLNB.DataElement as DeLNB;
            }
        }

        /// <summary>
        /// aggiorna la parabola1 e i livelli segnale del SAT1 calcolati dinamicamente.
        /// </summary>
        void ctrlParabola_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // The handlers are attached after LoadData, so setting EditValue below fires
            // EditValueChanged and stores the new levels; picking a dish therefore replaces
            // hand-typed SAT1 levels with that dish's defaults.
            if (documento != null)
            {
				// restituisco la parabola1 & SAT1									  
				documento.Impianto.ImpiantoWizard.Parabola1WB = ctrlParabola1.DataElement as DeParabola;
				// Clearing the flag means later LoadData calls keep the stored levels instead of
				// overwriting them with dish defaults.
				documento.Impianto.ImpiantoWizard.FirstTimeWizard = false;
            }
            // aggiorno i livelli segnale calcolati dinamicamente
            seLivello290SAT1.EditValue = DeParabola.GetSegnaleDefault290(documento.Impianto.ImpiantoWizard.Parabola1WB);
            // Each EditValue assignment raises its own EditValueChanged, so the two SAT1 levels
            // are stored one after the other.
            seLivello2350SAT1.EditValue = DeParabola.GetSegnaleDefault2350(documento.Impianto.ImpiantoWizard.Parabola1WB);
        }

        /// <summary>
        /// aggiorna la parabola2 e i livelli segnale del SAT2 calcolati dinamicamente.
        /// </summary>
        void ctrlParabola2_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Same flow as the first dish: the new dish's default levels go into the spin edits
            // and, through their handlers, into the SAT2 levels.
            if (documento != null)
            {
				// restituisco la parabola2 & SAT2									  
				documento.Impianto.ImpiantoWizard.Parabola2WB = ctrlParabola2.DataElement as DeParabola;
				// Both dish handlers clear the same flag, so picking only the second dish also
				// stops SAT1 from being reseeded on the next load.
				documento.Impianto.ImpiantoWizard.FirstTimeWizard = false;
            }
            // aggiorno il livello segnali calcolato dinamicamente
            seLivello290SAT2.EditValue = DeParabola.GetSegnaleDefault290(documento.Impianto.ImpiantoWizard.Parabola2WB);
            seLivello2350SAT2.EditValue = DeParabola.GetSegnaleDefault2350(documento.Impianto.ImpiantoWizard.Parabola2WB);
        }

        /// <summary>
        /// The value written here is whatever the spin edit holds, whether the user typed it or a
        /// dish handler set it.
        /// </summary>
        void seLivello290SAT1_EditValueChanged(object sender, System.EventArgs e)
        {
            // SpinEdit.Value is decimal and is cast to double for storage; the n1 mask shows one
            // decimal place.
            documento.Impianto.ImpiantoWizard.LivelloSegnale290SAT1 = (double)seLivello290SAT1.Value;
        }

        void seLivello2350SAT1_EditValueChanged(object sender, System.EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.LivelloSegnale2350SAT1 = (double)seLivello2350SAT1.Value;
        }

        /// <summary>
        /// The SAT2 handlers are attached only through SetEvent(true), so SAT2 edits reach the
        /// document only after the first LoadData.
        /// </summary>
        void seLivello290SAT2_EditValueChanged(object sender, System.EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.LivelloSegnale290SAT2 = (double)seLivello290SAT2.Value;
        }

        void seLivello2350SAT2_EditValueChanged(object sender, System.EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.LivelloSegnale2350SAT2 = (double)seLivello2350SAT2.Value;
        }
        #endregion

        #region SetEvent
        /// <summary>
        /// Removing a delegate that is not subscribed does nothing. The SAT1 handlers are also
        /// attached in InitializeComponent, and the false/true pair in LoadData leaves exactly one
        /// subscription per spin edit, however often LoadData runs.
        /// </summary>
        private void SetEvent(bool enable)
        {
            // true attaches all four level handlers and false removes all four; LoadData calls it
            // in the pair false, then true.
            if (enable)
            {
                // A new EventHandler for the same target and method compares equal to an existing
                // one, which is why the -= branch can remove subscriptions made elsewhere,
                // including those from the designer.
                seLivello290SAT1.EditValueChanged += new System.EventHandler(this.seLivello290SAT1_EditValueChanged);
                seLivello2350SAT1.EditValueChanged += new System.EventHandler(this.seLivello2350SAT1_EditValueChanged);
                seLivello290SAT2.EditValueChanged += new System.EventHandler(this.seLivello290SAT2_EditValueChanged);
                seLivello2350SAT2.EditValueChanged += new System.EventHandler(this.seLivello2350SAT2_EditValueChanged);
            }
            else
            {
                // Trace for seLivello290SAT1: after InitializeComponent it has one handler, false
                // takes it to zero, true brings it back to one, and a second LoadData repeats zero
                // then one.
                seLivello290SAT1.EditValueChanged -= new System.EventHandler(this.seLivello290SAT1_EditValueChanged);
                seLivello2350SAT1.EditValueChanged -= new System.EventHandler(this.seLivello2350SAT1_EditValueChanged);
                seLivello290SAT2.EditValueChanged -= new System.EventHandler(this.seLivello290SAT2_EditValueChanged);
                seLivello2350SAT2.EditValueChanged -= new System.EventHandler(this.seLivello2350SAT2_EditValueChanged);
            }
        }
        #endregion

        #region ValidateData
        /// <summary>
        /// Reads only the choices stored in the document, not the controls, so it checks exactly
        /// what the handlers wrote back, and it shows the warning as a side effect.
        /// </summary>
        public override bool ValidateData()
        {
            // Every check runs without early exit, so the message lists every problem at once.
            bool returnValue = true;
            string mssg = string.Empty;
            // Stays empty until the first error, so separators go only between messages; with no
            // LNB and no first dish, mssg becomes LNBErrMsg, a newline, then ParabolaErrMsg.
            string newLine = string.Empty;

            if (impianto.ImpiantoWizard.LNBWB == null)
            {
                returnValue = false;
                mssg = mssg + newLine + Language.ResErrorMessages.LNBErrMsg;
                // newLine is set after each append, so only the first message has no separator in
                // front of it.
                newLine = Environment.NewLine;
            }

			// This cannot hold together with the null check above, so the LNB message appears at
			// most once.
			if(impianto.ImpiantoWizard.LNBWB != null && impianto.ImpiantoWizard.LNBWB.TipoLNB != TipiLNB.SAT)
			{
				returnValue = false;
				mssg = mssg + newLine + Language.ResErrorMessages.LNBErrMsg;
				newLine = Environment.NewLine;
			}

			// Both dish checks use the same ParabolaErrMsg text, so two missing dishes show it
			// twice, on separate lines.
			if (impianto.ImpiantoWizard.Parabola1WB == null)
            {
                returnValue = false;
                mssg = mssg + newLine + Language.ResErrorMessages.ParabolaErrMsg;
                newLine = Environment.NewLine;
            }
            // A second dish is required only with two satellites and two dishes, which is the case
            // where ctrlParabola2 is shown.
            if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
            {
                // Example with two satellites, two dishes, a non-SAT LNB, a first dish and no
                // second dish: the LNB type check adds LNBErrMsg, then this check adds a newline
                // and ParabolaErrMsg, and the method returns false.
                if (impianto.ImpiantoWizard.NumeroParabole == 2 &&
                    impianto.ImpiantoWizard.Parabola2WB == null)
                {
                    returnValue = false;
                    mssg = mssg + newLine + Language.ResErrorMessages.ParabolaErrMsg;
                    newLine = Environment.NewLine;
                }
            }

            // mssg is non-empty exactly when some check set returnValue to false.
            if (mssg.Length > 0)
            {
                // The warning appears once, with every collected message in check order.
                MessageManager.ShowWarning(mssg);
            }

            // The result only reports the outcome; the stored choices stay in the document whether
            // it is true or false.
            return returnValue;
        }
        #endregion

        #region IWizardStep
        /// <summary>
        /// Interfaccia IWizardStep
        /// </summary>
        public string GetIntestazione()
        {
            // Header and caption text come from resources, so they follow the resource language.
            return Language.ResStringheWizard.StepComponenti1SATIntestazione;
        }
        public string GetDidascalia()
        {
            // Like the header, the caption comes from the wizard resource strings.
            return Language.ResStringheWizard.StepComponenti1DidascaliaSAT;
        }
        public string GetHelpFile()
        {
            // Set from resources in the constructor.
            return HelpFile;
        }
        #endregion

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose, and only then are the designer
            // components in the container released.
            if (disposing)
            {
                // components is null only if InitializeComponent never ran; the check avoids
                // calling Dispose on null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called for both values of disposing, so the base class always gets its own cleanup
            // call.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these controllers already exist
        /// when InitializeComponent configures them.
        /// </summary>
        private DevExpress.XtraEditors.StyleController editStyleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Assigned by the designer to every label on the page, giving them the grey 9-point Segoe
        /// UI text.
        /// </summary>
        private DevExpress.XtraEditors.StyleController labelStyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController spinEditStyleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Applied to all four level spin edits; it sets their normal, disabled, focused and
        /// read-only look.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Designer layout: the three picker controls dock left inside panel1, and the level panel
        /// docks to its bottom. Only the SAT1 spin edits get EditValueChanged here; SetEvent
        /// manages all four.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControlEx1 = new PanelControlEx(this.components);
            this.pnlLivelliSAT2 = new System.Windows.Forms.Panel();
            this.lblTitleLivelliSAT2 = new DevExpress.XtraEditors.LabelControl();
            this.seLivello2350SAT2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seLivello290SAT2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleLivelliSAT1 = new DevExpress.XtraEditors.LabelControl();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.seLivello2350SAT1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seLivello290SAT1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlLNB = new Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard();
            this.ctrlParabola2 = new Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard();
            this.pnlOggetto = new PanelControlEx(this.components);
            this.ctrlParabola1 = new Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            this.pnlLivelliSAT2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seLivello2350SAT2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivello290SAT2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivello2350SAT1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivello290SAT1.Properties)).BeginInit();
            this.ctrlParabola2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.styleController1.Appearance.Options.UseFont = true;
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleController1.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseFont = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.styleController1.AppearanceDropDown.Options.UseFont = true;
            this.styleController1.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.styleController1.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController1.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.styleController1.AppearanceFocused.Options.UseFont = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleController1.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // labelStyleController1
            // 
            this.labelStyleController1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.labelStyleController1.Appearance.Options.UseFont = true;
            this.labelStyleController1.Appearance.Options.UseForeColor = true;
            this.labelStyleController1.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelStyleController1.AppearanceDisabled.Options.UseFont = true;
            this.labelStyleController1.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelStyleController1.AppearanceDropDown.Options.UseFont = true;
            this.labelStyleController1.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelStyleController1.AppearanceDropDownHeader.Options.UseFont = true;
            this.labelStyleController1.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelStyleController1.AppearanceFocused.Options.UseFont = true;
            this.labelStyleController1.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelStyleController1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // spinEditStyleController1
            // 
            this.spinEditStyleController1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
            this.spinEditStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.spinEditStyleController1.Appearance.Options.UseFont = true;
            this.spinEditStyleController1.Appearance.Options.UseForeColor = true;
            this.spinEditStyleController1.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.spinEditStyleController1.AppearanceDisabled.Options.UseFont = true;
            this.spinEditStyleController1.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.spinEditStyleController1.AppearanceDropDown.Options.UseFont = true;
            this.spinEditStyleController1.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.spinEditStyleController1.AppearanceDropDownHeader.Options.UseFont = true;
            this.spinEditStyleController1.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.spinEditStyleController1.AppearanceFocused.Options.UseFont = true;
            this.spinEditStyleController1.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.spinEditStyleController1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // editStyleController1
            // 
            this.editStyleController1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.editStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.editStyleController1.Appearance.Options.UseFont = true;
            this.editStyleController1.Appearance.Options.UseForeColor = true;
            this.editStyleController1.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.editStyleController1.AppearanceDisabled.Options.UseFont = true;
            this.editStyleController1.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.editStyleController1.AppearanceDropDown.Options.UseFont = true;
            this.editStyleController1.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.editStyleController1.AppearanceDropDownHeader.Options.UseFont = true;
            this.editStyleController1.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.editStyleController1.AppearanceFocused.Options.UseFont = true;
            this.editStyleController1.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.editStyleController1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(530, 302);
            this.pnlMain.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControlEx1);
            this.panel1.Controls.Add(this.ctrlLNB);
            this.panel1.Controls.Add(this.ctrlParabola2);
            this.panel1.Controls.Add(this.ctrlParabola1);
            this.panel1.Location = new System.Drawing.Point(56, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 227);
            this.panel1.TabIndex = 7;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlEx1.Appearance.Options.UseBackColor = true;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.pnlLivelliSAT2);
            this.panelControlEx1.Controls.Add(this.lblTitleLivelliSAT1);
            this.panelControlEx1.Controls.Add(this.lblImage);
            this.panelControlEx1.Controls.Add(this.seLivello2350SAT1);
            this.panelControlEx1.Controls.Add(this.labelControl1);
            this.panelControlEx1.Controls.Add(this.seLivello290SAT1);
            this.panelControlEx1.Controls.Add(this.labelControl4);
            this.panelControlEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlEx1.Location = new System.Drawing.Point(0, 93);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(414, 134);
            this.panelControlEx1.TabIndex = 3;
            this.panelControlEx1.Title = "Livelli segnale (dB)";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = false;
            // 
            // pnlLivelliSAT2
            // 
            this.pnlLivelliSAT2.Controls.Add(this.lblTitleLivelliSAT2);
            this.pnlLivelliSAT2.Controls.Add(this.seLivello2350SAT2);
            this.pnlLivelliSAT2.Controls.Add(this.labelControl2);
            this.pnlLivelliSAT2.Controls.Add(this.seLivello290SAT2);
            this.pnlLivelliSAT2.Controls.Add(this.labelControl3);
            this.pnlLivelliSAT2.Location = new System.Drawing.Point(293, 59);
            this.pnlLivelliSAT2.Name = "pnlLivelliSAT2";
            this.pnlLivelliSAT2.Size = new System.Drawing.Size(113, 60);
            this.pnlLivelliSAT2.TabIndex = 21;
            // 
            // lblTitleLivelliSAT2
            // 
            this.lblTitleLivelliSAT2.AllowHtmlString = true;
            this.lblTitleLivelliSAT2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleLivelliSAT2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitleLivelliSAT2.Location = new System.Drawing.Point(0, 0);
            this.lblTitleLivelliSAT2.Name = "lblTitleLivelliSAT2";
            this.lblTitleLivelliSAT2.Size = new System.Drawing.Size(114, 24);
            this.lblTitleLivelliSAT2.StyleController = this.labelStyleController1;
            this.lblTitleLivelliSAT2.TabIndex = 7;
            this.lblTitleLivelliSAT2.Text = "fsat to/from alm.";
            // 
            // seLivello2350SAT2
            // 
            this.seLivello2350SAT2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivello2350SAT2.Location = new System.Drawing.Point(53, 31);
            this.seLivello2350SAT2.Name = "seLivello2350SAT2";
            this.seLivello2350SAT2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivello2350SAT2.Properties.Mask.EditMask = "n1";
            this.seLivello2350SAT2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivello2350SAT2.Size = new System.Drawing.Size(60, 20);
            this.seLivello2350SAT2.StyleController = this.styleController1;
            this.seLivello2350SAT2.TabIndex = 2;
            this.seLivello2350SAT2.ToolTip = "Tensione nominale 21 Volt";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(0, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 24);
            this.labelControl2.StyleController = this.labelStyleController1;
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "2350 MHz";
            // 
            // seLivello290SAT2
            // 
            this.seLivello290SAT2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivello290SAT2.Location = new System.Drawing.Point(53, 3);
            this.seLivello290SAT2.Name = "seLivello290SAT2";
            this.seLivello290SAT2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivello290SAT2.Properties.Mask.EditMask = "n1";
            this.seLivello290SAT2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivello290SAT2.Size = new System.Drawing.Size(60, 20);
            this.seLivello290SAT2.StyleController = this.styleController1;
            this.seLivello290SAT2.TabIndex = 1;
            this.seLivello290SAT2.ToolTip = "Tensione nominale 14 Volt";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(0, 1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 24);
            this.labelControl3.StyleController = this.labelStyleController1;
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "290 MHz";
            // 
            // lblTitleLivelliSAT1
            // 
            this.lblTitleLivelliSAT1.AllowHtmlString = true;
            this.lblTitleLivelliSAT1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleLivelliSAT1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitleLivelliSAT1.Location = new System.Drawing.Point(185, 24);
            this.lblTitleLivelliSAT1.Name = "lblTitleLivelliSAT1";
            this.lblTitleLivelliSAT1.Size = new System.Drawing.Size(97, 16);
            this.lblTitleLivelliSAT1.StyleController = this.labelStyleController1;
            this.lblTitleLivelliSAT1.TabIndex = 1;
            this.lblTitleLivelliSAT1.Text = "fsat to/from ld";
            // 
            // lblImage
            // 
            this.lblImage.Appearance.Image = ResImageDataElement.LivelliSegnale;
            this.lblImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImage.Location = new System.Drawing.Point(0, 0);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(185, 128);
            this.lblImage.TabIndex = 0;
            // 
            // seLivello2350SAT1
            // 
            this.seLivello2350SAT1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivello2350SAT1.Location = new System.Drawing.Point(240, 47);
            this.seLivello2350SAT1.Name = "seLivello2350SAT1";
            this.seLivello2350SAT1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivello2350SAT1.Properties.Mask.EditMask = "n1";
            this.seLivello2350SAT1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivello2350SAT1.Size = new System.Drawing.Size(60, 20);
            this.seLivello2350SAT1.StyleController = this.styleController1;
            this.seLivello2350SAT1.TabIndex = 3;
            this.seLivello2350SAT1.ToolTip = "Tensione nominale 21 Volt";
            this.seLivello2350SAT1.EditValueChanged += new System.EventHandler(this.seLivello2350SAT1_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(188, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 24);
            this.labelControl1.StyleController = this.labelStyleController1;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "2350 MHz";
            // 
            // seLivello290SAT1
            // 
            this.seLivello290SAT1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivello290SAT1.Location = new System.Drawing.Point(240, 19);
            this.seLivello290SAT1.Name = "seLivello290SAT1";
            this.seLivello290SAT1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivello290SAT1.Properties.Mask.EditMask = "n1";
            this.seLivello290SAT1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivello290SAT1.Size = new System.Drawing.Size(60, 20);
            this.seLivello290SAT1.StyleController = this.styleController1;
            this.seLivello290SAT1.TabIndex = 2;
            this.seLivello290SAT1.ToolTip = "Tensione nominale 14 Volt";
            this.seLivello290SAT1.EditValueChanged += new System.EventHandler(this.seLivello290SAT1_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(188, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 24);
            this.labelControl4.StyleController = this.labelStyleController1;
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "290 MHz";
            // 
            // ctrlLNB
            // 
            this.ctrlLNB.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLNB.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ctrlLNB.Appearance.Options.UseBackColor = true;
            this.ctrlLNB.Appearance.Options.UseFont = true;
            this.ctrlLNB.AutoScroll = false;
            this.ctrlLNB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlLNB.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlLNB.Image = ResImageDataElement.LNB;
            this.ctrlLNB.Location = new System.Drawing.Point(0, 0);
            this.ctrlLNB.MostraPulsanteScegli = false;
            this.ctrlLNB.Name = "ctrlLNB";
            this.ctrlLNB.Size = new System.Drawing.Size(207, 227);
            this.ctrlLNB.TabIndex = 1;
            this.ctrlLNB.Title = "LNB";
            // 
            // ctrlParabola2
            // 
            this.ctrlParabola2.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlParabola2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ctrlParabola2.Appearance.Options.UseBackColor = true;
            this.ctrlParabola2.Appearance.Options.UseFont = true;
            this.ctrlParabola2.AutoScroll = false;
            this.ctrlParabola2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlParabola2.Controls.Add(this.pnlOggetto);
            this.ctrlParabola2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlParabola2.Image = ResImageDataElement.Parabola;
            this.ctrlParabola2.Location = new System.Drawing.Point(207, 0);
            this.ctrlParabola2.MostraPulsanteScegli = false;
            this.ctrlParabola2.Name = "ctrlParabola2";
            this.ctrlParabola2.Size = new System.Drawing.Size(207, 227);
            this.ctrlParabola2.TabIndex = 2;
            this.ctrlParabola2.Title = "Parabola 2";
            // 
            // pnlOggetto
            // 
            this.pnlOggetto.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlOggetto.Appearance.Options.UseBackColor = true;
            this.pnlOggetto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOggetto.Location = new System.Drawing.Point(0, 90);
            this.pnlOggetto.Name = "pnlOggetto";
            this.pnlOggetto.PanelLineStyleController = null;
            this.pnlOggetto.Size = new System.Drawing.Size(207, 137);
            this.pnlOggetto.TabIndex = 0;
            this.pnlOggetto.Title = "Oggetto";
            this.pnlOggetto.TitleStyleController = null;
            this.pnlOggetto.UseDefaultStyle = false;
            // 
            // ctrlParabola1
            // 
            this.ctrlParabola1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlParabola1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ctrlParabola1.Appearance.Options.UseBackColor = true;
            this.ctrlParabola1.Appearance.Options.UseFont = true;
            this.ctrlParabola1.AutoScroll = false;
            this.ctrlParabola1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlParabola1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlParabola1.Image = ResImageDataElement.Parabola;
            this.ctrlParabola1.Location = new System.Drawing.Point(0, 0);
            this.ctrlParabola1.MostraPulsanteScegli = false;
            this.ctrlParabola1.Name = "ctrlParabola1";
            this.ctrlParabola1.Size = new System.Drawing.Size(207, 227);
            this.ctrlParabola1.TabIndex = 0;
            this.ctrlParabola1.Title = "Parabola";
            // 
            // CtrlComponenti1SATWB
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlComponenti1SATWB";
            this.Size = new System.Drawing.Size(530, 302);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            this.pnlLivelliSAT2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seLivello2350SAT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivello290SAT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivello2350SAT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivello290SAT1.Properties)).EndInit();
            this.ctrlParabola2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
