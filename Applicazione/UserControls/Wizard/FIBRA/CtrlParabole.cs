/*
 * Lets the user pick a dish and an LNB for a fibre system and set per-band signal levels, writing
 * each choice straight into the wizard state of the plant held by the document. SetData must run
 * before LoadData, because it caches the document and its plant and every other method reads them.
 * LoadData chooses which LNB slot and filter the LNB picker edits from the plant type, the TV flag
 * and the LNB kind, and fills the spin editors with their change handlers detached. After that,
 * each editor change writes its value back into the plant. ValidateData repeats the LNB branching
 * to check the matching slot and the dish, and shows all failures in one message box.
 */
using System;
using Applicazione.Archivi;
using Applicazione.Archivi.Filtri;
using Applicazione.Common;
using Applicazione.Language;
using DevExpress.XtraEditors;
using Applicazione.Archivi.Common;
using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;

namespace Applicazione.UserControls.Wizard.FIBRA
{
    /// <summary>
    /// Also serves as a wizard page that supplies its own header and caption text.
    /// </summary>
    public class CtrlParabole : CtrlBase
    {
        /// <summary>
        /// Stays null until SetData receives a Documento; both picker handlers test it before
        /// writing.
        /// </summary>
        private Documento documento;
        /// <summary>
        /// Read without a null check by LoadData, ValidateData and the level handlers, so SetData
        /// has to be called first.
        /// </summary>
        private Impianto impianto;

        private System.ComponentModel.IContainer components;
        private PanelControl pnlMain;
        private System.Windows.Forms.Panel panel1;
        private Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard ctrlParabola;
        private Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard ctrlLNB;
        private PanelControlEx panelControlEx1;
        private DevExpress.XtraEditors.LabelControl lblImage;
        private System.Windows.Forms.Panel pnlSegnaliWB;
        private DevExpress.XtraEditors.SpinEdit seLivello290;
        private DevExpress.XtraEditors.SpinEdit seLivello2350;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel pnlSegnaliStandard;
        private DevExpress.XtraEditors.SpinEdit seLivello2150;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seLivello950;
        private DevExpress.XtraEditors.SpinEdit seLivello1350;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seLivello1750;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;

        /// <summary>
        /// The designer sets starting editor values, for example 67 at 950 and 65 at 2150, and
        /// these show only until LoadData assigns the plant's stored levels.
        /// </summary>
        public CtrlParabole()
        {
            InitializeComponent();
            // GetHelpFile returns this value, so it has to be set before the wizard asks for help.
            HelpFile = Resources.HelpFiles.FibraCtrlParabole;
            // The picker handlers are wired once, for the life of the control, unlike the spin
            // handlers that LoadData detaches and reattaches.
            ctrlParabola.ModifiedData += ctrlParabola_ModifiedData;
            // Both picker handlers can run before SetData; they skip the plant write while
            // documento is null.
            ctrlLNB.ModifiedData += ctrlLNB_ModifiedData;
        }

        /// <summary>
        /// The plant reference is taken from the document only here, so the cached impianto keeps
        /// pointing at the plant read at this call until SetData runs again with a Documento.
        /// </summary>
        public override void SetData(object obj)
        {
            // Any other argument is ignored and keeps the previous document and plant.
            if (obj is Documento)
            {
                documento = obj as Documento;
                // LoadData reads FirstTimeWizard through documento.Impianto, while every other
                // method uses this cached field.
                impianto = documento.Impianto;
            }
        }

        /// <summary>
        /// Reads impianto without a check, so calling it before SetData has supplied a Documento
        /// throws a NullReferenceException.
        /// </summary>
        public override void LoadData()
        {
            // Handlers stay off while editors are filled, so loading writes nothing back into the
            // plant.
            SetEvent(false);

            // Panel visibility is set before any editor is filled; it depends only on IsWideband
            // and FibraSATTVTipoLNB.
            RefreshPanelSegnaliVisibility();

            // The dish picker gets no filter, unlike the LNB picker below, and it is filled first
            // so the plant's current dish is shown whatever LNB branch follows.
            ctrlParabola.SetData(documento, impianto.ImpiantoWizard.Parabola, DataElement.Tipi.PARABOLA, null);
            // Order matters: WideBand and non-TV plants both edit LNBWBFibra but with different
            // selector filters, while only a TV plant whose FibraSATTVTipoLNB is 0 edits the
            // optical LNB slot.
            if (impianto.IsWideband)
                ctrlLNB.SetData(documento, impianto.ImpiantoWizard.LNBWBFibra, DataElement.Tipi.LNB, new FiltroLNB { TipoLNB = TipiLNB.SelettoreWideBand });
            else if (!impianto.IsTV)
                ctrlLNB.SetData(documento, impianto.ImpiantoWizard.LNBWBFibra, DataElement.Tipi.LNB, new FiltroLNB { TipoLNB = TipiLNB.SelettoreSatellite });
            else if (impianto.ImpiantoWizard.FibraSATTVTipoLNB == 0)
                ctrlLNB.SetData(documento, impianto.ImpiantoWizard.LNBOttico, DataElement.Tipi.LNB_OTTICO, new FiltroLNBOttico { UsaFiltro = true, Tipo = impianto.ImpiantoWizard.TipoLNBOttico });
            else
                ctrlLNB.SetData(documento, impianto.ImpiantoWizard.LNBWBFibra, DataElement.Tipi.LNB, new FiltroLNB { TipoLNB = TipiLNB.SelettoreSatellite });

            // The stored levels are assigned first; on the first load the dish-size defaults then
            // replace them below.
            seLivello950.EditValue = impianto.ImpiantoWizard.LivelloSegnale950;
            seLivello1350.EditValue = impianto.ImpiantoWizard.LivelloSegnale1350;
            seLivello1750.EditValue = impianto.ImpiantoWizard.LivelloSegnale1750;
            seLivello2150.EditValue = impianto.ImpiantoWizard.LivelloSegnale2150;

            // Both wideband editors are filled even when their panel is hidden, so they always
            // mirror the plant's SAT1 fields.
            seLivello290.EditValue = impianto.ImpiantoWizard.LivelloSegnale290SAT1;
            seLivello2350.EditValue = impianto.ImpiantoWizard.LivelloSegnale2350SAT1;

            // Reattached only after every editor is filled, leaving later user edits to update the
            // plant.
            SetEvent(true);

            // The flag is cleared here, so the dish-size defaults run on the first load only; the
            // handlers are attached, so the defaults are stored in the plant.
            if (documento.Impianto.ImpiantoWizard.FirstTimeWizard)
            {
                // With no dish chosen this changes nothing, yet the flag below is still cleared;
                // defaults then come only from picking a dish, through ctrlParabola_ModifiedData.
                RefreshSegnaleParabola();
                // Cleared after the defaults, so a later LoadData shows the stored levels instead
                // of recomputing them.
                documento.Impianto.ImpiantoWizard.FirstTimeWizard = false;
            }
        }

        /// <summary>
        /// LoadData always pairs false with true; calling true twice would attach each handler
        /// twice, because += does not skip duplicates.
        /// </summary>
        private void SetEvent(bool enable)
        {
            // Each of the six handlers writes exactly one plant field, so attach and detach have
            // to list the same six pairs.
            if (enable)
            {
                seLivello950.EditValueChanged += seLivello950_EditValueChanged;
                seLivello1350.EditValueChanged += seLivello1350_EditValueChanged;
                seLivello1750.EditValueChanged += seLivello1750_EditValueChanged;
                seLivello2150.EditValueChanged += seLivello2150_EditValueChanged;

                seLivello290.EditValueChanged += SeLivello290_EditValueChanged;
                seLivello2350.EditValueChanged += SeLivello2350_EditValueChanged;
            }
            else
            {
                // Removing a handler that was never attached does nothing for a C# event, so the
                // SetEvent(false) at the start of the first LoadData is harmless.
                seLivello950.EditValueChanged -= seLivello950_EditValueChanged;
                seLivello1350.EditValueChanged -= seLivello1350_EditValueChanged;
                seLivello1750.EditValueChanged -= seLivello1750_EditValueChanged;
                seLivello2150.EditValueChanged -= seLivello2150_EditValueChanged;

                seLivello290.EditValueChanged -= SeLivello290_EditValueChanged;
                seLivello2350.EditValueChanged -= SeLivello2350_EditValueChanged;
            }
        }

        /// <summary>
        /// Collects every missing-part message before showing a single error box, and returns false
        /// if any part is missing.
        /// </summary>
        public override bool ValidateData()
        {
            // Starts true and only ever turns false, so one missing part is enough to fail.
            bool dataOk = true;
            string message = string.Empty;
            // Empty before the first message, so the text has no leading newline; with no LNB and
            // no dish it reads LNBErrMsg, a newline, then ParabolaErrMsg.
            string sep = string.Empty;

            // Same branch order as LoadData, so the slot checked is the one the LNB picker was
            // editing.
            if (impianto.IsWideband)
            {
                // Three of the four branches check LNBWBFibra; only a non-WideBand TV plant whose
                // FibraSATTVTipoLNB is 0 checks LNBOttico.
                if (impianto.ImpiantoWizard.LNBWBFibra == null)
                {
                    dataOk = false;
                    message += sep + ResErrorMessages.LNBErrMsg;
                    sep = Environment.NewLine;
                }
            }
            else if (!impianto.IsTV)
            {
                if (impianto.ImpiantoWizard.LNBWBFibra == null)
                {
                    dataOk = false;
                    message += sep + ResErrorMessages.LNBErrMsg;
                    sep = Environment.NewLine;
                }
            }
            else if (impianto.ImpiantoWizard.FibraSATTVTipoLNB == 0)
            {
                // For example, a TV plant that is not WideBand and has FibraSATTVTipoLNB 0 passes
                // here even if LNBWBFibra is null, because only the optical slot is looked at.
                if (impianto.ImpiantoWizard.LNBOttico == null)
                {
                    dataOk = false;
                    message += sep + ResErrorMessages.LNBErrMsg;
                    sep = Environment.NewLine;
                }
            }       
            else
            {
                if (impianto.ImpiantoWizard.LNBWBFibra == null)
                {
                    dataOk = false;
                    message += sep + ResErrorMessages.LNBErrMsg;
                    sep = Environment.NewLine;
                }
            }


            // The dish is required for every plant type.
            if (impianto.ImpiantoWizard.Parabola == null)
            {
                // Checked after the LNB, so when both are missing the dish message comes second.
                dataOk = false;
                message += sep + ResErrorMessages.ParabolaErrMsg;
                sep = Environment.NewLine;
            }
            
            // The box depends on the message text, while the return value depends on dataOk.
            if(message.Length >0)
                MessageManager.ShowErrorBox(message);

            return dataOk;
        }

        /// <summary>
        /// Unlike LoadData, the IsTV flag plays no part here; any non-WideBand plant with
        /// FibraSATTVTipoLNB 0 gets the 2350/290 panel, and every other case gets the four-band
        /// panel.
        /// </summary>
        private void RefreshPanelSegnaliVisibility()
        {
            // For example, a WideBand plant gets the four-band panel, a TV plant that is not
            // WideBand with FibraSATTVTipoLNB 0 gets the 2350/290 panel, and one with
            // FibraSATTVTipoLNB 1 gets the four-band panel.
            if (impianto.IsWideband)
            {
                // The two panels share nearly the same spot, so exactly one is made visible in
                // each branch.
                pnlSegnaliStandard.Visible = true;
                pnlSegnaliWB.Visible = false;
            }
            else if (impianto.ImpiantoWizard.FibraSATTVTipoLNB == 0)
            {
                pnlSegnaliStandard.Visible = false;
                pnlSegnaliWB.Visible = true;
            }
            else
            {
                pnlSegnaliStandard.Visible = true;
                pnlSegnaliWB.Visible = false;
            }
        }

        /// <summary>
        /// Only sets editor values; with no dish chosen nothing changes. The levels reach the plant
        /// only through the spin handlers, so they are stored when those are attached.
        /// </summary>
        private void RefreshSegnaleParabola()
        {
            // The dish is read from the plant, not from the picker, so a picker handler has to
            // store it before calling this.
            DeParabola dep = impianto.ImpiantoWizard.Parabola;

            if (dep != null)
            {
                // The two wideband levels come from DeParabola helpers; the four standard bands
                // come from the nominal diameter below.
                seLivello290.EditValue = DeParabola.GetSegnaleDefault290(impianto.ImpiantoWizard.Parabola);
                // Both wideband values are set whatever panel is visible, so switching plant type
                // later still finds dish-based SAT1 levels stored.
                seLivello2350.EditValue = DeParabola.GetSegnaleDefault2350(impianto.ImpiantoWizard.Parabola);

                // Thresholds are inclusive: a diameter of 90 takes the first branch, and 100 or
                // 150 takes the second, giving 56, 60, 65, 65. Anything above 150 sets all four to
                // 54.
                if (dep.DiametroNominale <= 90)
                {
                    // For example, a nominal diameter of 80 falls here and gives 68, 70, 65, 65
                    // for 950, 1350, 1750 and 2150.
                    seLivello950.EditValue = 68;
                    seLivello1350.EditValue = 70;
                    seLivello1750.EditValue = 65;
                    seLivello2150.EditValue = 65;
                }
                else if (dep.DiametroNominale <= 150)
                {
                    seLivello950.EditValue = 56;
                    seLivello1350.EditValue = 60;
                    seLivello1750.EditValue = 65;
                    seLivello2150.EditValue = 65;
                }
                else
                {
                    // For example, a diameter of 180 gives 54 on all four bands.
                    seLivello950.EditValue = 54;
                    seLivello1350.EditValue = 54;
                    seLivello1750.EditValue = 54;
                    seLivello2150.EditValue = 54;
                }
            }
        }

        /// <summary>
        /// The slot is chosen with the same rules as LoadData; the as-cast yields null when the picker
        /// holds another type, which clears the slot and makes ValidateData report the LNB.
        /// </summary>
        private void ctrlLNB_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Without a document the picker's choice is dropped, and nothing else on the page
            // records it.
            if (documento != null)
            {
                // Mirrors the third LoadData branch; a non-WideBand TV plant with
                // FibraSATTVTipoLNB 2 writes LNBWBFibra instead.
                if (!impianto.IsWideband && impianto.IsTV && impianto.ImpiantoWizard.FibraSATTVTipoLNB == 0)
                    impianto.ImpiantoWizard.LNBOttico = ctrlLNB.DataElement as DeLNBOttico;
                else
                    impianto.ImpiantoWizard.LNBWBFibra = ctrlLNB.DataElement as DeLNB;
            }
        }

        /// <summary>
        /// Picking a dish replaces any levels already typed with the size defaults, because the
        /// spin handlers are attached at this point.
        /// </summary>
        private void ctrlParabola_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Unlike the LNB handler, the level refresh below runs even without a document.
            if (documento != null)
            {
                // A picker element that is not a DeParabola clears the dish, which leaves
                // RefreshSegnaleParabola with nothing to apply and makes ValidateData report the
                // dish.
                impianto.ImpiantoWizard.Parabola = ctrlParabola.DataElement as DeParabola;
            }
            
            // Runs even when no document has been set.
            RefreshSegnaleParabola();            
        }

        /// <summary>
        /// These handlers are attached only by LoadData, which has already dereferenced impianto,
        /// so impianto is set whenever they run.
        /// </summary>
        private void seLivello950_EditValueChanged(object sender, System.EventArgs e)
        {
            // The decimal Value is stored as double at once; there is no separate save step.
            impianto.ImpiantoWizard.LivelloSegnale950 = (double)seLivello950.Value;
        }

        private void seLivello1350_EditValueChanged(object sender, System.EventArgs e)
        {
            // The editor's decimal Value is read, not EditValue, so the stored number is whatever
            // the spin editor holds after parsing.
            impianto.ImpiantoWizard.LivelloSegnale1350 = (double)seLivello1350.Value;
        }

        private void seLivello1750_EditValueChanged(object sender, System.EventArgs e)
        {
            impianto.ImpiantoWizard.LivelloSegnale1750 = (double)seLivello1750.Value;
        }

        private void seLivello2150_EditValueChanged(object sender, System.EventArgs e)
        {
            impianto.ImpiantoWizard.LivelloSegnale2150 = (double)seLivello2150.Value;
        }

        /// <summary>
        /// The 2350 editor writes the SAT1 field, just like its 290 partner below.
        /// </summary>
        private void SeLivello2350_EditValueChanged(object sender, EventArgs e)
        {
            impianto.ImpiantoWizard.LivelloSegnale2350SAT1 = (double)seLivello2350.Value;
        }

        private void SeLivello290_EditValueChanged(object sender, EventArgs e)
        {
            // Runs when RefreshSegnaleParabola assigns a wideband default, which is how those
            // defaults reach the plant.
            impianto.ImpiantoWizard.LivelloSegnale290SAT1 = (double)seLivello290.Value;
        }

        #region INTERFACCE
        #region IWizardPageIntestazione
        /// <summary>
        /// Header text comes from the wizard string resources.
        /// </summary>
        public string GetIntestazione()
        {
            // Same text for every plant type; the LNB branching above does not change the header.
            return ResStringheWizard.StepComponenti1SATIntestazione;
        }
        #endregion

        #region IWizardPageDidascalia
        /// <summary>
        /// Returns a literal key, not a resource lookup.
        /// </summary>
        public string GetDidascalia()
        {
            // Callers get this fixed key for every plant type.
            return "ParaboleDidascalia";
        }
        #endregion

        #region IUtilityHelpFile
        /// <summary>
        /// No override here; it returns the base HelpFile property as set by the constructor.
        /// </summary>
        public string GetHelpFile()
        {
            // Set in the constructor.
            return HelpFile;
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When not disposing, only the base cleanup runs.
            if (disposing)
            {
                // Disposes the container created in InitializeComponent and everything added to
                // it, such as panelControlEx1.
                if (components != null)
                    components.Dispose();
            }
            // Runs in both cases, so the base control's own cleanup is never skipped.
            base.Dispose(disposing);
        }

        #region codice generato da Progettazione componenti
        /// <summary>
        /// The field initializers create the style controllers before the constructor body, so
        /// InitializeComponent can configure them; this one is assigned to all six spin editors.
        /// </summary>
        private DevExpress.XtraEditors.StyleController style = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleNoNull = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleGroup = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Assigned to every band label on both signal panels.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleLabelControl = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMain = new PanelControl();
            panel1 = new System.Windows.Forms.Panel();
            panelControlEx1 = new PanelControlEx(components);
            seLivello2150 = new SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            seLivello950 = new SpinEdit();
            seLivello1350 = new SpinEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            seLivello1750 = new SpinEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            lblImage = new DevExpress.XtraEditors.LabelControl();
            pnlSegnaliStandard = new System.Windows.Forms.Panel();
            pnlSegnaliWB = new System.Windows.Forms.Panel();
            seLivello290 = new SpinEdit();
            seLivello2350 = new SpinEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ctrlLNB = new CtrlBaseComponenteWizard();
            ctrlParabola = new CtrlBaseComponenteWizard();
            ((System.ComponentModel.ISupportInitialize)style).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleNoNull).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).BeginInit();
            panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)seLivello2150.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seLivello950.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seLivello1350.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seLivello1750.Properties).BeginInit();
            pnlSegnaliStandard.SuspendLayout();
            pnlSegnaliWB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)seLivello290.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seLivello2350.Properties).BeginInit();
            SuspendLayout();
            // 
            // style
            // 
            style.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            style.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(203, 203, 203);
            style.AppearanceDisabled.Options.UseBackColor = true;
            style.AppearanceDisabled.Options.UseForeColor = true;
            style.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            style.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleNoNull
            // 
            styleNoNull.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 59, 198);
            styleNoNull.Appearance.Options.UseFont = true;
            styleNoNull.Appearance.Options.UseForeColor = true;
            // 
            // styleGroup
            // 
            styleGroup.Appearance.ForeColor = System.Drawing.Color.Black;
            styleGroup.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelControl
            // 
            styleLabelControl.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 59, 198);
            styleLabelControl.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlMain.Controls.Add(panel1);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(640, 285);
            pnlMain.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(panelControlEx1);
            panel1.Controls.Add(ctrlLNB);
            panel1.Controls.Add(ctrlParabola);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(640, 285);
            panel1.TabIndex = 2;
            // 
            // panelControlEx1
            // 
            panelControlEx1.Appearance.BackColor = System.Drawing.Color.White;
            panelControlEx1.Appearance.Options.UseBackColor = true;
            panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx1.Controls.Add(pnlSegnaliWB);
            panelControlEx1.Controls.Add(pnlSegnaliStandard);
            panelControlEx1.Controls.Add(lblImage);
            panelControlEx1.Dock = System.Windows.Forms.DockStyle.Right;
            panelControlEx1.Location = new System.Drawing.Point(320, 0);
            panelControlEx1.Name = "panelControlEx1";
            panelControlEx1.PanelLineStyleController = null;
            panelControlEx1.Size = new System.Drawing.Size(320, 285);
            panelControlEx1.TabIndex = 1;
            panelControlEx1.Title = "Reception (SNR range 0 → 100)";
            panelControlEx1.TitleStyleController = null;
            panelControlEx1.UseDefaultStyle = false;
            // 
            // seLivello2150
            // 
            seLivello2150.EditValue = new decimal(new int[] { 65, 0, 0, 0 });
            seLivello2150.Location = new System.Drawing.Point(181, 139);
            seLivello2150.Name = "seLivello2150";
            seLivello2150.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seLivello2150.Properties.Mask.EditMask = "d";
            seLivello2150.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello2150.Size = new System.Drawing.Size(85, 20);
            seLivello2150.StyleController = style;
            seLivello2150.TabIndex = 16;
            seLivello2150.ToolTip = "Livello segnale a 2150 MHz";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(17, 167);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(156, 18);
            labelControl1.StyleController = styleLabelControl;
            labelControl1.TabIndex = 21;
            labelControl1.Text = "Sequential Satcode :";
            // 
            // seLivello950
            // 
            seLivello950.EditValue = new decimal(new int[] { 67, 0, 0, 0 });
            seLivello950.Location = new System.Drawing.Point(181, 17);
            seLivello950.Name = "seLivello950";
            seLivello950.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seLivello950.Properties.Mask.EditMask = "d";
            seLivello950.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello950.Size = new System.Drawing.Size(85, 20);
            seLivello950.StyleController = style;
            seLivello950.TabIndex = 17;
            seLivello950.ToolTip = "Livello segnale ruotatore o S-CODE a 950 MHz";
            // 
            // seLivello1350
            // 
            seLivello1350.EditValue = new decimal(new int[] { 70, 0, 0, 0 });
            seLivello1350.Location = new System.Drawing.Point(181, 35);
            seLivello1350.Name = "seLivello1350";
            seLivello1350.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seLivello1350.Properties.Mask.EditMask = "d";
            seLivello1350.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello1350.Size = new System.Drawing.Size(85, 20);
            seLivello1350.StyleController = style;
            seLivello1350.TabIndex = 18;
            seLivello1350.ToolTip = "Livello segnale a 1350 MHz";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(17, 19);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(156, 18);
            labelControl4.StyleController = styleLabelControl;
            labelControl4.TabIndex = 22;
            labelControl4.Text = "Rotator (S-Code Band 1) :";
            // 
            // seLivello1750
            // 
            seLivello1750.EditValue = new decimal(new int[] { 65, 0, 0, 0 });
            seLivello1750.Location = new System.Drawing.Point(181, 57);
            seLivello1750.Name = "seLivello1750";
            seLivello1750.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seLivello1750.Properties.Mask.EditMask = "d";
            seLivello1750.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello1750.Size = new System.Drawing.Size(85, 20);
            seLivello1750.StyleController = style;
            seLivello1750.TabIndex = 19;
            seLivello1750.ToolTip = "Livello segnale a 1750 MHz";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(17, 63);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(156, 18);
            labelControl6.StyleController = styleLabelControl;
            labelControl6.TabIndex = 23;
            labelControl6.Text = "Spid :";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(17, 145);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(156, 18);
            labelControl7.StyleController = styleLabelControl;
            labelControl7.TabIndex = 24;
            labelControl7.Text = "DiSEqC 1.0 :";
            // 
            // lblImage
            // 
            lblImage.Appearance.Image = ResImageDataElement.LivelliSegnale;
            lblImage.Appearance.Options.UseImage = true;
            lblImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblImage.Location = new System.Drawing.Point(10, 208);
            lblImage.Name = "lblImage";
            lblImage.Size = new System.Drawing.Size(300, 73);
            lblImage.TabIndex = 20;
            // 
            // pnlSegnaliStandard
            // 
            pnlSegnaliStandard.Controls.Add(seLivello2150);
            pnlSegnaliStandard.Controls.Add(labelControl1);
            pnlSegnaliStandard.Controls.Add(seLivello950);
            pnlSegnaliStandard.Controls.Add(seLivello1350);
            pnlSegnaliStandard.Controls.Add(labelControl4);
            pnlSegnaliStandard.Controls.Add(seLivello1750);
            pnlSegnaliStandard.Controls.Add(labelControl6);
            pnlSegnaliStandard.Controls.Add(labelControl7);
            pnlSegnaliStandard.Location = new System.Drawing.Point(25, 30);
            pnlSegnaliStandard.Name = "pnlSegnaliStandard";
            pnlSegnaliStandard.Size = new System.Drawing.Size(275, 172);
            pnlSegnaliStandard.TabIndex = 25;
            // 
            // pnlSegnaliWB
            // 
            pnlSegnaliWB.Controls.Add(seLivello290);
            pnlSegnaliWB.Controls.Add(seLivello2350);
            pnlSegnaliWB.Controls.Add(labelControl3);
            pnlSegnaliWB.Controls.Add(labelControl5);
            pnlSegnaliWB.Location = new System.Drawing.Point(25, 29);
            pnlSegnaliWB.Name = "pnlSegnaliWB";
            pnlSegnaliWB.Size = new System.Drawing.Size(275, 172);
            pnlSegnaliWB.TabIndex = 26;
            pnlSegnaliWB.Visible = false;
            // 
            // seLivello290
            // 
            seLivello290.EditValue = new decimal(new int[] { 65, 0, 0, 0 });
            seLivello290.Location = new System.Drawing.Point(181, 35);
            seLivello290.Name = "seLivello290";
            seLivello290.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seLivello290.Properties.Mask.EditMask = "d";
            seLivello290.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello290.Size = new System.Drawing.Size(85, 20);
            seLivello290.StyleController = style;
            seLivello290.TabIndex = 69;
            seLivello290.ToolTip = "Livello segnale a 290 MHz";
            // 
            // seLivello2350
            // 
            seLivello2350.EditValue = new decimal(new int[] { 65, 0, 0, 0 });
            seLivello2350.Location = new System.Drawing.Point(181, 17);
            seLivello2350.Name = "seLivello2350";
            seLivello2350.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seLivello2350.Properties.Mask.EditMask = "d";
            seLivello2350.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello2350.Size = new System.Drawing.Size(85, 20);
            seLivello2350.StyleController = style;
            seLivello2350.TabIndex = 70;
            seLivello2350.ToolTip = "Livello segnale a 2350 MHz";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(17, 37);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(156, 18);
            labelControl3.StyleController = styleLabelControl;
            labelControl3.TabIndex = 71;
            labelControl3.Text = "Band 3 (UK) :";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(17, 19);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(156, 18);
            labelControl5.StyleController = styleLabelControl;
            labelControl5.TabIndex = 72;
            labelControl5.Text = "Band 2 (EU) :";
            // 
            // ctrlLNB
            // 
            ctrlLNB.Appearance.BackColor = System.Drawing.Color.White;
            ctrlLNB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ctrlLNB.Appearance.Options.UseBackColor = true;
            ctrlLNB.Appearance.Options.UseFont = true;
            ctrlLNB.AutoScroll = true;
            ctrlLNB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ctrlLNB.Dock = System.Windows.Forms.DockStyle.Left;
            ctrlLNB.Image = ResImageDataElement.LNB;
            ctrlLNB.Location = new System.Drawing.Point(320, 0);
            ctrlLNB.MostraPulsanteScegli = false;
            ctrlLNB.Name = "ctrlLNB";
            ctrlLNB.Size = new System.Drawing.Size(320, 285);
            ctrlLNB.TabIndex = 2;
            ctrlLNB.Title = "LNB";
            // 
            // ctrlParabola
            // 
            ctrlParabola.Appearance.BackColor = System.Drawing.Color.White;
            ctrlParabola.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ctrlParabola.Appearance.Options.UseBackColor = true;
            ctrlParabola.Appearance.Options.UseFont = true;
            ctrlParabola.AutoScroll = true;
            ctrlParabola.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ctrlParabola.Dock = System.Windows.Forms.DockStyle.Left;
            ctrlParabola.Image = ResImageDataElement.Parabola;
            ctrlParabola.Location = new System.Drawing.Point(0, 0);
            ctrlParabola.MostraPulsanteScegli = false;
            ctrlParabola.Name = "ctrlParabola";
            ctrlParabola.Size = new System.Drawing.Size(320, 285);
            ctrlParabola.TabIndex = 0;
            ctrlParabola.Title = "Dish";
            // 
            // CtrlParabole
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(pnlMain);
            Name = "CtrlParabole";
            Size = new System.Drawing.Size(640, 285);
            ((System.ComponentModel.ISupportInitialize)style).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleNoNull).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).EndInit();
            panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)seLivello2150.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seLivello950.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seLivello1350.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seLivello1750.Properties).EndInit();
            pnlSegnaliStandard.ResumeLayout(false);
            pnlSegnaliWB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)seLivello290.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seLivello2350.Properties).EndInit();
            ResumeLayout(false);

        }
        #endregion
        #endregion
    }

}
